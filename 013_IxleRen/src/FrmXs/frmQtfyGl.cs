/*
 * A docked window that lists prescription lines from the query_cfqxfy view in two grids. The upper
 * grid holds lines still marked 未发, filtered by the toolbar text against cfh or xm; the lower grid
 * holds every other line, highest id first. LoadData rebinds both grids through their
 * BindingSources, and the query and refresh buttons differ only in whether the filtered list is
 * fetched again. Dispensing passes the current upper-grid line's cfh to the RcYf instance, shows
 * any error text, then reloads with a fresh filter so the dispensed lines move to the lower grid.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using TorbeTro;
using TorbeTro.MyControl;
using TorbeTro.SelteVia;
using IxleRen.YkClass;

namespace IxleRen.FrmXs
{
    public partial class FrmQtfyGl : DockContent
    {
        readonly valvalio.MyClass.MyCommon _myCommon = new valvalio.MyClass.MyCommon();
        readonly Configuration.Models.Cfgl cfgl = new Configuration.Models.Cfgl();
        readonly BindingSource _bsCfqxf = new BindingSource();
        DataTable _llkCfqfyData;
        DataTable _llkQtfyData;
        DataTable _yyFykData;
        /// <summary>
        /// Binding for the upper grid. Its Current row is the line tsbFy_Click dispenses.
        /// </summary>
        readonly BindingSource _bsCfq = new BindingSource();
        readonly BindingSource _bsQtfy = new BindingSource();
        string strHjf;
        readonly RcYf _prtRcYf = new RcYf();
        DataTable _xsffzdData;
        bool bruning;
        bool byf;
        /// <summary>
        /// Both queries read this view; the zt column separates 未发 lines from the rest.
        /// </summary>
        const string _strTableCfq = "query_cfqxfy";
        readonly string myYkType = "";
        readonly string _strLx;
        DataTable _xsffData;
        DataTable _xsffJlMxData;
        string _prtOflpf;
        readonly string _strPrtDyfb;
        DataTable _chlxrcData;
        /// <summary>
        /// Cached filtered 未发 result. It is null until the first load and is reused when
        /// LoadData(false) runs.
        /// </summary>
        DataTable _queryData = null;
        IContainer components = null;
        private TorbeTro.MyControl.MyPanel myPanel1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label1;
        private TorbeTro.MyControl.MyPanel myPanel2;
        private TorbeTro.MyControl.MyPanel myPanel3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private TorbeTro.MyControl.MyC1FlexGrid myC1FlexGrid1;
        private TorbeTro.MyControl.MyC1FlexGrid myC1FlexGrid2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia1;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private valvalio.MyContral.Mydatetime01 mydatetime011;
        private TorbeTro.MyControl.MyPanel myPanel4;
        private System.Windows.Forms.Label label18;
        private TorbeTro.MyControl.MyComboBox myComboBox1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.Label label19;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia2;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia3;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox1;

        public FrmQtfyGl(string strLx)
        {
            // _strPrtDyfb is readonly, so only a constructor can set it. Both constructors fill it
            // before InitializeComponent.
            _strPrtDyfb = valvalio.MyClass.CfPublic.GetYbLx();

            InitializeComponent();
            _strLx = strLx;
            // With this overload the mode is always "m"; the two-argument overload takes it from
            // the caller.
            myYkType = "m";
        }
        public FrmQtfyGl(string strLx, string strMod)
        {
            _strPrtDyfb = valvalio.MyClass.CfPublic.GetYbLx();
            InitializeComponent();
            _strLx = strLx;
            myYkType = strMod;
        }

        private void tsbOut_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void tsbHelp_Click(object sender, EventArgs e)
        {
            ZnGeneral.ShowHelp("2503");
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
        }

        private void tsbQuery_Click(object sender, EventArgs e)
        {
            // The toolbar query button takes the same full-reload path as btnQuery_Click.
            btnQuery_Click(sender, e);
        }

        private void tsbRefresh_Click(object sender, EventArgs e)
        {
            // Refresh keeps the earlier filtered result unless none has been loaded yet. A changed
            // search box therefore has no effect here; only the lower grid is fetched again.
            LoadData(false);
        }


        /// <summary>发药查询</summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            LoadData(true);
        }

        /// <summary>Lines to dispense (未发), by prescription number or name; bAll false keeps the old query. Below them the lines
        /// dispensed.</summary>
        private void LoadData(bool bAll)
        {
            // The query is fetched again when asked, or when there is no usable result: null
            // before the first load, or a table with no columns. The search text is wrapped in %
            // and passed as @p0, so an empty box matches every 未发 line, and 张 becomes %张%, which
            // matches any cfh or xm containing it.
            if (bAll || _queryData == null || _queryData.Columns.Count == 0)
                _queryData = IxleRen.YkClass.ZnYkClass.Sql("select * from " + _strTableCfq + " where zt=N'未发' and (cfh like @p0 or xm like @p0) order by cfh, id", "%" + toolStripTextBox1.Text.Trim() + "%");
            _bsCfq.DataSource = _queryData;
            myC1FlexGrid1.DataSource = _bsCfq;
            // The lower grid is always fetched again, unfiltered, with the highest id first.
            _llkQtfyData = IxleRen.YkClass.ZnYkClass.Sql("select * from " + _strTableCfq + " where zt<>N'未发' order by id desc");
            _bsQtfy.DataSource = _llkQtfyData;
            myC1FlexGrid2.DataSource = _bsQtfy;
        }

        /// <summary>发药: the current line's prescription leaves the pharmacy's stock.</summary>
        private void tsbFy_Click(object sender, EventArgs e)
        {
            // The pattern is also false when nothing is selected (Current is null), which shows
            // the prompt instead of dispensing.
            if (!(_bsCfq.Current is DataRowView drv))
            {
                ZnGeneral.JbMess("请先选择要发药的处方！");
                return;
            }
            // Only a non-empty return is shown to the user; an empty string is treated as success.
            string err = _prtRcYf.Dispense(drv["cfh"].ToString());
            if (err != "") ZnGeneral.JbMess(err);
            // Both grids are reloaded with a fresh query whether or not Dispense reported an
            // error.
            LoadData(true);
        }
    }

}
