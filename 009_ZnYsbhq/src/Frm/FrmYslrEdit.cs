#region

using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using TorbeTro.MyControl;

#endregion

namespace ZnYsbhq.Frm
{
    public partial class FrmYslrEdit : Form
    {
        private readonly string _enterIndex = "";
        private DataTable _dTable;
        private readonly DataRow _drEnter;
        private readonly DataRow _drMain;
        private readonly DataTable _dtMain;
        private readonly BindingSource _myBindingSource = new BindingSource();

        private Label label1;
        private Label label2;
        private ToolTip toolTip1;
        private MyPanel myPanel1;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private MyTextBox myTextBox1;
        private MyNumericUpDown myNumericUpDown1;
        private Label label3;
        private Label label4;
        private Label label5;
        private MyTextBox myTextBox2;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private Label label6;
        private MyTextBox myTextBox3;
        private MyTextBox myTextBox4;
        private MyTextBox myTextBox5;
        private IContainer components = null;

        /// <summary>
        /// Takes the record row, its table and the caller's binding source so the dialog edits the
        /// caller's data rather than a copy; the field initializer's new BindingSource is replaced
        /// here.
        /// </summary>
        public FrmYslrEdit(string lxlb, DataRow drMain, DataTable dtMain, BindingSource enterBindingSource,
            DataRow drEnter)
        {
            _enterIndex = lxlb;
            _drMain = drMain;
            _dtMain = dtMain;
            _myBindingSource = enterBindingSource;
            _drEnter = drEnter;

            // Fields are assigned before InitializeComponent, so any handler it wires can already
            // see the row and binding source.
            InitializeComponent();
        }

        private void BtnClose_Click(object sender, EventArgs e) => Close();

        /// <summary>
        /// Focus is set on Shown, not Load, because controls cannot take focus before the form is
        /// visible.
        /// </summary>
        private void FrmYslrEdit_Shown(object sender, EventArgs e) => myTextBox2.Focus();
    }
}
