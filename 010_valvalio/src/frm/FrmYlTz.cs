/*
 * A dialog that shows a table handed in by the caller, together with a mode string. The
 * first-record button moves the binding source to its first row, and the close button closes the
 * form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using TorbeTro;
using valvalio.MyClass;
using BraraRen.MyContral;

namespace valvalio.frm
{
    public partial class FrmYlTz : Form
    {
        private readonly DataTable dtYlTz;
        private readonly BindingSource bindingSource = new BindingSource();
        private readonly MyCommon myCommon = new MyCommon();
        /// <summary>
        /// The constructor replaces the "E" default with the caller's value, even when that value
        /// is null.
        /// </summary>
        private readonly string _isUpOrLow = "E";

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private BraraRen.MyContral.MyDataGridView Grid1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private TorbeTro.MyControl.MyPanel myPanel1;
        private TorbeTro.MyControl.MyDateTimePicker DtpT1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox2;
        private System.ComponentModel.IContainer components = null;

        public FrmYlTz(DataTable Dt, string OptW0)
        {
            _isUpOrLow = OptW0;
            // The caller's table is kept as the same object, not copied.
            dtYlTz = Dt;
            InitializeComponent();
        }

        private void btnQ_Click(object sender, EventArgs e)
        {
            // MoveFirst moves every control bound to this source to the first row together.
            bindingSource.MoveFirst();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
