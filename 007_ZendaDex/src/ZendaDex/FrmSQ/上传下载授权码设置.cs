/*
 * Settings window laid out with two tab pages, a split container, a grid, text boxes and a
 * BindingSource. The shown code builds the controls and closes the window on Cancel, so any
 * loading or saving of its data lives in handlers that InitializeComponent wires up.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BraraRen.MyContral;
using TorbeTro;
using TorbeTro.MyControl;
using valvalio.MyClass;
using valvalio.MyContral;

namespace ZendaDex.FrmSQ
{
    /// <summary>
    /// 上传下载授权码设置系统
    /// </summary>
    public partial class 上传下载授权码设置 : Form
    {
        /// <summary>
        /// Table slot for the grid's data. No shown code assigns it.
        /// </summary>
        private DataTable dtrinyb;
        private TorbeTro.MyControl.MyPanel myPanel1;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmeniaOk;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmeniaCancel;
        private BraraRen.MyContral.MyDataGridView myDataGridView1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private TorbeTro.MyControl.MyPanel myPanel2;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private TorbeTro.MyControl.MyPanel myPanel3;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox3;
        private TorbeTro.MyControl.MyPanel myPanel4;
        private System.Windows.Forms.Label label3;
        private readonly MyCommon mc = new MyCommon();
        /// <summary>
        /// Not readonly, so unlike the browse windows' sources this BindingSource can be replaced
        /// by a new instance.
        /// </summary>
        private BindingSource bs = new BindingSource();
        private System.ComponentModel.IContainer components = null;

        public 上传下载授权码设置()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Closes the window without writing anything from the text boxes or the grid.
        /// </summary>
        private void myButtonPelmeniaCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

    }
}
