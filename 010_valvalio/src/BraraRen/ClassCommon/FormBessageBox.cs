/*
 * A form that keeps the message string and integer time passed to its constructor; its
 * close-button handler closes the form.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace BraraRen.ClassCommon
{
    public partial class FormBessageBox : Form
    {
        private readonly int _iTime;
        private Button btnClose;
        private PictureBox pictureBox1;
        private Label lblMsg;
        private Panel panel1;
        private Timer timer1;
        private readonly string MsgStr = "";
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The message and time are stored before InitializeComponent runs, so both are already set
        /// while it executes.
        /// </summary>
        public FormBessageBox(string strMsg, int iTime)
        {
            this._iTime = iTime;
            this.MsgStr = strMsg;
            InitializeComponent();
        }

        private void BtnCloseClick(object sender, EventArgs e)
        {
            Close();
        }
    }
}
