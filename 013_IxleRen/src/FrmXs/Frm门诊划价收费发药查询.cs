/*
 * Lists prescriptions with their priced amount, paid amount and dispensed and returned quantities
 * in a docked window. QueryButton_Click builds a state filter from the radio buttons and searches
 * the prescription view by number or name through ZnYkClass.Sql. It binds the result to
 * myC1FlexGrid1 through _bindSource. A window opened with an mzh fills the search box with it on
 * the first query. The 解缴 menu passes that same _bindSource to ZnYkClass.UpdateKsys.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Configuration.Models;
using TorbeTro.SelteVia;
using IxleRen.YkClass;

namespace IxleRen.FrmXs
{
    public partial class Frm门诊划价收费发药查询 : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        /// <summary>
        ///     类型名称
        /// </summary>
        private DataTable _dBill;

        /// <summary>
        ///     发药记录
        /// </summary>
        private DataTable _dtFy;

        /// <summary>
        ///     功能菜单
        /// </summary>
        private readonly string _strIndex;

        /// <summary>
        ///     缴费记录
        /// </summary>
        private DataTable _dtJf;
        /// <summary>
        /// The view spliced into the query's FROM clause. It is a constant, so no user input
        /// reaches that part of the text.
        /// </summary>
        private const string _strTable = "query_cf_cfmxbx";

        private TorbeTro.MyControl.MyPanel myPanel1;
        private TorbeTro.MyControl.MyC1FlexGrid myC1FlexGrid1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private TorbeTro.MyControl.MyComboBox myComboBox1;
        private System.Windows.Forms.Label label1;
        private TorbeTro.MyControl.MyComboBox myComboBox2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.RadioButton radioButton5;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox1;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia1;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.Label label4;

        private readonly valvalio.MyClass.MyCommon _myCommon = new valvalio.MyClass.MyCommon();

        /// <summary>
        ///     统计配置类文件
        /// </summary>
        private readonly Cfgl _pCfgl = new Cfgl();
        /// <summary>
        ///     处方信息
        /// </summary>
        private DataTable _dtSebs = new DataTable();
        /// <summary>
        /// 发药BS
        /// </summary>
        private readonly BindingSource _bindSource = new BindingSource();
       
        private readonly RcYf _yf = new RcYf();
        /// <summary>
        /// Empty unless the second constructor supplies a value; QueryButton_Click treats the empty
        /// value as "no preset".
        /// </summary>
        private readonly string _mzh = "";

        private System.ComponentModel.IContainer components = null;

        public Frm门诊划价收费发药查询(string strIndex)
        {
            _strIndex = strIndex;
            InitializeComponent();
        }
        /// <summary>
        /// Also takes mzh, which QueryButton_Click places in the search box when the box is empty.
        /// </summary>
        public Frm门诊划价收费发药查询(string strIndex, string mzh)
        {
            _mzh = mzh;
            _strIndex = strIndex;
            InitializeComponent();
        }

        private void Frm门诊划价收费发药查询_Load(object sender, EventArgs e)
        {
        }

        #region  "功能菜单"

        #region  "退出-刷新数据"

        /// <summary>
        ///     解缴
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolMenuJie_Click(object sender, EventArgs e)
        {
            // Hands over the BindingSource itself, so UpdateKsys sees whatever the last query
            // bound to it.
            ZnYkClass.UpdateKsys(_bindSource);
        }

        /// <summary>
        ///     帮助
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolMenuHelp_Click(object sender, EventArgs e)
        {
            // Fixed help topic key, passed as it stands.
            ZnGeneral.ShowHelp("250601");
        }

        /// <summary>
        ///     退出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolMenuExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

        #endregion

        private void ToolMenuItem1_Click(object sender, EventArgs e)
        {
        }

        private void ToolMenuItem2_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Does no drawing, so every cell is drawn the default way.
        /// </summary>
        private void MyC1FlexGrid1_OwnerDrawCell(object sender, C1.Win.C1FlexGrid.OwnerDrawCellEventArgs e)
        {
        }

        /// <summary>Each prescription (of _mzh, or by number or name and state) with its steps: priced, paid, dispensed, returned.</summary>
        private void QueryButton_Click(object sender, EventArgs e)
        {
            // Fills the box only while it is empty, so anything the user typed wins. After the
            // first query the box holds _mzh, and the search keeps using it until the user edits
            // it.
            if (_mzh != "" && textBox1.Text == "") textBox1.Text = _mzh;
            // Picks one fixed SQL condition: radioButton2 划价, radioButton3 收费 or 欠费, radioButton4
            // 发药, radioButton5 退药, and "1=1" for all states when none of these is checked. Only
            // these literals are spliced into the text.
            string zt = radioButton2.Checked ? "zt=N'划价'" : radioButton3.Checked ? "zt in (N'收费', N'欠费')" : radioButton4.Checked ? "zt=N'发药'" : radioButton5.Checked ? "zt=N'退药'" : "1=1";
            // The search text goes in as @p0 wrapped in %, so an empty box gives "%%" and matches
            // every non-null cfh or xm. Rows are grouped by zt as well, so a prescription with
            // lines in two states shows two rows, each with the same per-prescription ssje, fysl
            // and tysl. tysl negates the sum of 退药 quantities: -2 and -3 sum to -5 and show as 5.
            // isnull turns a missing sum into 0.
            _dtSebs = ZnYkClass.Sql("select cfh, xm, ks, zt, sum(je) je, (select isnull(sum(ssje),0) from qt_sfjl s where s.cfh=m.cfh) ssje, "
                + "(select isnull(sum(sl),0) from YK_FYJL f where f.cfh=m.cfh and f.lx=N'发药') fysl, (select isnull(-sum(sl),0) from YK_FYJL f where f.cfh=m.cfh and f.lx=N'退药') tysl "
                + "from " + _strTable + " m where " + zt + " and (cfh like @p0 or xm like @p0) group by cfh, xm, ks, zt order by cfh", "%" + textBox1.Text.Trim() + "%");
            // Each query replaces _dtSebs, and the grid follows through _bindSource.
            _bindSource.DataSource = _dtSebs;
            myC1FlexGrid1.DataSource = _bindSource;
        }
    }
}
