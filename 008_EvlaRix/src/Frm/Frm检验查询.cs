/*
 * Looks up inspection records in the JL_JLZB table by a date range and an optional serial-number
 * fragment, shows them in grid1, and hands the row picked there to whoever opened the window
 * through _runDr. tsLd_Click builds the query and rebinds the grid through bindSource, and
 * tsSave_Click reads bindSource.Current, so a load has to happen before a pick; with nothing
 * loaded the pick is null. When the window is opened through the bool constructor with true, a
 * successful pick also closes it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using valvalio.MyClass;
using TorbeTro.MyControl;

namespace EvlaRix.Frm
{
    /// <summary>
    ///检验查询 
    /// </summary>
    public partial class Frm检验查询 : DockContent
    {
        /// <summary>
        /// Result of the last load; it is replaced on every click of tsLd and is not edited here.
        /// </summary>
        private DataTable _dt流水号;
        private const string _strTableName = "JL_JLZB";
        //加载新录入标记
        private readonly bool _bl新录入;


        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label1;
        private TorbeTro.MyControl.MyButtonPelmenia btn关闭;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsLd;
        private System.Windows.Forms.ToolStripButton tsSC;
        private TorbeTro.MyControl.MyC1FlexGrid grid1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStripButton tsSave;
        private System.Windows.Forms.ToolStripButton tsBg;
        private System.Windows.Forms.ToolStripButton tsBar;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripDropDownButton tsTB;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem ChangeOrgToolStripMenuItem;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.RadioButton radioButton2;
        private TorbeTro.MyControl.MyDateTime10 dateTime1;
        private readonly System.Windows.Forms.BindingSource bindSource = new System.Windows.Forms.BindingSource();

        public DataRow _runDr { get; set; }
        //申明方法，接收公用类
        private readonly MyCommon TS = new MyCommon();
        private System.ComponentModel.IContainer components = null;
     
        /// <summary>
        /// 构造函数1
        /// </summary>
        public Frm检验查询()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 构造函数2
        /// </summary>
        public Frm检验查询(bool _bl新)
        {
            // Only this constructor sets _bl新录入; the parameterless one leaves it false, so a pick
            // then never closes the window.
            _bl新录入 = _bl新;
            InitializeComponent();
        }

        /// <summary>
        /// 关闭
        /// </summary>
        /// <summary>Records in the date range (送检 or 报告 date), by 流水号 when given.</summary>
        private void tsLd_Click(object sender, EventArgs e)
        {
            // radioButton1 chooses the date column: when checked the range applies to sjrq,
            // otherwise to bgrq.
            string where = TorbeTro.SelteVia.ZnGeneral.GetQzrq(dateTime1, radioButton1.Checked ? "sjrq" : "bgrq", false);
            if (textBox1.Text.Trim().Length > 0) where += " and lsh like @lsh";
            // The @lsh parameter is passed on every load but only takes effect when the text box
            // is non-empty and the like clause was added; typing 0012 gives the pattern %0012%.
            _dt流水号 = EvlaRix.Class.MyClass.GetTable(_strTableName, where, new System.Data.SqlClient.SqlParameter("@lsh", "%" + textBox1.Text.Trim() + "%"));
            bindSource.DataSource = _dt流水号;
            grid1.DataSource = bindSource;
        }

        /// <summary>The current record is handed to the caller; a pick for new entry closes the window.</summary>
        private void tsSave_Click(object sender, EventArgs e)
        {
            // With no loaded rows or no current row, _runDr becomes null and the window stays
            // open.
            _runDr = bindSource.Current is DataRowView drv ? drv.Row : null;
            if (_bl新录入 && _runDr != null) Close();
        }

        private void btn关闭_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
