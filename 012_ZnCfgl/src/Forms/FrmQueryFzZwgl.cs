using Configuration.Models;
using TorbeTro.SelteVia;
using valvalio.MyClass;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace ZnCfgl.Forms
{
    public partial class FrmQueryFzZwgl : DockContent
    {
        DataTable _dt1;
        DataTable _dt2;
        DataTable _dt3;
        DataTable _dt4;
        DataTable _dt5;
        readonly string _strMode;
        /// <summary>
        /// Fixed key for this query's table or layout.
        /// </summary>
        private const string _strTableName = "query_cfmxbx_cx";
        string _strWhere;

        private Label label1;
        private TorbeTro.MyControl.MyTextBox textBox1;
        private TorbeTro.MyControl.MyPanel myPanel1;
        private RadioButton radioButton1;
        private RadioButton radioButton2;
        private SplitContainer splitContainer1;
        private TorbeTro.MyControl.MyPanel myPanel2;
        private TorbeTro.MyControl.MyPanel myPanel3;
        private Label label2;
        private ToolTip toolTip1;
        private BraraRen.MyContral.MyTabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TabPage tabPage3;
        private TorbeTro.MyControl.MyButtonPelmenia buttonPelmenia1;
        private Panel panel1;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private ToolStripDropDownButton toolStripDropDownButton1;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripMenuItem toolStripMenuItem4;
        private ToolStripButton toolStripButton2;
        private Panel panel2;
        private Panel panel3;
        private ToolStrip toolStrip2;
        private ToolStripDropDownButton toolStripDropDownButton2;
        private ToolStripMenuItem toolStripMenuItem5;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem toolStripMenuItem6;
        private ToolStripButton toolStripButton3;
        private ToolStripDropDownButton toolStripDropDownButton3;
        private ToolStripMenuItem toolStripMenuItem7;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem toolStripMenuItem8;
        private ToolStripMenuItem toolStripMenuItem9;
        private TorbeTro.MyControl.MyLine myLine1;
        private Panel panel4;
        private Panel panel5;
        private TorbeTro.MyControl.MyC1FlexGrid flexGrid1;
        private TorbeTro.MyControl.MyC1FlexGrid flexGrid2;
        private TorbeTro.MyControl.MyC1FlexGrid flexGrid3;
        private TorbeTro.MyControl.MyC1FlexGrid flexGrid4;
        private ToolStripButton toolStripButton4;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem toolStripMenuItem10;
        private ToolStripMenuItem toolStripMenuItem11;
        private ToolStripMenuItem toolStripMenuItem12;
        private ToolStripMenuItem toolStripMenuItem13;
        private ToolStripButton toolStripButton5;
        private valvalio.MyContral.Mydatetime01 mydatetime1;
        private ToolStripButton toolStripButton6;
        private ToolStripSeparator toolStripSeparator4;

        readonly MyCommon _cl = new MyCommon();
        readonly Cfgl _cfgl = new Cfgl();
        /// <summary>
        /// A single data table is kept for the form's lifetime and refilled in place rather than
        /// replaced.
        /// </summary>
        readonly DataTable _dtData = new DataTable();
        /// <summary>
        /// Four binding sources, one per grid, so each grid keeps its own position and sort order.
        /// </summary>
        readonly BindingSource _binding1 = new BindingSource();
        readonly BindingSource _binding2 = new BindingSource();
        readonly BindingSource _binding3 = new BindingSource();
        readonly BindingSource _binding4 = new BindingSource();
        private IContainer components = null;

        public FrmQueryFzZwgl(string mode)
        {
            _strMode = mode;
            InitializeComponent();
        }

        private void BtnGrid1_Click(object sender, EventArgs e)
        {
            // Exports whatever rows the first grid currently holds, including any filter applied
            // to it.
            OutputGrid(flexGrid1);
        }

        private void BtnGrid2_Click(object sender, EventArgs e)
        {
            OutputGrid(flexGrid2);
        }

        private void BtnSelectAll_Click(object sender, EventArgs e)
        {
            // Selects every row in the grid; the same helper with false clears the selection.
            SetSelection(true);
        }

        private void BtnSelectNone_Click(object sender, EventArgs e)
        {
            SetSelection(false);
        }

        private void ShowNoFingerprintDevice()
        {
            // Shown instead of fingerprint checks when no reader is present, so the check is
            // skipped rather than attempted.
            ZnGeneral.JbMess("未安装指纹仪！");
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Keeps the first grid's totals in step with every list change.
        /// </summary>
        private void Binding1_ListChanged(object sender, ListChangedEventArgs e)
        {
            RefreshGridTotal(flexGrid1);
        }

        /// <summary>
        /// Same as above for the second grid; grids 3 and 4 get no automatic total refresh here.
        /// </summary>
        private void Binding2_ListChanged(object sender, ListChangedEventArgs e)
        {
            RefreshGridTotal(flexGrid2);
        }

        private void BtnHelp_Click(object sender, EventArgs e)
        {
            // Fixed help topic key for this screen.
            ZnGeneral.ShowHelp("300802");
        }
    
        /// <summary>Count of the slips shown.</summary>
        void RefreshGridTotal(TorbeTro.MyControl.MyC1FlexGrid grid)
        {
            label2.Text = "合计：" + (grid.Rows.Count - grid.Rows.Fixed);
        }

        /// <summary>Ticks (or clears) the 选择 column of every slip.</summary>
        void SetSelection(bool bSel)
        {
            if (!_dtData.Columns.Contains("选择")) return;
            foreach (DataRow dr in _dtData.Rows) dr["选择"] = bSel;
        }

        /// <summary>The grid to Excel.</summary>
        void OutputGrid(TorbeTro.MyControl.MyC1FlexGrid grid)
        {
            var dlg = new SaveFileDialog { Filter = "Excel|*.xls" };
            if (dlg.ShowDialog() == DialogResult.OK) grid.SaveExcel(dlg.FileName);
        }
}
}
