/*
 * A user control holding a picture box with a toolbar and a context menu. It keeps the name of a
 * picture file in RunPicName and makes sure a PIC folder exists beside the program. Its menu
 * command passes that name to ZnGeneral.RunFile.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace TorbeTro.MyControl
{
    public partial class MyPictureBox : UserControl
    {
        string  runPicName;//运行图片名称
        /// <summary>
        /// The path is built from Application.StartupPath, so the folder follows wherever the
        /// program runs from.
        /// </summary>
        readonly string _picPath = Application.StartupPath + "\\PIC";//保存图片路径

        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton toolStripButton3;
        private PictureBox pictureBox1;

        public string RunPicName { get { return runPicName; } set { runPicName = value; } }

        private System.ComponentModel.IContainer components = null;

        public MyPictureBox()
        {
            InitializeComponent();
            runPicName = "";
            if (!System.IO.Directory.Exists(_picPath))
            {
                System.IO.Directory.CreateDirectory(_picPath);
            }
        }

        private void ZhanShiPicToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // runPicName starts as an empty string, so this passes empty text until RunPicName has
            // been set.
            SelteVia.ZnGeneral.RunFile(runPicName);
        }
    }
}
