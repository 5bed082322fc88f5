/*
 * Edits one print setting row in a modal dialog. The constructor fills the controls from the row;
 * saving copies them back, sets xh from the number box, adds the row to the table in mode ADD and
 * writes the whole table under its TableName, closing with OK only when the write succeeds.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BraraRen.MyContral;
using MyPanel = TorbeTro.MyControl.MyPanel;
using MyButtonPelmenia = TorbeTro.MyControl.MyButtonPelmenia;

namespace ZenriRix.FrmFsz
{
    public partial class Frm医嘱打印设置 : Form
    {
        private DataRow _row;
        private readonly DataTable _table;
        private readonly string _mode;
        private readonly string _tableName;
        private MyPanel panel1;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private Label label1;
        private TorbeTro.MyControl.MyNumericUpDown numericUpDown1;
        private Label label2;
        private TorbeTro.MyControl.MyTextBox textBox1;
        private Label label3;
        private Label label4;
        private TorbeTro.MyControl.MyTextBox textBox2;
        private TorbeTro.MyControl.MyComboBox comboBox1;
        private Button button1;
        private Label label5;
        private GroupBox groupBox1;
        private Label label6;
        private RadioButton radioButton1;
        private RadioButton radioButton2;
        private RadioButton radioButton3;
        private RadioButton radioButton4;
        private CheckBox checkBox1;
        private Label label7;
        private System.ComponentModel.IContainer components = null;

        /*成员变量 */
        /*====================*/

        public Frm医嘱打印设置(string mode, DataRow row, DataTable table)
        {
            // Upper-cased so "add" and "ADD" both select adding; a null mode throws.
            _mode = mode.ToUpper();
            _row = row;
            _table = table;
            _tableName = table.TableName;
            OOlOl01O011l0l1O101();
            // Runs after the control setup, since the row values go into controls that exist only
            // from then on.
            new valvalio.MyClass.MyCommon().FunDataRowToControl(this, _row);
        }

        /// <summary>The setting into its row (a new one, mode ADD, joins the table), then the table is saved.</summary>
        private void Save_Click(object sender, EventArgs e)
        {
            var mc = new valvalio.MyClass.MyCommon();
            mc.FunControlToDataRow(_row, this);
            // Set after the general copy, so this value is the one stored in xh.
            mc.FunColumnValue(_row, "xh", numericUpDown1.Value);
            // In ADD mode the row must not yet belong to the table, since DataTable.Rows.Add
            // throws for a row already in it; other modes edit a row already there.
            if (_mode == "ADD") _table.Rows.Add(_row);
            // Setting DialogResult closes the modal form; a failed write leaves it open.
            if (mc.FunInsertUpdateAll(_tableName, "保存", _table)) DialogResult = DialogResult.OK;
        }

        /*事件 */
        /*===========*/

        private void Exit_Click(object sender, EventArgs e)
        {
            /*退出*/
            Close();
        }

        private void FocusInput(object sender, EventArgs e)
        {
            ((Control)textBox2).Focus();
            return;
        }

        /*---------------------*/
    }
}
