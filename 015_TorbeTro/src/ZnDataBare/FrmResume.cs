using System;
using System.IO.Compression;
using System.Windows.Forms;
using TorbeTro.MyControl;

namespace TorbeTro.ZnDataBare
{
    /// <summary>
    ///     数据库恢复
    /// </summary>
    public partial class FrmResume : Form
    {
        /// <summary>
        /// Each restore form holds its own DataBr instance, created together with the form.
        /// </summary>
        private readonly DataBr _dataBr = new DataBr();

        #region Controls

        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label6;

        #endregion

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///     数据库恢复
        /// </summary>
        public FrmResume()
        {
            // Only builds the controls.
            InitializeComponent();
        }

        private void BtnExit_Click(object sender, EventArgs e)
        {
            // Only closes the form; this handler does nothing else.
            Close();
        }
    }
}
