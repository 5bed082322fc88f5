/*
 * A dockable browse of the purchase order heads in yp_cgmain for one source (ly). query loads
 * every head of that source, newest id first, then narrows the bound view in memory by the text in
 * textBox1. Open hands the current or a new head to YkStock.Edit with a factory that builds FrmCg,
 * and reloads when Edit returns true. Deleting refuses orders already received and asks for
 * confirmation before YkStock.DelDoc.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;

using TorbeTro.SelteVia;
using BraraRen.MyContral;
using valvalio.MyClass;
using TorbeTro;

namespace IxleRen.FrmYf
{
    /// <summary>
    /// 药品采购浏览
    /// </summary>
    public partial class FrmCgBrow : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        private DataTable _mDt;
        private readonly string _strLY;
        // 工作表名称
        private const string _strTable = "yp_cgmain";

        private TorbeTro.MyControl.MyPanel myPanel1;
        private BraraRen.MyContral.MyDataGridView myDataGridView1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia1;
        private TorbeTro.MyControl.MyPanel myPanel2;
        private TorbeTro.MyControl.MyPanel myPanel3;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.ToolStripButton toolStripButton6;

        // 公用类
        private readonly MyCommon _bll = new MyCommon();
        // 绑定数据集
        private readonly BindingSource _bindingSource = new BindingSource();
        private readonly string _strCHR = "";

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// pSrc is the ly value that every query and every FrmCg opened from here uses.
        /// </summary>
        public FrmCgBrow(string pSrc)
        {
            _strLY = pSrc;
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }

        public FrmCgBrow(string pSrc, string pCHR)
        {
            _strCHR = pCHR;
            _strLY = pSrc;
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }

        private void mbtnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void mbtnSelect_Click(object sender, EventArgs e)
        {
            query(sender, e);
        }

        private void mbarBPZHelp_Click(object sender, EventArgs e)
        {
            ZnGeneral.ShowHelp("1007");
        }



        /// <summary>采购单 of this source whose number, supplier or state hold the text.</summary>
        private void query(object sender, EventArgs e)
        {
            // A null source is sent as "". The whole source is reloaded on each call, before any
            // text filter.
            _mDt = IxleRen.YkClass.YkStock.Query(_strTable, "select * from " + _strTable + " where ly=@ly order by id desc", IxleRen.YkClass.YkStock.P("@ly", _strLY ?? ""));
            _bindingSource.DataSource = _mDt;
            // Filtering happens on the loaded rows through BsQuery, matching the text against
            // cgdh, ghs and zt. Empty text shows them all.
            if (textBox1.Text.Trim() != "") _bll.BsQuery(textBox1.Text.Trim(), new[] { "cgdh", "ghs", "zt" }, _bindingSource, true);
        }

        /// <summary>新增 (a new order) or 修改 (the current one) in FrmCg.</summary>
        private void Open(bool bAdd)
        {
            // Ensures _mDt exists before YkStock.Edit gets it, for example when Open runs before
            // any search.
            if (_mDt == null) query(this, EventArgs.Empty);
            // For a new order the factory passes "" so FrmCg makes a number, and for an edit it
            // passes the row's cgdh. The list is queried again only when Edit returns true.
            if (IxleRen.YkClass.YkStock.Edit(_mDt, _bindingSource, bAdd, dr => new FrmCg(dr, _strLY, bAdd ? "" : dr["cgdh"].ToString()))) query(this, EventArgs.Empty);
        }

        /// <summary>删除: an order not yet received, with its lines.</summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            // Checked in order: no current row shows FunShowinfo1; a received order (zt "已入库") is
            // refused; otherwise a yes answer deletes the head through DelDoc, with the line table
            // yp_cgschedule and the key column cgdh.
            if (!(_bindingSource.Current is DataRowView v)) _bll.FunShowinfo1();
            else if (v["zt"].ToString() == "已入库") ZnGeneral.JbMess("采购单已入库，不能删除！");
            else if (ZnGeneral.JbMess("确定删除采购单" + v["cgdh"] + "吗？", "yesno")) IxleRen.YkClass.YkStock.DelDoc(v.Row, "yp_cgschedule", "cgdh");
        }
    }
}
