/*
 * Modal picker that shows a set of check slips and returns the one the user chooses. The caller
 * passes a table to the constructor and, after ShowDialog returns OK, reads the chosen row from
 * DrRun. Both the confirm button and a double-click on the grid go through ConfirmSelection.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZnConfig;
using TorbeTro;
using TorbeTro.MyControl;
using TorbeTro.SelteVia;

namespace ZnCfgl.Forms
{
    public partial class Frm调检查单 : System.Windows.Forms.Form
    {
        private readonly System.Data.DataTable _sourceTable;

        /// <summary>
        /// Hidden from the debugger's variable windows; DrRun exposes the same value.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Data.DataRow _drRun;

        /// <summary>
        /// Null until a selection is confirmed, so callers should read it only after ShowDialog
        /// returns OK.
        /// </summary>
        public System.Data.DataRow DrRun
        {
            get
            {
                return _drRun;
            }
            set
            {
                _drRun = value;
            }
        }

        private const string _strTableName = "cf_cfmxbx";

        private TorbeTro.MyControl.MyPanel myPanel1;

        private System.Windows.Forms.ToolStrip toolStrip1;

        private System.Windows.Forms.ToolStripButton toolStripButton1;

        private System.Windows.Forms.ToolStripButton toolStripButton2;

        private System.Windows.Forms.ToolStripButton toolStripButton3;

        private System.Windows.Forms.Panel panel1;

        private TorbeTro.MyControl.MyButtonPelmenia buttonPelmenia1;

        private System.Windows.Forms.TextBox textBox1;

        private System.Windows.Forms.Label label1;

        private TorbeTro.MyControl.MyC1FlexGrid flexGrid1;

        private readonly valvalio.MyClass.MyCommon _common = new valvalio.MyClass.MyCommon();
        private readonly BindingSource _bindingSource = new BindingSource();

        private System.ComponentModel.IContainer components = null;

        public Frm调检查单(System.Data.DataTable table)
        {
            _sourceTable = table;
            InitializeComponent();
        }

        private void Confirm_Click(object sender, EventArgs e)
        {
            ConfirmSelection();
        }

        private void Grid_DoubleClick(object sender, EventArgs e)
        {
            ConfirmSelection();
        }

        /// <summary>
        /// Moves keyboard focus to textBox1, whichever control raised the event.
        /// </summary>
        private void FocusTextBox_Handler(object sender, EventArgs e)
        {
            textBox1.Focus();
        }
    
        /// <summary>The slip chosen becomes DrRun.</summary>
        private void ConfirmSelection()
        {
            // With no current row the click is ignored and the dialog stays open.
            if (_bindingSource.Current == null) return;
            // Row is the DataRow behind the view, still attached to its table, so the caller gets
            // that row rather than a detached copy.
            DrRun = ((System.Data.DataRowView)_bindingSource.Current).Row;
            DialogResult = DialogResult.OK;
        }
}
}
