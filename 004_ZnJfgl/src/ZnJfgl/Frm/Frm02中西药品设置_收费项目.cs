/*
 * Editor for one charge item (收费项目) row, opened modally by the catalogue browser. The browser
 * passes its yp_sfxm table, the row, its BindingSource and the text of its type box. The
 * constructor fills the controls from the row, and saving goes through the browser's shared
 * SaveRow. Unlike the 中草药 editor, no kind value is passed.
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
    public partial class Frm02中西药品设置_收费项目 : Form
    {
        private readonly DataRow dataRow;
        private readonly DataTable dataTable;
        private System.Data.DataTable lookupTable;
        private ContextMenuStrip contextMenuStrip;
        private string itemCategory;
        private string tempValue;
        private Label label1;
        private Label label2;
        private TorbeTro.MyControl.MyTextBox textBox1;
        private Label label3;
        private TorbeTro.MyControl.MyTextBox textBox2;
        private Label label4;
        private Label label5;
        private Label label6;
        private TorbeTro.MyControl.MyComboBox comboBox1;
        private Label label7;
        private TorbeTro.MyControl.MyTextNumBox numEditBox1;
        private Label label8;
        private TorbeTro.MyControl.MyTextNumBox numEditBox2;
        private CheckBox checkBox1;
        private TorbeTro.MyControl.MyComboBox comboBox2;
        private ToolTip toolTip;
        private TorbeTro.MyControl.MyPanel panel;
        private TorbeTro.MyControl.MyTextBox textBox3;
        private TorbeTro.MyControl.MyTextBox textBox4;
        private Label label9;
        private TorbeTro.MyControl.MyTextBox textBox5;
        private TorbeTro.MyControl.MyTextBox textBox6;
        private Label label10;
        private Label label11;
        private ToolStrip toolStrip;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private ToolStripButton toolStripButton3;
        private TorbeTro.MyControl.MyButtonPelmenia button1;
        private TorbeTro.MyControl.MyTextBox textBox7;
        private Label label12;
        private TorbeTro.MyControl.MyComboBox comboBox3;
        private Label label13;
        private TorbeTro.MyControl.MyButtonPelmenia button2;
        private TorbeTro.MyControl.MyTextBox textBox8;
        private readonly MyCommon myCommon = new MyCommon();
        private readonly BindingSource bindingSource = new BindingSource();
        /// <summary>
        /// 编辑类型
        /// </summary>
        private readonly string editMode = "";
        private readonly DataTable workTable = new DataTable();
        private System.ComponentModel.IContainer components = null;

        public Frm02中西药品设置_收费项目(string editMode, DataTable dt, DataRow vr, BindingSource bindingSource, string cflxmlb)
        {
            this.editMode = editMode;
            dataRow = vr;
            dataTable = dt;
            this.bindingSource = bindingSource;
            // This holds the browser's cboType.Text at the time the editor was opened.
            itemCategory = cflxmlb;

            InitializeComponent();
            myCommon.FunDataRowToControl(this, dataRow);
        }
        private void CloseButton_Click(object sender, EventArgs e)
        {
            // Closing here leaves DialogResult unset, so the browser does not reload.
            Close();
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            // No kind argument is passed, so the lb column is not touched. The row is saved to
            // dt.TableName, which the browser sets to yp_sfxm for this type.
            Frm02中西药品设置浏览.SaveRow(this, dataRow, dataTable);
        }

        private void HelpButton_Click(object sender, EventArgs e)
        {
            // The same help key as the browser and the other editors.
            ZnGeneral.ShowHelp("1002");
        }
    }
}
