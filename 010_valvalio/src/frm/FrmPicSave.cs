/*
 * Shows an image and, on confirm, writes it as a bitmap to tmppicsave.bmp in the program folder,
 * then closes with OK. Callers such as FrmPicCut act on that OK.
 */
using System;
using System.Windows.Forms;

namespace valvalio.frm
{
    public partial class FrmPicSave : Form
    {
        private TorbeTro.MyControl.MyPanel myPanel1;
        private TorbeTro.MyControl.MyPanel myPanel2;
        private TorbeTro.MyControl.MyButtonPelmenia myButton1;
        private TorbeTro.MyControl.MyButtonPelmenia myButton2;
        private System.Windows.Forms.PictureBox PicEditZoom1;
        /// <summary>
        /// The path is fixed, so each save overwrites the previous file.
        /// </summary>
        private readonly string _strPicSave = System.IO.Path.Combine(Application.StartupPath, "tmppicsave.bmp");
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 功能：构造
        /// </summary>
        public FrmPicSave(System.Drawing.Image mPic)
        {
            InitializeComponent();

            // Errors while setting the image are swallowed, so the form still opens.
            try
            {
                PicEditZoom1.Image = mPic;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>Saves the picture as tmppicsave.bmp for the caller to load.</summary>
        private void myButton1_Click(object sender, EventArgs e)
        {
            // The file is saved before DialogResult is set, so a failing save leaves the dialog
            // open.
            PicEditZoom1.Image.Save(_strPicSave, System.Drawing.Imaging.ImageFormat.Bmp);
            DialogResult = DialogResult.OK;
        }
    }
}
