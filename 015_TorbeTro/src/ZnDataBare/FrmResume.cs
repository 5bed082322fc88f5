/*
 * A restore form: the user picks a backup file, whose path is kept in label4, then confirms, and
 * DataBr.RestoreDataBase restores from that file. Success and any exception are both reported in a
 * message box, so a failed restore leaves the form open.
 */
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
            InitializeComponent();
        }

        private void BtnFile_Click(object sender, EventArgs e)
        {
            // The chosen path is kept only in label4's text, and BtnResume_Click reads it from
            // there.
            if (openFileDialog1.ShowDialog() == DialogResult.OK) label4.Text = openFileDialog1.FileName;
        }

        private void BtnResume_Click(object sender, EventArgs e)
        {
            // Does nothing if no file was picked or if the user does not answer yes to the prompt.
            if (label4.Text.Length == 0 || !SelteVia.ZnGeneral.JbMess("确定用 " + label4.Text + " 恢复数据库吗？", "yesno")) return;
            // The success message appears only after RestoreDataBase returns; an exception skips
            // it and shows the failure text instead.
            try { _dataBr.RestoreDataBase(label4.Text); SelteVia.ZnGeneral.JbMess("恢复成功！"); }
            catch (Exception ex) { SelteVia.ZnGeneral.JbMess("恢复失败：" + ex.Message); }
        }

        private void BtnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
