/*
 * Edits one advice row inside a dialog. The constructor keeps the table, the row, a mode string
 * and the parent category row, then fills the controls from the row. Saving writes the category id
 * into lbid and hands the form, the row and the table to MyClass.EditSave, then closes. The caller
 * passes either a NewRow row with "新增" or an existing row with "修改".
 */
using System;
using System.Data;
using System.Windows.Forms;
using TorbeTro.MyControl;

namespace EvlaRix.Frm
{
    public partial class Frm检验建议Edit : Form
    {
        private readonly DataTable _objTbView;
        private DataRow _objRow;
        private readonly string _strRE;
        /// <summary>
        /// The parent category row, whose id becomes this advice's lbid on save.
        /// </summary>
        private readonly DataRow _objRowJL_FLGLA02;
        private DataTable _objTbJL_JLGLA02;

        private Panel panel1;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private Label label1;
        private MyTextBox myTextBox1;
        private Label label2;
        private MyTextBox myTextBox2;
        private Label label3;
        private MyTextBox myTextBox3;
        private Label label4;
        private NumericUpDown numericUpDown1;
        private NotifyIcon notifyIcon1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripLabel toolStripLabel1;
        private Label label5;
        private MyTextBox myTextBox4;
        private System.ComponentModel.IContainer components = null;

        public Frm检验建议Edit(DataTable myTbView, DataRow myRow, string my检验建议那个RE, DataRow myRowJL_FLGLA02)
        {
            _objRowJL_FLGLA02 = myRowJL_FLGLA02;
            _objTbView = myTbView;
            _objRow = myRow;
            _strRE = my检验建议那个RE;
            InitializeComponent();
            // RowToControl has to run after InitializeComponent, because the controls it fills
            // exist only from then on.
            EvlaRix.Class.MyClass.RowToControl(this, _objRow);
        }

        /// <summary>
        /// Close handler for the toolbar; leaves the row as it is, without accepting or rejecting
        /// changes.
        /// </summary>
        /// <summary>Saves the advice under its category (JL_FLGLA02).</summary>
        private void M保存ToolbarSave(object sender, EventArgs e)
        {
            // lbid is set before EditSave, so even a new advice row is saved already linked to its
            // category.
            _objRow["lbid"] = _objRowJL_FLGLA02["id"];
            EvlaRix.Class.MyClass.EditSave(this, _objRow, _objTbView);
            Close();
        }

        private void M关闭ToolbarClose(object sender, EventArgs e)
        {
            Close();
        }
    }
}
