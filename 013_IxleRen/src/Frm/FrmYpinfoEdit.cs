/*
 * Edits one herbal drug row that the caller supplies together with its table and BindingSource.
 * The constructor stores these before the designer code runs. On load the row goes to
 * YkStock.ShowRow with column and value pairs: a new row gets lb set to 中草药 and the unit columns
 * dw and xdw set to 克. The save button hands the same row to YkStock.Save with ypbm and ypmc
 * required. Apart from the defaults passed on load, this follows the same pattern as the fee item
 * and material editors.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace IxleRen.Frm
{
    /// <summary>
    /// 药品信息编辑
    /// </summary>
    public partial class FrmYpinfoEdit_中草药 : Form
    {
        private readonly string mode = "";
        /// <summary>
        /// The constructor replaces this instance with the caller's BindingSource, so moving or
        /// editing through it affects the caller's list.
        /// </summary>
        private readonly System.Windows.Forms.BindingSource bindingSource = new System.Windows.Forms.BindingSource();

        /// <summary>
        /// Everything is assigned before InitializeComponent, so the stored row, table and binding
        /// source are in place while the designer code runs.
        /// </summary>
        public FrmYpinfoEdit_中草药(string editMode, System.Data.DataTable table, System.Data.DataRow row, System.Windows.Forms.BindingSource source)
        {
            mode = editMode;
            currentRow = row;
            sourceTable = table;
            bindingSource = source;
            InitializeComponent();
        }

        #region 变量声明


        /// <summary>
        /// The row handed in by the caller; Form_Load and SaveButton_Click both pass this same
        /// reference on.
        /// </summary>
        private readonly System.Data.DataRow currentRow;
        /// <summary>
        /// The table the caller says the row belongs to, kept for the life of the form.
        /// </summary>
        private readonly System.Data.DataTable sourceTable;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip3;
        private System.Data.DataTable dataTable1;
        private readonly valvalio.MyClass.MyCommon common = new valvalio.MyClass.MyCommon();
        private System.Data.DataTable dataTable2;
        private readonly System.Data.DataTable dataTable3 = new System.Data.DataTable();
        private System.Data.DataTable dataTable4 = null;
        private TorbeTro.MyControl.MyTextNumBox numEditBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private TorbeTro.MyControl.MyTextBox textBox1;
        private System.Windows.Forms.Label label3;
        private TorbeTro.MyControl.MyTextBox textBox2;
        private System.Windows.Forms.Label label4;
        private TorbeTro.MyControl.MyTextBox textBox3;
        private System.Windows.Forms.Label label5;
        private TorbeTro.MyControl.MyTextBox textBox4;
        private System.Windows.Forms.Label label6;
        private TorbeTro.MyControl.MyTextBox textBox5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private TorbeTro.MyControl.MyTextBox textBox6;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private TorbeTro.MyControl.MyTextBox textBox7;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private TorbeTro.MyControl.MyTextBox textBox8;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private TorbeTro.MyControl.MyComboBox comboBox1;
        private System.Windows.Forms.Label label17;
        private TorbeTro.MyControl.MyComboBox comboBox2;
        private System.Windows.Forms.Label label18;
        private TorbeTro.MyControl.MyComboBox comboBox3;
        private System.Windows.Forms.Label label19;
        private TorbeTro.MyControl.MyTextNumBox numEditBox2;
        private System.Windows.Forms.Label label20;
        private TorbeTro.MyControl.MyTextNumBox numEditBox3;
        private TorbeTro.MyControl.MyTextNumBox numEditBox4;
        private TorbeTro.MyControl.MyButtonPelmenia button1;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private TorbeTro.MyControl.MyTextBox textBox9;
        private System.Windows.Forms.Label label23;
        private TorbeTro.MyControl.MyTextBox textBox10;
        private TorbeTro.MyControl.MyComboBox comboBox4;
        private TorbeTro.MyControl.MyComboBox comboBox5;
        private TorbeTro.MyControl.MyComboBox comboBox6;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private TorbeTro.MyControl.MyTextNumBox numEditBox5;
        private System.Windows.Forms.Label label27;
        private TorbeTro.MyControl.MyTextNumBox numEditBox6;
        private System.Windows.Forms.Label label28;
        private TorbeTro.MyControl.MyTextNumBox numEditBox7;
        private TorbeTro.MyControl.MyTextBox textBox11;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Label label31;
        private TorbeTro.MyControl.MyTextNumBox numEditBox8;
        private System.Windows.Forms.Label label32;
        private TorbeTro.MyControl.MyTextNumBox numEditBox9;
        private System.Windows.Forms.Label label33;
        private TorbeTro.MyControl.MyTextNumBox numEditBox10;
        private System.Windows.Forms.Label label34;
        private TorbeTro.MyControl.MyComboBox comboBox7;
        private System.Windows.Forms.Label label35;
        private TorbeTro.MyControl.MyComboBox comboBox8;
        private TorbeTro.MyControl.MyComboBox comboBox9;
        private TorbeTro.MyControl.MyButtonPelmenia button2;
        private TorbeTro.MyControl.MyButtonPelmenia button3;
        private TorbeTro.MyControl.MyPanel panel1;
        private TorbeTro.MyControl.MyPanel panel2;
        private TorbeTro.MyControl.MyPanel panel3;
        private TorbeTro.MyControl.MyComboBox comboBox10;
        private TorbeTro.MyControl.MyButtonPelmenia button4;
        private TorbeTro.MyControl.MyButtonPelmenia button5;
        private System.Windows.Forms.ToolTip toolTip1;
        private BraraRen.MyContral.WhDataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn column2;
        private TorbeTro.MyControl.MyButtonPelmenia button6;
        private TorbeTro.MyControl.MyTextNumBox numEditBox11;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.Label label37;
        private TorbeTro.MyControl.MyTextNumBox numEditBox12;
        private System.Windows.Forms.Label label38;
        private TorbeTro.MyControl.MyTextNumBox numEditBox13;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label40;
        private TorbeTro.MyControl.MyComboBox comboBox11;
        private TorbeTro.MyControl.MyPanel panel5;
        private TorbeTro.MyControl.MyTextBox textBox12;
        private TorbeTro.MyControl.MyTextBox textBox13;
        private System.Windows.Forms.Label label41;
        private TorbeTro.MyControl.MyTextBox textBox14;
        private System.Windows.Forms.Label label42;
        private TorbeTro.MyControl.MyTextBox textBox15;
        private System.Windows.Forms.Label label43;
        private TorbeTro.MyControl.MyTextBox textBox16;
        private System.Windows.Forms.Label label44;
        private TorbeTro.MyControl.MyComboBox comboBox12;
        private TorbeTro.MyControl.MyComboBox comboBox13;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label46;
        private TorbeTro.MyControl.MyTextNumBox numEditBox14;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.ComponentModel.IContainer components = null;
        private TorbeTro.MyControl.MyButtonPelmenia button7;
        private TorbeTro.MyControl.MyDateTimePicker dateTimePicker1;
        private TorbeTro.MyControl.MyDateTimePicker dateTimePicker2;
        private TorbeTro.MyControl.MyPanel panel6;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label52;
        private TorbeTro.MyControl.MyTextNumBox numEditBox15;
        private TorbeTro.MyControl.MyTextNumBox numEditBox16;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label54;
        private TorbeTro.MyControl.ButtonLabel buttonLabel1;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private TorbeTro.MyControl.MyComboBox comboBox14;
        private System.Windows.Forms.CheckBox checkBox3;
        private TorbeTro.MyControl.MyTextBox textBox17;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.CheckBox checkBox4;
        private TorbeTro.MyControl.MyTextBox textBox18;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.CheckBox checkBox5;
        #endregion   

        #region 事件函数    
        void HelpButton_Click(object sender, System.EventArgs e)
        {
            // Help topic 1002 is shared with the fee item and material editors.
            TorbeTro.SelteVia.ZnGeneral.ShowHelp("1002");
        }

        /// <summary>A new drug is a 中草药.</summary>
        void Form_Load(object sender, System.EventArgs e)
        {
            // The strings after the row alternate a column and its value: lb gets 中草药, dw gets 克
            // and xdw gets 克. Compared with the fee item and material editors, this is the only
            // one that also seeds both unit columns.
            IxleRen.YkClass.YkStock.ShowRow(this, currentRow, "lb", "中草药", "dw", "克", "xdw", "克");
        }

        /// <summary>保存: the herb (code and name required).</summary>
        void SaveButton_Click(object sender, System.EventArgs e)
        {
            // Save receives the form, the row and the required columns ypbm,ypmc as one
            // comma-separated string.
            IxleRen.YkClass.YkStock.Save(this, currentRow, "ypbm,ypmc");
        }
        #endregion
    }
}
