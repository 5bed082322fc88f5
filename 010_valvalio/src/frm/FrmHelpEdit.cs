using System;
using System.Data;
using System.Windows.Forms;

namespace valvalio.frm
{
    public partial class FrmHelpEdit : Form
    {
        private DataRow dr;
        private readonly string runStr = "";

        private TextBox textBox1;
        private Label label1;
        private Label label2;
        private TextBox textBox2;
        private Label label3;
        private TextBox textBox3;
        private Label label4;
        private TextBox textBox4;
        private Label label5;
        private TextBox textBox5;
        private Button btnSave;
        private Button btnExit;
        private TorbeTro.MyControl.MyPanel pnlMain;
        private System.ComponentModel.IContainer components = null;

        public FrmHelpEdit(DataRow dr,string runStr)
        {
            // The row is the caller's own, so edits made through it change the caller's table.
            this.dr = dr;
            this.runStr = runStr;
            InitializeComponent();
        }

        /// <summary>
        /// Closes without writing back anything from the text boxes.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
