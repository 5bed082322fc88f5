/*
 * Browses lab item categories (JL_XMLB) and the items under them (JL_XMMX) in two grids and opens
 * edit dialogs for both. LoadData reads both tables in full; _bs00 feeds the category grid and
 * _null00 the item grid, which 项目信息显示 narrows to items whose lbid matches the current category.
 * Each new or edit button builds a dialog on a row of one table and hands it to MyClass.EditRun,
 * which shows it and saves that table only when the dialog returns OK.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using valvalio.MyClass;
using TorbeTro.MyControl;
using TorbeTro.SelteVia;

namespace EvlaRix.Frm
{
    /// <summary>
    /// 检验项目管理
    /// </summary>
    public partial class Frm检验项目Brow : DockContent
    {
        /// <summary>
        /// 数据表
        /// </summary>
        private const string _strLb = "JL_XMLB";
        private const string _strMx = "JL_XMMX";
        private DataTable _dtLb;
        private DataTable _dtMx;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox1;
        private TorbeTro.MyControl.MyButtonPelmenia button1;
        private System.Windows.Forms.SplitContainer SC左右分隔;
        private BraraRen.MyContral.MyTabControl MTC项目列表;
        private System.Windows.Forms.TabPage TP列表基本信息;
        private System.Windows.Forms.TextBox textBox2;
        private TorbeTro.MyControl.MyC1FlexGrid dgv明细表;
        private TorbeTro.MyControl.MyC1FlexGrid dgv列表表;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsLb;
        private System.Windows.Forms.ToolStripButton tsMx;
        private System.Windows.Forms.ToolStripDropDownButton tsSelect;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem ChangeOrgToolStripMenuItem;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txt查找;
        private System.Windows.Forms.ToolStrip toolStrip3;
        private System.Windows.Forms.ToolStripButton tsSaveSql;
        private System.Windows.Forms.ToolStripButton tsqx;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private TorbeTro.MyControl.MyButtonPelmenia button2;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Panel panel2;

        /// <summary>
        /// Item binding; its Filter decides which items dgv明细表 shows.
        /// </summary>
        private readonly BindingSource _null00 = new BindingSource();
        private readonly BindingSource _bs00 = new BindingSource();
        /// <summary>
        /// 申明方法，接收公用类
        /// </summary>
        private readonly MyCommon _mc = new MyCommon();
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// 构造函数1
        /// </summary>
        public Frm检验项目Brow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The button handlers use _dtLb and _dtMx directly, so this has to run before any of them.
        /// </summary>
        private void LoadData()
        {
            _dtLb = EvlaRix.Class.MyClass.GetTable(_strLb, "");
            _dtMx = EvlaRix.Class.MyClass.GetTable(_strMx, "");
            _null00.DataSource = _dtMx;
            dgv明细表.DataSource = _null00;
            _bs00.DataSource = _dtLb;
            dgv列表表.DataSource = _bs00;
        }

        /// <summary>Items of the current category.</summary>
        private void 项目信息显示(object sender, EventArgs e)
        {
            // A category with id 3 gives the filter lbid=3; with no current category, 1=0 hides
            // every item.
            _null00.Filter = _bs00.Current is DataRowView drv ? "lbid=" + ZnGeneral.GetValueInt(drv["id"]) : "1=0";
        }

        private void LbNew_Click(object sender, EventArgs e)
        {
            // NewRow gives a row that is not yet in _dtLb; EditRun saves _dtLb only after the
            // dialog returns OK.
            EvlaRix.Class.MyClass.EditRun(new Frm检验项目类别Edit(_dtLb, _dtLb.NewRow(), "新增"), _dtLb);
        }

        private void LbEdit_Click(object sender, EventArgs e)
        {
            // Does nothing when no category is current.
            if (_bs00.Current is DataRowView drv) EvlaRix.Class.MyClass.EditRun(new Frm检验项目类别Edit(_dtLb, drv.Row, "修改"), _dtLb);
        }

        private void MxNew_Click(object sender, EventArgs e)
        {
            // A new item needs a current category, whose row goes to the dialog along with the new
            // item row.
            if (_bs00.Current is DataRowView drv) EvlaRix.Class.MyClass.EditRun(new Frm检验项目内容Edit(_dtMx, _dtMx.NewRow(), "新增", drv.Row), _dtMx);
        }

        private void MxEdit_Click(object sender, EventArgs e)
        {
            // Editing needs both a current category and a current item in the filtered item grid.
            if (_bs00.Current is DataRowView lb && _null00.Current is DataRowView drv) EvlaRix.Class.MyClass.EditRun(new Frm检验项目内容Edit(_dtMx, drv.Row, "修改", lb.Row), _dtMx);
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 关闭
        /// </summary>
        private void btn关闭_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 数据改变，显示项目信息
        /// </summary>
        private void bs_ListChanged(object sender, ListChangedEventArgs e)
        {
            // Applies the item filter again after category rows are added, deleted or reset.
            项目信息显示(sender, new EventArgs());
        }

        /// <summary>
        /// 快速查找
        /// </summary>
        private void tsFind_Click(object sender, EventArgs e)
        {
            // Only moves focus to the search box.
            txt查找.Focus();
        }
    }
}
