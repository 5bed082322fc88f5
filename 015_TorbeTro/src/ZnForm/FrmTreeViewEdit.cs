/*
 * A form that edits one tree-node row and saves it. It is given the row, the code and name field
 * names, the parent's code and the level. On OK the code is prefixed with the parent's code when
 * needed, the panel's controls are copied into the row through ZnControl.MyUpdText, and MySaveRow
 * stores the row as new or as an update.
 */
using System;
using System.Data;
using System.Windows.Forms;
using TorbeTro.MyControl;

namespace TorbeTro.ZnForm
{
    /// <summary>
    /// 树形编辑
    /// </summary>
    public partial class FrmTreeViewEdit : Form
    {
        private readonly DataTable _dtTree;
        private DataRow _drRow;
        private readonly string _strBmField;
        private readonly string _strMcField;
        private DataTable _dtEdit;
        private Button button1;
        private Button button2;
        private TorbeTro.MyControl.MyPanel myPanel1;
        private Label label1;
        private TorbeTro.MyControl.MyTextBox myTextBox1;
        private Label label2;
        private Label label3;
        private Label label4;
        private TorbeTro.MyControl.MyTextBox myTextBox2;
        private TorbeTro.MyControl.MyTextBox myTextBox3;
        private Label label5;
        private TorbeTro.MyControl.MyNumericUpDown myNumericUpDown1;
        private TorbeTro.MyControl.MyTextBox myTextBox4;
        private readonly string _strTableName;
        private readonly int _level;
        private TorbeTro.MyControl.MyPanel myPanel2;
        private Label label6;

        private string _strParentBm;

        /// <summary>
        /// 树形编辑
        /// </summary>
        public FrmTreeViewEdit(DataRow drRow, string strTableName, string strBmField, string strMcField, string strParentBm, int level)
        {
            _drRow = drRow;
            _strBmField = strBmField;
            _strMcField = strMcField;
            // The table is taken from the row, so a row made with NewRow still gives its table
            // even before it is added.
            _dtTree = drRow.Table;
            _strTableName = strTableName;
            _level = level;
            _strParentBm = strParentBm;
            InitializeComponent();
        }

        /// <summary>Saves the node: a new code is taken under the parent's code.</summary>
        private void BtnOk_Click(object sender, EventArgs e)
        {
            // Makes the code start with the parent's code: with parent "01", a typed "03" becomes
            // "0103", while "0103" is kept as it is; a null parent counts as empty, so nothing is
            // added.
            if (!myTextBox1.Text.StartsWith(_strParentBm ?? "")) myTextBox1.Text = _strParentBm + myTextBox1.Text;
            // Runs after the prefix is applied, so the prefixed code is what goes into the row.
            ZnControl.MyUpdText(myPanel1, _drRow);
            // A row made with NewRow and not yet added to a table is Detached and is saved as NEW;
            // any other state is saved as UPD.
            ZnControl.MySaveRow(_drRow, _drRow.RowState == DataRowState.Detached ? "NEW" : "UPD");
            DialogResult = DialogResult.OK;
        }

        private void BtnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
        private System.ComponentModel.IContainer components = null;
    }
}
