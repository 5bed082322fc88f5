using System;
using System.Data;
using System.Windows.Forms;
using TorbeTro.MyControl;


namespace TorbeTro.ZnForm
{
    public partial class FrmSmsDedit : Form
    {
        public string RunStr { get; set; }
        private DataRow Dr;
        private readonly DataTable DtTable;
        private readonly string strEdit;
        private MyPanel panel1;
        private Label label1;
        private Label label2;
        private MyComboBox myComboBox1;
        private MyTextBox myTextBox1;
        private ToolStrip toolStrip1;
        private ToolStripButton btnSave;
        private ToolStripButton btnClose;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// strEdit is trimmed and upper-cased so the mode check does not depend on case or spacing.
        /// A null value throws here.
        /// </summary>
        public FrmSmsDedit(DataRow _Dr, DataTable _DtTable, string _strEdit)
        {
            this.Dr = _Dr;
            this.DtTable = _DtTable;
            this.strEdit = _strEdit.ToUpper().Trim();
            this.InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
