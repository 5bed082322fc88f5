using TorbeTro.SelteVia;
using valvalio.MyClass;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace ZnCfgl.Forms
{
    public partial class FrmQueryJylr : DockContent
    {
        /// <summary>
        /// The three tables start null, so any code that reads them before a query has run must
        /// check for null.
        /// </summary>
        DataTable _dt1;
        DataTable _dt2;
        DataTable _dt3;

        private TorbeTro.MyControl.MyPanel myPanel1;
        private TorbeTro.MyControl.MyPanel myPanel2;
        private valvalio.MyContral.Mydatetime02 mydatetime1;
        private Label label1;
        private TorbeTro.MyControl.MyComboBox comboBox1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label label9;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private ToolStripButton toolStripButton3;
        private Panel panel1;
        private TorbeTro.MyControl.MyC1FlexGrid flexGrid1;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TorbeTro.MyControl.MyC1FlexGrid flexGrid2;
        private TabPage tabPage2;
        private ToolStripButton toolStripButton4;

        readonly MyCommon _cl = new MyCommon();
        /// <summary>
        /// Separate binding sources let the two grids move and sort independently of each other.
        /// </summary>
        readonly BindingSource _binding1 = new BindingSource();
        readonly BindingSource _binding2 = new BindingSource();
        private IContainer components = null;

        public FrmQueryJylr()
        {
            InitializeComponent();
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            // Closes the docked pane; the bound tables are not cleared first.
            base.Close();
        }

        private void BtnHelp_Click(object sender, EventArgs e)
        {
            // The help here is only a short message box, not a help topic page.
            ZnGeneral.JbMess("提示：\r\n\r\n查询统计已付费单据！");
        }
    }
}
