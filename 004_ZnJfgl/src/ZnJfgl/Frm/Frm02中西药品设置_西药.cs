/*
 * Edits one western-medicine row in a Windows Forms dialog. The constructor keeps the mode, source
 * table, row, binding source and code it is given, builds the controls, and hands the form and row
 * to MyCommon.FunDataRowToControl. Saving is not done here: the save button passes this form, the
 * same row and table, and the category text "西药" to the static SaveRow of the browse form, so that
 * method decides what gets written. Close and help are single calls, and the static constructor
 * runs AppStartupHelper.Startup before the type is first used.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using BraraRen.MyContral;
using TorbeTro.MyControl;
using TorbeTro.SelteVia;
using valvalio.MyClass;
using valvalio.MyContral;

namespace ZnJfgl.Frm
{
	public partial class Frm02中西药品设置_西药 : Form
	{
		/// <summary>
		/// The row under edit. The same readonly reference is handed to FunDataRowToControl at
		/// construction and to SaveRow on save, so both work on the row the caller supplied.
		/// </summary>
		private readonly DataRow editRow;

		/// <summary>
		/// The caller's table, passed unchanged to SaveRow together with editRow.
		/// </summary>
		private readonly DataTable sourceTable;

		private ContextMenuStrip contextMenuStrip1;

		private ContextMenuStrip contextMenuStrip2;

		private ContextMenuStrip contextMenuStrip3;

		private DataTable lookupTable;

		private readonly string code;

		private string currentValue;

		private TorbeTro.MyControl.MyTextNumBox numEditBox1;

		private Label label1;

		private Label label2;

		private MyTextBox textBox1;

		private Label label3;

		private MyTextBox textBox2;

		private Label label4;

		private MyTextBox textBox3;

		private Label label5;

		private MyTextBox textBox4;

		private Label label6;

		private MyTextBox textBox5;

		private Label label7;

		private Label label8;

		private Label label9;

		private Label label10;

		private MyTextBox textBox6;

		private Label label11;

		private Label label12;

		private Label label13;

		private MyComboBox comboBox1;

		private Label label14;

		private MyComboBox comboBox2;

		private Label label15;

		private MyComboBox comboBox3;

		private Label label16;

		private TorbeTro.MyControl.MyTextNumBox numEditBox2;

		private Label label17;

		private TorbeTro.MyControl.MyTextNumBox numEditBox3;

		private MyButtonPelmenia button1;

		private Label label18;

		private MyTextBox textBox7;

		private Label label19;

		private MyTextBox textBox8;

		private Label label20;

		private Label label21;

		private CheckBox checkBox1;

		private Label label22;

		private TorbeTro.MyControl.MyTextNumBox numEditBox4;

		private Label label23;

		private TorbeTro.MyControl.MyTextNumBox numEditBox5;

		private Label label24;

		private TorbeTro.MyControl.MyTextNumBox numEditBox6;

		private Label label25;

		private MyComboBox comboBox4;

		private Label label26;

		private MyComboBox comboBox5;

		private MyComboBox comboBox6;

		private MyButtonPelmenia button2;

		private MyButtonPelmenia button3;

		private MyComboBox comboBox7;

		private MyButtonPelmenia button4;

		private MyButtonPelmenia button5;

		private ToolTip toolTip1;

		private WhDataGridView dataGridView1;

		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;

		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;

		private MyButtonPelmenia button6;

		private Label label27;

		private CheckBox checkBox2;

		private Label label28;

		private MyComboBox comboBox8;

		private MyPanel panel1;

		private MyTextBox textBox9;

		private MyTextBox textBox10;

		private Label label29;

		private MyTextBox textBox11;

		private Label label30;

		private MyTextBox textBox12;

		private Label label31;

		private MyComboBox comboBox9;

		private Label label32;

		private Label label33;

		private TorbeTro.MyControl.MyTextNumBox numEditBox7;

		private Label label34;

		private MyComboBox comboBox10;

		private TorbeTro.MyControl.MyTextNumBox numEditBox8;

		private Label label35;

		private Label label36;

		private Label label37;

		private ToolStrip toolStrip1;

		private ToolStripButton toolStripButton1;

		private ToolStripButton toolStripButton2;

		private ToolStripButton toolStripButton3;

		private TorbeTro.MyControl.MyTextNumBox numEditBox9;

		private MyButtonPelmenia button7;

		private MyDateTimePicker dateTimePicker1;

		private MyDateTimePicker dateTimePicker2;

		private MyPanel panel2;

		private Label label38;

		private TorbeTro.MyControl.MyTextNumBox numEditBox10;

		private Label label39;

		private RadioButton radioButton1;

		private RadioButton radioButton2;

		private MyComboBox comboBox11;

		private Label label40;

		private Label label41;

		private Label label42;

		private MyTextBox textBox13;

		private ToolStripButton toolStripButton4;

		private readonly MyCommon myCommon = new MyCommon();

		/// <summary>
		/// The instance from this initializer is replaced in the constructor by the caller's
		/// binding source, so after construction the form holds the caller's object and not this
		/// one.
		/// </summary>
		private readonly BindingSource bindingSource = new BindingSource();

		/// <summary>
		/// The empty default is overwritten by the constructor argument. Being readonly, it cannot
		/// change after construction.
		/// </summary>
		private readonly string mode = "";

		private readonly DataTable dataTable = new DataTable();

		private IContainer components = null;

		/// <summary>
		/// The runtime calls this once per type, before the first instance is built or a static
		/// member is used, so the startup helper has run before any of these dialogs opens.
		/// </summary>
		static Frm02中西药品设置_西药()
		{
			AppStartupHelper.Startup();
		}

		/// <summary>
		/// Fields are assigned first, then InitializeComponent, and FunDataRowToControl comes last
		/// so it receives the form with its controls already set up. A null row is passed on as is;
		/// the outcome then rests with FunDataRowToControl.
		/// </summary>
		public Frm02中西药品设置_西药(string mode, DataTable table, DataRow row, BindingSource bindingSource, string code)
		{
			this.mode = mode;
			editRow = row;
			sourceTable = table;
			this.bindingSource = bindingSource;
			this.code = code;
			InitializeComponent();
			myCommon.FunDataRowToControl(this, editRow);
		}

		private void CloseButton_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void SaveButton_Click(object sender, EventArgs e)
		{
			// The literal 西药 names the category for the shared SaveRow, which also serves the
			// browse form, so this dialog carries no save logic of its own.
			Frm02中西药品设置浏览.SaveRow(this, editRow, sourceTable, "西药");
		}

		private void HelpButton_Click(object sender, EventArgs e)
		{
			// The help key is a fixed literal, so every instance of this dialog opens the same
			// topic.
			ZnGeneral.ShowHelp("1002");
		}
	}
}
