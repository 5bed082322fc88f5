using System;
using System.Data;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using BraraRen.MyContral;
using TorbeTro;
using TorbeTro.MyControl;
using TorbeTro.SelteVia;
using valvalio.MyClass;
using valvalio.MyContral;

namespace valvalio.frm
{
    public partial class FrmZwgl : DockContent
    {
        /// <summary>
        /// Header and detail tables of one entry; both consts must name the same entry set.
        /// </summary>
        private const string _strTableZb = "HZ_ZWMAIN";
        private const string _strTableMx = "HZ_ZWMXB";

        private readonly MyCommon myCommon = new MyCommon();
        private DataTable dtmx = new DataTable();
        /// <summary>
        /// One binding source each for the detail grid and the subject list, so they can move on
        /// their own.
        /// </summary>
        private readonly BindingSource bindingSource = new BindingSource();
        /// <summary>
        /// Left null until loaded; code must not use it before then.
        /// </summary>
        private DataTable dtqx;
        private DataTable dtkem = new DataTable();
        private readonly BindingSource bindingSource1 = new BindingSource();
        /// <summary>
        /// Empty until a record is chosen, so "" means no current record.
        /// </summary>
        private string _strKeyId = "";
        private string _sag = "";
        private string _scj = "";

        private TorbeTro.MyControl.MyPanel myPanel1;
        private TorbeTro.MyControl.MyPanel myPanel2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private TorbeTro.MyControl.MyTextBox textBox1;
        private TorbeTro.MyControl.MyTextNumBox numEditBox1;
        private BraraRen.MyContral.MyDataGridView Grid1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.ToolStripButton toolStripButton7;
        private System.Windows.Forms.ToolStripButton toolStripButton8;
        private System.Windows.Forms.ToolStripButton toolStripButton9;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private TorbeTro.MyControl.MyDateTimePicker dateTimePicker1;
        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// 功能：构造
        /// </summary>
        public FrmZwgl()
        {
            InitializeComponent();
        }

        private void BtnNew_Click(object sender, EventArgs e)
        {
            // New and Edit go through separate methods so each can prepare its own state.
            AddRecord();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The double click reaches EditRecord whatever cell was hit, including the header row.
        /// </summary>
        private void Grid1_DoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            EditRecord();
        }
    }
}
