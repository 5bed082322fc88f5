using System.Windows.Forms;

namespace valvalio.MyClass
{
    public partial class MyCommon
    {
        /// <summary>Lets the operator choose a picture file for the box.</summary>
        public void PicGetName(MyContral.MyPictureBox pic)
        {
            using (var ofd = new OpenFileDialog { Filter = "图片文件|*.jpg;*.jpeg;*.bmp;*.png;*.gif|所有文件|*.*" })
            {
                if (ofd.ShowDialog() == DialogResult.OK) pic.ImageLocation = ofd.FileName;
            }
        }
    }
}
