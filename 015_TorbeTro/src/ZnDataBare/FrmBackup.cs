/*
 * A form for the database backup settings and for running a backup by hand, working through one
 * DataBr instance. On load it shows DataBr's backup folder and its two numeric settings. The path
 * button picks a new folder, the backup button backs up at once to the folder on screen, and save
 * writes the folder and numbers back to DataBr and persists them. The chosen folder lives in
 * _backupPath until it is saved.
 */
using System;
using System.IO.Compression;
using System.Windows.Forms;
using TorbeTro.MyControl;

namespace TorbeTro.ZnDataBare
{
    /// <summary>
    ///     备份数据库
    /// </summary>
    public partial class FrmBackup : Form
    {
        #region Controls

        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;

        #endregion

        private readonly DataBr _dataBr = new DataBr();

        /// <summary>
        ///     备份数据库
        /// </summary>
        public FrmBackup()
        {
            InitializeComponent();
        }

        #region ==============属性==============

        /// <summary>
        /// Folder used by both the backup button and save; it is assigned together with label4 so
        /// the label shows the same path.
        /// </summary>
        private string _backupPath = "";

        #endregion

        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        private System.Windows.Forms.NumericUpDown numericUpDown2;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;

        private System.ComponentModel.IContainer components = null;

        private void FrmBackup_Load(object sender, EventArgs e)
        {
            label4.Text = _backupPath = _dataBr._filepath;
            // Values above 720 or 999 are cut down before assignment, because a NumericUpDown
            // throws when given a value outside its range; a stored 1000 shows as 720.
            numericUpDown1.Value = Math.Min(_dataBr._iTime, 720);
            numericUpDown2.Value = Math.Min(_dataBr._iFile, 999);
        }

        private void BtnPath_Click(object sender, EventArgs e)
        {
            // The dialog opens at the current folder; cancelling keeps the old path.
            folderBrowserDialog1.SelectedPath = _backupPath;
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK) label4.Text = _backupPath = folderBrowserDialog1.SelectedPath;
        }

        private void BtnBackup_Click(object sender, EventArgs e)
        {
            // Backs up to the folder on screen even if it has not been saved. The message shows
            // what BackupDataBase returns, and any exception becomes a failure message instead of
            // leaving the form.
            try { SelteVia.ZnGeneral.JbMess("备份成功：" + _dataBr.BackupDataBase(_backupPath)); }
            catch (Exception ex) { SelteVia.ZnGeneral.JbMess("备份失败：" + ex.Message); }
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            // All three settings are copied into DataBr before SaveBackupSettings, which persists
            // what DataBr holds.
            _dataBr._filepath = _backupPath;
            // The cast from decimal to int drops any fractional part.
            _dataBr._iTime = (int)numericUpDown1.Value;
            _dataBr._iFile = (int)numericUpDown2.Value;
            _dataBr.SaveBackupSettings();
            SelteVia.ZnGeneral.JbMess("保存成功！");
        }

        private void BtnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
