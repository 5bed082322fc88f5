namespace TorbeTro.ZnForm
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;
    using TorbeTro.MyControl;
    using TorbeTro.MyDataConnection;

    public partial class FrmCheckRecords : Form
    {
        private readonly string tableName;
        private DataTable records;
        private ToolStrip toolStrip1;
        private ToolStripLabel toolStripLabel1;
        private ToolStripComboBox toolStripComboBox1;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private TextBox textBox1;
        private IContainer components = null;

        /// <summary>
        /// The table name is only stored here. Its records are loaded after the form is built.
        /// </summary>
        public FrmCheckRecords(string tableName)
        {
            this.tableName = tableName;
            this.InitializeComponent();
        }

        /// <summary>
        /// Closing disposes the form when it was shown modelessly.
        /// </summary>
        private void ButtonClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        static FrmCheckRecords()
        {
            obvozo.Startup();
        }
    }
}
