/*
 * A small dialog with two text boxes. It opens with the given user name filled into the second
 * box. Cancel closes the dialog, and pressing on label1 moves focus to the first box.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using TorbeTro.MyControl;

namespace TorbeTro.ZhiWen
{
    public partial class Frm指纹授权 : Form
    {
        private MyPanel myPanel1;
        private Label label1;
        private Label label2;
        private ToolStrip toolStrip1;
        private ToolStripButton 确定ToolStripButton;
        private ToolStripButton 取消ToolStripButton;
        private MyTextBox myTextQuery1;
        private MyTextBox myTextQuery2;
        private System.ComponentModel.IContainer components = null;

        public Frm指纹授权(string strUserName)
        {
            InitializeComponent();
            myTextQuery2.Text = strUserName;
        }

        private void 取消ToolStripButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Frm指纹授权_Load(object sender, EventArgs e)
        {
        }

        private void label1_MouseDown(object sender, EventArgs e)
        {
            // This lets a press on the label start typing in myTextQuery1.
            myTextQuery1.Focus();
        }
    }
}
