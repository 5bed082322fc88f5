/*
 * Edits one hygiene material row that the caller supplies together with its table and
 * BindingSource. The constructor stores these before InitializeComponent runs. On load the row
 * goes to YkStock.ShowRow with lb paired to 卫生材料, and the save button hands the same row to
 * YkStock.Save with ypbm and ypmc required. It follows the same load and save pattern as the herb
 * and fee item editors. Only the lb default differs, and no unit columns are given defaults here.
 * Two event handlers in it do nothing when raised.
 */
using System;
namespace IxleRen.Frm
{
    /// <summary>
    /// 药品信息编辑(卫生材料)
    /// </summary>
    public partial class FrmYpinfoEdit_卫生材料 : System.Windows.Forms.Form
    {
        private readonly string mode = "";
        /// <summary>
        /// The constructor overwrites this fresh instance with the caller's BindingSource, so the
        /// form shares the caller's list and current position.
        /// </summary>
        private readonly System.Windows.Forms.BindingSource bindingSource = new System.Windows.Forms.BindingSource();

        /// <summary>
        /// Fields are set before InitializeComponent, so the caller's row, table and binding source
        /// are already in place while the designer code runs.
        /// </summary>
        public FrmYpinfoEdit_卫生材料(string editMode, System.Data.DataTable table, System.Data.DataRow row, System.Windows.Forms.BindingSource source)
        {
            mode = editMode;
            currentRow = row;
            sourceTable = table;
            bindingSource = source;
            InitializeComponent();
        }

        #region 变量声明
        /// <summary>
        /// The caller's row; the same reference is passed to ShowRow on load and to Save.
        /// </summary>
        private readonly System.Data.DataRow currentRow;
        /// <summary>
        /// The table the caller says the row comes from, stored for the life of the form.
        /// </summary>
        private readonly System.Data.DataTable sourceTable;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private readonly valvalio.MyClass.MyCommon common = new valvalio.MyClass.MyCommon();
        private System.Data.DataTable dataTable1;
        private System.Data.DataTable dataTable2;
        private System.Data.DataTable dataTable3;
        private readonly System.Data.DataTable dataTable4 = new System.Data.DataTable();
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
        private TorbeTro.MyControl.MyTextBox textBox7;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private TorbeTro.MyControl.MyTextBox textBox8;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private TorbeTro.MyControl.MyComboBox comboBox1;
        private System.Windows.Forms.Label label16;
        private TorbeTro.MyControl.MyComboBox comboBox2;
        private System.Windows.Forms.Label label17;
        private TorbeTro.MyControl.MyComboBox comboBox3;
        private System.Windows.Forms.Label label18;
        private TorbeTro.MyControl.MyTextNumBox numEditBox2;
        private System.Windows.Forms.Label label19;
        private TorbeTro.MyControl.MyTextNumBox numEditBox3;
        private TorbeTro.MyControl.MyTextNumBox numEditBox4;
        private TorbeTro.MyControl.MyButtonPelmenia button1;
        private System.Windows.Forms.Label label20;
        private TorbeTro.MyControl.MyTextBox textBox9;
        private TorbeTro.MyControl.MyComboBox comboBox4;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private TorbeTro.MyControl.MyTextNumBox numEditBox5;
        private System.Windows.Forms.Label label23;
        private TorbeTro.MyControl.MyTextNumBox numEditBox6;
        private System.Windows.Forms.Label label24;
        private TorbeTro.MyControl.MyTextNumBox numEditBox7;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Label label25;
        private TorbeTro.MyControl.MyTextNumBox numEditBox8;
        private System.Windows.Forms.Label label26;
        private TorbeTro.MyControl.MyComboBox comboBox5;
        private System.Windows.Forms.Label label27;
        private TorbeTro.MyControl.MyComboBox comboBox6;
        private TorbeTro.MyControl.MyComboBox comboBox7;
        private TorbeTro.MyControl.MyPanel panel1;
        private TorbeTro.MyControl.MyPanel panel2;
        private System.Windows.Forms.ToolTip toolTip1;
        private TorbeTro.MyControl.MyTextNumBox numEditBox9;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.CheckBox checkBox2;
        private TorbeTro.MyControl.MyTextNumBox numEditBox10;
        private System.Windows.Forms.Label label29;
        private TorbeTro.MyControl.MyTextNumBox numEditBox11;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label31;
        private TorbeTro.MyControl.MyComboBox comboBox8;
        private TorbeTro.MyControl.MyPanel panel4;
        private TorbeTro.MyControl.MyTextBox textBox10;
        private TorbeTro.MyControl.MyTextBox textBox11;
        private System.Windows.Forms.Label label32;
        private TorbeTro.MyControl.MyTextBox textBox12;
        private System.Windows.Forms.Label label33;
        private TorbeTro.MyControl.MyTextBox textBox13;
        private System.Windows.Forms.Label label34;
        private TorbeTro.MyControl.MyTextBox textBox14;
        private System.Windows.Forms.Label label35;
        private TorbeTro.MyControl.MyComboBox comboBox9;
        private TorbeTro.MyControl.MyComboBox comboBox10;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label37;
        private TorbeTro.MyControl.MyTextNumBox numEditBox12;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.ComponentModel.IContainer components = null;
        private TorbeTro.MyControl.MyButtonPelmenia button2;
        private TorbeTro.MyControl.MyDateTimePicker dateTimePicker1;
        private TorbeTro.MyControl.MyDateTimePicker dateTimePicker2;
        private TorbeTro.MyControl.MyPanel panel5;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label42;
        private TorbeTro.MyControl.MyTextNumBox numEditBox13;
        private TorbeTro.MyControl.MyTextNumBox numEditBox14;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label44;
        private TorbeTro.MyControl.ButtonLabel buttonLabel1;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private TorbeTro.MyControl.MyComboBox comboBox11;
        private System.Windows.Forms.CheckBox checkBox4;
        private TorbeTro.MyControl.MyTextBox textBox15;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.CheckBox checkBox5;
        private TorbeTro.MyControl.MyTextBox textBox16;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.CheckBox checkBox6;
        #endregion
        #region 事件函数
        void HelpButton_Click(object sender, System.EventArgs e) {
            // Help topic 1002 is shared with the herb and fee item editors.
            TorbeTro.SelteVia.ZnGeneral.ShowHelp("1002");
        }

        /// <summary>A new item is a 卫生材料.</summary>
        void Form_Load(object sender, System.EventArgs e)
        {
            // Only lb is paired with a value here. Unlike the herb editor, dw and xdw get no
            // default, so a new material starts with those columns as ShowRow leaves them.
            IxleRen.YkClass.YkStock.ShowRow(this, currentRow, "lb", "卫生材料");
        }

        /// <summary>保存: the material (code and name required).</summary>
        void SaveButton_Click(object sender, System.EventArgs e)
        {
            // The same required columns as the other two editors, given as one comma-separated
            // string.
            IxleRen.YkClass.YkStock.Save(this, currentRow, "ypbm,ypmc");
        }
        /// <summary>
        /// Raising this handler has no effect on the form or the row.
        /// </summary>
        void NoOp1(object sender, System.EventArgs e) {
        }
        /// <summary>
        /// Like NoOp1, this handler changes nothing when raised.
        /// </summary>
        void NoOp2(object sender, System.EventArgs e) {
        }
        #endregion
    }
}
