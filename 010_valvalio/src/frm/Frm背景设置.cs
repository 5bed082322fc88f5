/*
 * A background-picture dialog. The user picks an image file, which is previewed in myPanel2, and
 * its path is kept in cont. Saving writes that path to sy_set under 软件背景设置, where the main
 * window's ApplySySet reads it.
 */
using System;
using System.Windows.Forms;

namespace valvalio.frm
{
    public partial class Frm背景设置 : Form
    {
        private TorbeTro.MyControl.MyPanel myPanel1;
        private TorbeTro.MyControl.MyPanel myPanel2;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        /// <summary>
        /// The chosen file path. It is empty until a file is picked and is saved exactly as it is.
        /// </summary>
        private string cont = "";
        private System.ComponentModel.IContainer components = null;

        public Frm背景设置()
        {
            InitializeComponent();
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>Chooses the background picture.</summary>
        private void BtnSelect_Click(object sender, EventArgs e)
        {
            using (var f = new OpenFileDialog { Filter = "图片|*.jpg;*.jpeg;*.bmp;*.png;*.gif" })
            {
                // Cancelling the file dialog keeps the previous choice and preview.
                if (f.ShowDialog() != DialogResult.OK) return;
                cont = f.FileName;
                myPanel2.BackgroundImage = System.Drawing.Image.FromFile(cont);
            }
        }

        /// <summary>Saves the picture as sy_set 软件背景设置 (read by the main window).</summary>
        private void BtnSave_Click(object sender, EventArgs e)
        {
            var p = new[] { new System.Data.SqlClient.SqlParameter("@v", cont) };
            // Runs an update first. If no row has this item name (zero rows affected), a new
            // sy_set row is inserted, so the setting exists after one save either way.
            if (TorbeTro.MyDataConnection.DbHelperMsSql.ExecuteSql("update sy_set set itemvalue=@v where itemname='软件背景设置'", p) == 0)
                TorbeTro.MyDataConnection.DbHelperMsSql.ExecuteSql("insert into sy_set (itemname, itemvalue) values ('软件背景设置', @v)", new[] { new System.Data.SqlClient.SqlParameter("@v", cont) });
            DialogResult = DialogResult.OK;
        }
    }
}
