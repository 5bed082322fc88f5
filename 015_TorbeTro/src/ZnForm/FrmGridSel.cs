/*
 * A selection dialog that works on its own copy of a DataTable, with a field name and a grid.
 * RunDr is a public settable property for a chosen row. The constructor takes a width, height and
 * caption and centers the window on screen.
 */
using System;
using System.Data;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using TorbeTro.MyControl;

namespace TorbeTro.ZnForm
{
    public partial class FrmGridSel : Form
    {
        public DataRow RunDr { get; set; }
        readonly DataTable DtTable;
        readonly BindingSource responseBindingSource = new BindingSource();
        readonly string FldName;
        private string[] SearchStrArray;
        private MyPanel panel1;
        private Panel panel3;
        private ButtonFrame btnOk;
        private ButtonFrame btnCel;
        private System.Windows.Forms.TextBox txtCodeName;
        private System.Windows.Forms.Label label25;
        private ButtonFrame btnCodeName;
        private MyC1FlexGrid myC1FlexGrid1;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private System.ComponentModel.IContainer components = null;

        public FrmGridSel(int _Width, int _Height, String _Caption, String _FldName, DataTable _DtTable)
        {
            // Copy brings the schema and the rows, so changes made in this dialog leave the
            // caller's table as it was. A null table leaves DtTable null.
            this.DtTable = null;
            if (_DtTable != null)
            {
                this.DtTable = _DtTable.Copy();
            }
            this.FldName = _FldName;
            this.InitializeComponent();
            // The caption must not be null, since Trim is called on it. A blank or all-space
            // caption keeps the title set by InitializeComponent.
            if (!String.IsNullOrEmpty(_Caption.Trim()))
            {
                this.Text = _Caption;
            }
            // A width or height of zero or less keeps the size set by InitializeComponent.
            if (_Width > 0)
            {
                this.Width = _Width;
            }
            if (_Height > 0)
            {
                this.Height = _Height;
            }
            this.StartPosition = FormStartPosition.CenterScreen;
        }

        private void txtCodeName_Enter(object sender, EventArgs e)
        {
            this.txtCodeName.Focus();
        }
    }
}
