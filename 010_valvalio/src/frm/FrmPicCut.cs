/*
 * A picture-cutting dialog. The image passed in becomes the background of the cutting control, and
 * the user marks an area on it. The cut image then goes to FrmPicSave. When that dialog ends with
 * OK, this one closes with OK as well.
 */
using System;
using System.Windows.Forms;

namespace valvalio.frm
{
    public partial class FrmPicCut : Form
    {
        private TorbeTro.MyControl.MyPanel myPanel1;
        private TorbeTro.MyControl.MyPanel myPanel2;
        private TorbeTro.MyControl.MyButtonPelmenia myButton1;
        private TorbeTro.MyControl.MyButtonPelmenia myButton2;
        private valvalio.MyContral.MyPicCut pCut;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 功能：构造
        /// </summary>
        public FrmPicCut(System.Drawing.Image pCurImage)
        {
            InitializeComponent();

            // A failing assignment is swallowed, so the form still opens with an empty cutting
            // area.
            try
            {
                pCut.BackgroundImage = (System.Drawing.Image)pCurImage;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>The selection is saved through FrmPicSave.</summary>
        private void myButton1_Click(object sender, EventArgs e)
        {
            // RunImage stays null until an area has been marked, which is why the user is asked to
            // select one first.
            if (pCut.RunImage == null)
            {
                TorbeTro.SelteVia.ZnGeneral.JbMess("请先用鼠标选择裁剪区域！");
                return;
            }
            using (var f = new FrmPicSave(pCut.RunImage))
                if (f.ShowDialog(this) == DialogResult.OK) DialogResult = DialogResult.OK;
        }
    }
}
