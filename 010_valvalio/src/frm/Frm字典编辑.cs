/*
 * A dictionary edit form. It keeps the row, table name and edit mode given by its caller, builds
 * its controls, and closes on exit.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace valvalio.frm
{
    public partial class Frm字典编辑 : Form
    {
        private string sGrid = "";
        private string strDeliveryNoteID = "";
        DataRow dr;
        readonly string runtable;
        DataTable dtable;
        readonly int editMode;

        private TorbeTro.MyControl.MyPanel pnlMain;
        private Button btnSave;
        private Button btnExit;
        private Label label1;
        private Label label2;
        private TorbeTro.MyControl.MyTextBox textBox1;
        private TorbeTro.MyControl.MyTextBox textBox2;
        private Label label3;
        private TorbeTro.MyControl.MyTextBox textBox3;
        private Label label4;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="running"></param>
        /// <param name="runT"></param>
        /// <param name="D0"></param>
        public Frm字典编辑(DataRow running, string runT, int D0)
        {
            // Keeps the caller's DataRow itself, so any change to dr shows in the caller's table.
            dr = running;
            runtable = runT;
            // The mode is readonly, fixed for the life of the form.
            editMode = D0;
            InitializeComponent();
        }

        /// <summary>
        /// 退出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barbtnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
