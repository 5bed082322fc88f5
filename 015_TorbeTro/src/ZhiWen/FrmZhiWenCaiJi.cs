/*
 * A form that hosts an ActiveX capture engine. It is built either for one DataRow or for a whole
 * DataTable, together with a name stored in upper case. The menu command calls CloseCapture, and
 * closing the form ends the engine through EndEngine.
 */
using System;
using System.Windows.Forms;
using System.Data;

namespace TorbeTro.ZhiWen
{
    public partial class Frm指纹采集 : Form
    {
        object oBuf = null;

        readonly string RunZwName;//运行值文件名称
        readonly DataRow drQuery;
        readonly DataTable dtQuery;

        private AxZKFPEngXControl.AxZKFPEngX zkfp2_engineX;
        private PictureBox pictureBox1;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private Label label1;

        public DataRow _drRun { get; set; }//运行值记录

        private System.ComponentModel.IContainer components = null;

        public Frm指纹采集(DataRow dr,string strZwName)
        {
            // ToUpper uses the current culture and throws if strZwName is null.
            RunZwName = strZwName.ToUpper();
            this.drQuery = dr;
            InitializeComponent();
        }
        public Frm指纹采集(DataTable dtQuery,string strZwName)
        {
            RunZwName = strZwName.ToUpper();
            this.dtQuery = dtQuery;
            InitializeComponent();
        }

        private void 关闭ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CloseCapture();
        }

        private void Frm指纹采集_FormClosing(object sender, FormClosingEventArgs e)
        {
            // EndEngine runs from FormClosing, so it happens however the form is shut.
            zkfp2_engineX.EndEngine();
        }

    }
}
