/*
 * Editor for one 中草药 row of the drug catalogue, opened modally by the catalogue browser. The
 * browser passes in its table, the row (a detached new row or an existing one) and its
 * BindingSource. The constructor shows the row's values on the form. Saving hands the form, row
 * and table to the browser's shared SaveRow with the kind "中草药", and SaveRow closes the form with
 * OK only when the save succeeds. No data is read from the database here; everything comes through
 * the constructor.
 */
using System;
using System.Data;
using System.Windows.Forms;
using TorbeTro.MyControl;
using BraraRen.MyContral;
using TorbeTro.SelteVia;
using valvalio.MyClass;

namespace ZnJfgl.Frm
{
    /// <summary>
    /// 药品编辑窗口
    /// </summary>
    public partial class Frm02中西药品设置_中草药 : Form
    {
        /// <summary>
        /// These are the row and table the browser owns. The table is the browser's filtered copy,
        /// and its TableName tells SaveRow which database table to write.
        /// </summary>
        private readonly DataRow dataRow;
        private readonly DataTable dataTable;
        private ContextMenuStrip contextMenuStrip1;
        private ContextMenuStrip contextMenuStrip2;
        private ContextMenuStrip contextMenuStrip3;
        private DataTable lookupTable;
        private TorbeTro.MyControl.MyTextNumBox numEditBox1;
        private Label label1;
        private Label label2;
        private TorbeTro.MyControl.MyTextBox textBox1;
        private Label label3;
        private TorbeTro.MyControl.MyTextBox textBox2;
        private Label label4;
        private TorbeTro.MyControl.MyTextBox textBox3;
        private Label label5;
        private TorbeTro.MyControl.MyTextBox textBox4;
        private Label label6;
        private TorbeTro.MyControl.MyTextBox textBox5;
        private Label label7;
        private Label label8;
        private Label label9;
        private Label label10;
        private TorbeTro.MyControl.MyTextBox textBox6;
        private Label label11;
        private TorbeTro.MyControl.MyTextBox textBox7;
        private Label label12;
        private Label label13;
        private Label label14;
        private TorbeTro.MyControl.MyComboBox comboBox1;
        private Label label15;
        private TorbeTro.MyControl.MyComboBox comboBox2;
        private Label label16;
        private TorbeTro.MyControl.MyComboBox comboBox3;
        private Label label17;
        private TorbeTro.MyControl.MyTextNumBox numEditBox2;
        private Label label18;
        private TorbeTro.MyControl.MyTextNumBox numEditBox3;
        private TorbeTro.MyControl.MyButtonPelmenia button1;
        private Label label19;
        private TorbeTro.MyControl.MyTextBox textBox8;
        private Label label20;
        private TorbeTro.MyControl.MyTextBox textBox9;
        private Label label21;
        private Label label22;
        private CheckBox checkBox1;
        private Label label23;
        private TorbeTro.MyControl.MyTextNumBox numEditBox4;
        private Label label24;
        private TorbeTro.MyControl.MyTextNumBox numEditBox5;
        private Label label25;
        private TorbeTro.MyControl.MyTextNumBox numEditBox6;
        private Label label26;
        private TorbeTro.MyControl.MyComboBox comboBox4;
        private TorbeTro.MyControl.MyComboBox comboBox5;
        private TorbeTro.MyControl.MyButtonPelmenia button2;
        private TorbeTro.MyControl.MyButtonPelmenia button3;
        private TorbeTro.MyControl.MyComboBox comboBox6;
        private TorbeTro.MyControl.MyButtonPelmenia button4;
        private TorbeTro.MyControl.MyButtonPelmenia button5;
        private ToolTip toolTip;
        private BraraRen.MyContral.WhDataGridView dataGridView;
        private DataGridViewTextBoxColumn column1;
        private DataGridViewTextBoxColumn column2;
        private TorbeTro.MyControl.MyButtonPelmenia button6;
        private Label label27;
        private TorbeTro.MyControl.MyComboBox comboBox7;
        private TorbeTro.MyControl.MyPanel panel1;
        private TorbeTro.MyControl.MyTextBox textBox10;
        private TorbeTro.MyControl.MyTextBox textBox11;
        private Label label28;
        private TorbeTro.MyControl.MyTextBox textBox12;
        private Label label29;
        private TorbeTro.MyControl.MyTextBox textBox13;
        private Label label30;
        private TorbeTro.MyControl.MyTextNumBox numEditBox7;
        private Label label31;
        private Label label32;
        private Label label33;
        private Label label34;
        private ToolStrip toolStrip;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private ToolStripButton toolStripButton3;
        private ToolStripButton toolStripButton4;
        private TorbeTro.MyControl.MyButtonPelmenia button7;
        private TorbeTro.MyControl.MyDateTimePicker dateTimePicker1;
        private TorbeTro.MyControl.MyDateTimePicker dateTimePicker2;
        private TorbeTro.MyControl.MyPanel panel2;
        private Label label35;
        private TorbeTro.MyControl.MyTextNumBox numEditBox8;
        private Label label36;
        private RadioButton radioButton1;
        private RadioButton radioButton2;
        private TorbeTro.MyControl.MyComboBox comboBox8;
        private Label label37;
        private readonly MyCommon myCommon = new MyCommon();
        private readonly BindingSource bindingSource = new BindingSource();
        private readonly string editMode = "";
        private readonly DataTable workTable = new DataTable();
        private System.ComponentModel.IContainer components = null;

        public Frm02中西药品设置_中草药(string editMode, DataTable dt, DataRow vr, BindingSource bindingSource)
        {
            this.editMode = editMode;
            dataRow = vr;
            dataTable = dt;
            // A readonly field may still be assigned in a constructor, so the browser's
            // BindingSource replaces the one made by the field initializer.
            this.bindingSource = bindingSource;

            InitializeComponent();
            // Called after InitializeComponent so the controls exist when they are filled. The
            // whole form is passed, not just one panel.
            myCommon.FunDataRowToControl(this, dataRow);
        }
        private void SaveButton_Click(object sender, EventArgs e)
        {
            // Passing "中草药" sets the row's lb column. The browser's 中草药 filter (lb='中草药') then
            // finds the row after it reloads, and a row saved without this value would count as 西药
            // instead.
            Frm02中西药品设置浏览.SaveRow(this, dataRow, dataTable, "中草药");
        }

        private void HelpButton_Click(object sender, EventArgs e)
        {
            // The key "1002" is shared with the catalogue browser and the other editors.
            ZnGeneral.ShowHelp("1002");
        }
    }
}
