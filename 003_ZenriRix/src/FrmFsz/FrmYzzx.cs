/*
 * Shows one patient's orders for execution. The constructor keeps the caller's row _dr, which must
 * carry zy_zyh and xx_xm. Query_Click loads that patient's zy_yz rows into gridMaster and filters
 * them by the long-term or temporary choice, and PrintSheet prints only the rows the filter
 * leaves. PrintSheet prints nothing until Query_Click has bound bsMaster to a table.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using BraraRen.MyContral;
using MyPanel = TorbeTro.MyControl.MyPanel;
using MyButtonPelmenia = TorbeTro.MyControl.MyButtonPelmenia;
using valvalio.MyClass;
using valvalio.MyContral;
using TorbeTro.SelteVia;
using ZenriRix.Cls;

namespace ZenriRix.FrmFsz
{
    /// <summary>
    /// 医嘱执行表
    /// </summary>
    public partial class FrmYzzx : Form
    {
        private DateTime startTime;
        private DataTable dtZyZyq;
        private DataTable dtMaster;
        private DataTable dtDetail;
        private DataTable dtPrint;
        private readonly DataRow _dr;
        private string sqlWhere;
        private MyPanel panel11;
        private MyButtonPelmenia btExit;
        private MyButtonPelmenia btPrint;
        private MyButtonPelmenia btQuery;
        private MyButtonPelmenia btPreView;
        private MyButtonPelmenia btTime;
        private MyButtonPelmenia btnEdit;

        
        #region

        private MyPanel panel6;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem toolStripMenuItem4;
        #endregion
        private MyPanel panel4;

        #region

        private MyPanel panel5;
        private RadioButton rdbYbSj;
        private RadioButton rdbZxSj;
        private RadioButton rabCzSj;
        private RadioButton rbkbYz;
        private RadioButton rdbZxTs;
        private RadioButton rbkqEnd;
        private RadioButton rdbDayEnd;
        #endregion
        private MyDataGridView gridMaster;
        private MyButtonPelmenia button1;
        #region

        private MyButtonPelmenia btnexit;

        private Panel panel1;
        #endregion

        private Panel panel2;
        private Label label1;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolStripStatusLabel toolStripStatusLabel2;
        private ToolStripStatusLabel toolStripStatusLabel3;
        private RadioButton rbdOther;
        private RadioButton rdbZt;
        private RadioButton radioButton1;
        private RadioButton radioButton2;
        private Label label2;
        

        #region 实体对象

        private readonly MyCommon myCommon = new MyCommon();
        private readonly YzjzClass yzjzClass = new YzjzClass();
        private readonly BindingSource bsMaster = new BindingSource();
        #endregion
        private IContainer components = null;

        public DataTable DtZyZyq
        {
            get { return dtZyZyq; }
            set { dtZyZyq = value; }
        }
        /// <summary>
        /// _bqinfo is stored before InitializeComponent so designer-raised events can already read
        /// it.
        /// </summary>
        /// <summary>The patient's orders to execute, long-term or temporary.</summary>
        private void Query_Click(object sender, EventArgs e)
        {
            // The whole order list of the patient is read again on every query; the radio buttons
            // only filter it in memory.
            dtMaster = Cls.ZyQuery.Query("zy_yz", "kssj", null, _dr["zy_zyh"].ToString(), "kssj");
            bsMaster.DataSource = dtMaster;
            // radioButton1 gives 长期, radioButton2 gives 临时, and neither shows all orders.
            bsMaster.Filter = radioButton1.Checked ? "yzlx='长期'" : radioButton2.Checked ? "yzlx='临时'" : "";
            gridMaster.DataSource = bsMaster;
            // The status text of name and zy_zyh is reused by PrintSheet in the print title.
            toolStripStatusLabel1.Text = _dr["xx_xm"] + " " + _dr["zy_zyh"];
        }

        /// <summary>The orders shown, as the execution sheet on paper (preview or print).</summary>
        private void PrintSheet(bool bPreview)
        {
            // Before any query, bsMaster.List is not a DataView, so nothing is printed.
            if (!(bsMaster.List is DataView dv)) return;
            // ToTable copies only the rows passing the current filter, in the order of the view.
            dtPrint = dv.ToTable();
            // The title is the form caption, a space and the status text, e.g. the caption
            // followed by the patient's name and zy_zyh.
            Cls.ZyQuery.Print(Text + " " + toolStripStatusLabel1.Text, dtPrint, bPreview);
        }

        public FrmYzzx(DataRow _bqinfo)
        {
            this._dr = _bqinfo;
            this.InitializeComponent();
            ZenriRix.Cls.ZyQuery.Captions(this);
        }
    }
}
