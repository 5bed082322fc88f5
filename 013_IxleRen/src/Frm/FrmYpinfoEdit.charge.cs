/*
 * Edits one fee item row handed in by its caller. The constructor keeps the row, its table, the
 * caller's BindingSource and a category name. On load the row goes to YkStock.ShowRow with the lb
 * column paired to that category. The save button passes the same row to YkStock.Save with ypbm
 * and ypmc as its required columns. Both calls receive the form itself along with the row, the
 * same pattern the herb and material editors follow.
 */
using System;
namespace IxleRen.Frm
{
    /// <summary>
    /// 药品信息编辑(收费项目)
    /// </summary>
    public partial class FrmYpinfoEdit_收费项目 : System.Windows.Forms.Form
    {
        private readonly string mode = "";
        /// <summary>
        /// The row being edited; the same reference goes to ShowRow on load and to Save.
        /// </summary>
        private readonly System.Data.DataRow currentRow;
        private readonly System.Data.DataTable sourceTable;
        private System.Data.DataTable dataTable1;
        /// <summary>
        /// The constructor overwrites this new BindingSource with the caller's one, so the form
        /// works on the caller's list and current position.
        /// </summary>
        private readonly System.Windows.Forms.BindingSource bindingSource = new System.Windows.Forms.BindingSource();

        /// <summary>
        /// All arguments are stored before InitializeComponent runs, so they are already set while
        /// the designer code executes. itemCategory decides the lb a new item receives on load.
        /// </summary>
        public FrmYpinfoEdit_收费项目(string editMode, System.Data.DataTable table, System.Data.DataRow row, System.Windows.Forms.BindingSource source, string itemCategory)
        {
            mode = editMode;
            currentRow = row;
            sourceTable = table;
            bindingSource = source;
            category = itemCategory;
            InitializeComponent();
        }
        #region 变量声明

        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        /// <summary>
        /// Set by the constructor and handed to ShowRow on load, so one form serves whatever fee
        /// category the caller passes.
        /// </summary>
        private string category;
        private string tempValue;
        private System.Data.DataTable dataTable2;
        private readonly valvalio.MyClass.MyCommon common = new valvalio.MyClass.MyCommon();
        private readonly System.Data.DataTable dataTable3 = new System.Data.DataTable();
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private TorbeTro.MyControl.MyTextBox textBox1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private TorbeTro.MyControl.MyTextBox textBox2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private TorbeTro.MyControl.MyComboBox comboBox1;
        private System.Windows.Forms.Label label8;
        private TorbeTro.MyControl.MyTextNumBox numEditBox1;
        private System.Windows.Forms.Label label9;
        private TorbeTro.MyControl.MyTextNumBox numEditBox2;
        private TorbeTro.MyControl.MyTextNumBox numEditBox3;
        private TorbeTro.MyControl.MyComboBox comboBox2;
        private System.Windows.Forms.Label label10;
        private TorbeTro.MyControl.MyTextNumBox numEditBox4;
        private System.Windows.Forms.CheckBox checkBox1;
        private TorbeTro.MyControl.MyComboBox comboBox3;
        private System.Windows.Forms.ToolTip toolTip1;
        private TorbeTro.MyControl.MyTextNumBox numEditBox5;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.Label label12;
        private TorbeTro.MyControl.MyTextNumBox numEditBox6;
        private System.Windows.Forms.Label label13;
        private TorbeTro.MyControl.MyPanel panel1;
        private TorbeTro.MyControl.MyTextBox textBox3;
        private TorbeTro.MyControl.MyTextBox textBox4;
        private System.Windows.Forms.Label label14;
        private TorbeTro.MyControl.MyTextBox textBox5;
        private TorbeTro.MyControl.MyTextBox textBox6;
        private System.Windows.Forms.Label label15;
        private TorbeTro.MyControl.MyTextBox textBox7;
        private System.Windows.Forms.Label label16;
        private TorbeTro.MyControl.MyComboBox comboBox4;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.CheckBox checkBox4;
        private TorbeTro.MyControl.MyComboBox comboBox5;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.ComponentModel.IContainer components = null;
        private TorbeTro.MyControl.MyButtonPelmenia button1;
        private TorbeTro.MyControl.MyTextBox textBox8;
        private System.Windows.Forms.Label label20;
        private TorbeTro.MyControl.MyTextBox textBox11;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.CheckBox checkBox3;
        private TorbeTro.MyControl.MyTextBox textBox10;
        private TorbeTro.MyControl.MyComboBox comboBox6;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.CheckBox checkBox5;
        private TorbeTro.MyControl.MyButtonPelmenia button2;
        private TorbeTro.MyControl.MyTextBox textBox9;
        #endregion

        #region 事件函数
        void CloseButton_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        void HelpButton_Click(object sender, System.EventArgs e)
        {
            // Opens help topic 1002, the same topic the herb and material editors open.
            TorbeTro.SelteVia.ZnGeneral.ShowHelp("1002");
        }

        /// <summary>A new item is of the category the caller names (收费项目).</summary>
        void Form_Load(object sender, System.EventArgs e)
        {
            // Unlike the herb editor, only lb is paired with a value here; no unit columns are
            // given defaults.
            IxleRen.YkClass.YkStock.ShowRow(this, currentRow, "lb", category);
        }

        /// <summary>保存: the fee item (code and name required).</summary>
        void SaveButton_Click(object sender, System.EventArgs e)
        {
            // The required columns go as one comma-separated string, ypbm,ypmc, the same list the
            // herb and material editors pass.
            IxleRen.YkClass.YkStock.Save(this, currentRow, "ypbm,ypmc");
        }
        #endregion
    }
}
