/*
 * A dialog that edits one item row belonging to a category row: Load copies both rows' values into
 * the text boxes and sort-order box, and Save writes them back into the item row. When the mode
 * string passed in is "add", the row is appended to the caller's table and saved with RunDataAdd;
 * any other mode saves it with RunDataEdit.
 */
#region

using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using TorbeTro.MyControl;
using TorbeTro.MyDataConnection;
using TorbeTro.SelteVia;

#endregion

namespace ZnYsbhq.Frm
{
    public partial class FrmYslrEdit : Form
    {
        /// <summary>
        /// Mode string from the constructor; only the exact value "add" selects insert behaviour,
        /// anything else is treated as an edit.
        /// </summary>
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
        /// The caller supplies both rows and the table; in "add" mode drEnter must be a detached
        /// row with dtMain's columns, since DataTable.Rows.Add throws for a row that already
        /// belongs to a table.
        /// </summary>
        public FrmYslrEdit(string lxlb, DataRow drMain, DataTable dtMain, BindingSource enterBindingSource,
            DataRow drEnter)
        {
            _enterIndex = lxlb;
            _drMain = drMain;
            _dtMain = dtMain;
            _myBindingSource = enterBindingSource;
            _drEnter = drEnter;

            InitializeComponent();
        }

        private void FrmYslrEdit_Load(object sender, EventArgs e)
        {
            myTextBox1.Text = ZnGeneral.GetValueString(_drMain["lbbm"]);
            myTextBox5.Text = ZnGeneral.GetValueString(_drMain["lbmc"]);
            myTextBox2.Text = ZnGeneral.GetValueString(_drEnter["mxbm"]);
            myTextBox3.Text = ZnGeneral.GetValueString(_drEnter["mxmc"]);
            myTextBox4.Text = ZnGeneral.GetValueString(_drEnter["bz"]);
            // For a new item the sort order defaults to one past the binding source's row count,
            // so 4 existing items give 5; the value must lie within the control's Minimum and
            // Maximum or setting Value throws.
            myNumericUpDown1.Value = _enterIndex == "add" ? _myBindingSource.Count + 1 : ZnGeneral.GetValueInt(_drEnter["px"]);
        }

        /// <summary>Saves the category's item (YS_LBMX); a new one joins the caller's table.</summary>
        private void BtnSave_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only item name stops the save with a message, leaving the row
            // unchanged.
            if (myTextBox3.Text.Trim().Length == 0)
            {
                ZnGeneral.JbMess("项目名称不能为空！");
                return;
            }
            // The category key is copied from the category row, so the item is linked to its
            // category whatever the form shows.
            _drEnter["lbbm"] = _drMain["lbbm"];
            _drEnter["mxbm"] = myTextBox2.Text.Trim();
            _drEnter["mxmc"] = myTextBox3.Text.Trim();
            _drEnter["bz"] = myTextBox4.Text.Trim();
            _drEnter["px"] = (int)myNumericUpDown1.Value;
            if (_enterIndex == "add")
            {
                // The row joins the caller's table before it is saved, so bound views show it even
                // if the save call fails.
                _dtMain.Rows.Add(_drEnter);
                RunSqlCommon.RunDataAdd(_drEnter);
            }
            else RunSqlCommon.RunDataEdit(_drEnter);
            // Setting DialogResult closes the modal dialog and tells the caller to keep the
            // changes.
            DialogResult = DialogResult.OK;
        }

        private void BtnClose_Click(object sender, EventArgs e) => Close();

        private void FrmYslrEdit_Shown(object sender, EventArgs e) => myTextBox2.Focus();
    }
}
