using System;
using System.Drawing;
using System.Windows.Forms;

namespace valvalio.frm
{
    /// <summary>
    /// 图片放大
    /// </summary>
    public partial class FrmPicView : Form
    {
        #region 图片处理相关代码
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="fname"></param>
        public FrmPicView(string fname)
        {
            // File name stored before the controls are built, so designer code can load it.
            Sfname = fname;
            InitializeComponent();
            
        }


        /// <summary>
        /// 图片的文件名
        /// </summary>
        public string Sfname = "";
        /// <summary>
        /// Public image fields; callers can read or replace them directly.
        /// </summary>
        public Bitmap NewBitmap;
        public Image image;

        private Panel pnlButtons;
        private Button btnRotate;
        private Button btnExit;
        private Button btnSaveExit;
        private Button btnSave;
        private Panel pnlPicture;
        private PictureBox picView;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 退出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExitForm_Click(object sender, EventArgs e)
        {
            // Leaving goes through ExitAndRefresh, not Close, so the caller's view can be updated.
            ExitAndRefresh();
        }

        private void picView_Handler(object sender, EventArgs e)
        {
            // Picture events go to SavePicture with the same sender and arguments.
            SavePicture(sender, e);
        }
        
        private void FrmPicView_Load(object sender, EventArgs e)
        {
            using (var img = Image.FromFile(Sfname)) NewBitmap = new Bitmap(img);
            picView.Image = image = NewBitmap;
        }

        /// <summary>Turns the picture a quarter to the right.</summary>
        private void btnRotate_Click(object sender, EventArgs e)
        {
            NewBitmap.RotateFlip(RotateFlipType.Rotate90FlipNone);
            picView.Image = NewBitmap;
            picView.Refresh();
        }

        /// <summary>Writes the picture back to its file.</summary>
        private void SavePicture(object sender, EventArgs e)
        {
            NewBitmap.Save(Sfname);
        }

        /// <summary>Closes with OK, so the caller shows the file anew.</summary>
        private void ExitAndRefresh()
        {
            DialogResult = DialogResult.OK;
            Close();
        }
        #endregion
    }
}
