namespace TorbeTro.ZnForm
{
    using C1.Win.C1FlexGrid;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;
    using TorbeTro.MyControl;
    using TorbeTro.SelteVia;

    public partial class FrmCommon : Form
    {
        private Panel panel1;
        private TextBox textBox1;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private SplitContainer splitContainer1;
        private ToolStripButton toolStripButton3;
        private ToolStripButton toolStripButton4;
        private MyC1FlexGrid grid;
        private IContainer components = null;
        /// <summary>
        /// An empty table is created up front, so handlers never see null before data is loaded.
        /// </summary>
        private DataTable dataTable = new DataTable();

        public FrmCommon()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// No action yet, so closing is never cancelled.
        /// </summary>
        private void FrmCommon_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void ButtonClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        static FrmCommon()
        {
            obvozo.Startup();
        }
    }
}
