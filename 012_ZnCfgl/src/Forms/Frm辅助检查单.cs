/*
 * Modal dialog that builds a list of exam items from a catalogue table and adds that list to a
 * table the caller owns. The constructor stores four text arguments, the kind, a date and both
 * tables, then calls RefreshData. RefreshData binds a copy of the catalogue to flexGrid1 and an
 * empty table with the result table's columns to flexGrid2. HandleSelection does the rest. Any
 * sender except toolStripButton3 appends the current catalogue item to _table2. toolStripButton3
 * imports the _table2 rows into the caller's result table and closes with OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZnConfig;
using TorbeTro;
using TorbeTro.MyControl;
using TorbeTro.SelteVia;

namespace ZnCfgl.Forms
{
    public partial class Frm辅助检查单 : System.Windows.Forms.Form
    {
        private readonly Configuration.Models.Cfgl _cfgl;

        private readonly valvalio.MyClass.MyCommon _common;

        private readonly BindingSource _bindingSource1;

        private System.Data.DataTable _resultTable;

        private readonly BindingSource _bindingSource2;

        private System.Data.DataTable _table1;

        private System.Data.DataRow _currentRow;

        private readonly BindingSource _bindingSource3;
        private System.Data.DataTable _table2;
        private DataTable _table3;

        private string _value1;

        private string _value2;

        private System.Data.DataTable _table4;

        private string[] _items;

        private bool _flag;

        private readonly string _arg1;

        private readonly string _arg2;

        private readonly string _arg3;

        private readonly string _arg4;

        private System.DateTime _date;

        private System.Data.DataTable _table5;

        /// <summary>
        /// Evaluated once, when the form object is created and before the constructor body runs.
        /// </summary>
        private readonly System.String _insuranceType = valvalio.MyClass.CfPublic.GetYbLx();

        private readonly System.Data.DataTable _sourceTable;

        private System.Data.DataRow _selectedRow;

        /// <summary>
        /// Starts as A. HandleSelection copies the chosen rows into the result table only while
        /// this is A.
        /// </summary>
        private string _state = "A";

        private string _kind;

        private System.ComponentModel.IContainer components = null;

        private TorbeTro.MyControl.MyTextBox myTextBox1;

        private System.Windows.Forms.Label label1;

        private System.Windows.Forms.Label label2;

        private System.Windows.Forms.Label label3;

        private System.Windows.Forms.TextBox textBox1;

        private System.Windows.Forms.Label label4;

        private System.Windows.Forms.Label label5;

        private System.Windows.Forms.Label label6;

        private TorbeTro.MyControl.MyComboBox comboBox1;

        private TorbeTro.MyControl.MyComboBox comboBox2;

        private System.Windows.Forms.ToolStrip toolStrip1;

        private System.Windows.Forms.ToolStripButton toolStripButton1;

        private System.Windows.Forms.ToolStripButton toolStripButton2;

        private TorbeTro.MyControl.MyC1FlexGrid flexGrid1;

        private System.Windows.Forms.Label label7;

        private System.Windows.Forms.Panel panel1;

        private TorbeTro.MyControl.MyButtonPelmenia buttonPelmenia1;

        private TorbeTro.MyControl.MyTextBox myTextBox2;

        private TorbeTro.MyControl.MyTextBox myTextBox3;

        private TorbeTro.MyControl.MyC1FlexGrid flexGrid2;

        private System.Windows.Forms.GroupBox groupBox1;

        private System.Windows.Forms.GroupBox groupBox2;

        private System.Windows.Forms.GroupBox groupBox3;

        private System.Windows.Forms.Panel panel2;

        private System.Windows.Forms.Label label8;

        private System.Windows.Forms.ToolStripButton toolStripButton3;

        private TorbeTro.MyControl.MyTextBox myTextBox4;

        private System.Windows.Forms.Label label9;

        private System.Windows.Forms.Label label10;

        private TorbeTro.MyControl.MyTextBox myTextBox5;

        private TorbeTro.MyControl.MyDateTimePicker dateTimePicker1;

        private System.Windows.Forms.TextBox textBox2;

        public Frm辅助检查单(string kind, string arg1, string arg2, string arg3, string arg4, ref System.Data.DataTable sourceTable, ref System.Data.DataTable resultTable, System.DateTime date)
        {
            _cfgl = new Configuration.Models.Cfgl();
            _common = new valvalio.MyClass.MyCommon();
            _bindingSource1 = new BindingSource();
            _bindingSource2 = new BindingSource();
            _bindingSource3 = new BindingSource();
            _value1 = "";
            _value2 = "";
            // The ref parameters are copied into fields, so later work goes to the objects the
            // caller passed in. Adding rows to _resultTable changes the caller's table.
            _sourceTable = sourceTable;
            _arg1 = arg1;
            _arg2 = arg2;
            _arg3 = arg3;
            _arg4 = arg4;
            _kind = kind;
            _resultTable = resultTable;
            _date = date;
            InitializeComponent();
            // RefreshData needs both the controls and the stored arguments, so it runs after
            // InitializeComponent and after every field above is set.
            RefreshData();
        }

        private void CloseButton_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void FocusTextBox_Handler(object sender, System.EventArgs e)
        {
            textBox1.Focus();
        }

        private void RefreshButton_Click(object sender, System.EventArgs e)
        {
            RefreshData();
        }

        private void ToolStripButton_Click(object sender, System.EventArgs e)
        {
            // Passes sender through so HandleSelection can tell toolStripButton3 apart from the
            // buttons that add items.
            HandleSelection(sender, e);
        }


        /// <summary>The exam items of the source table and an empty list of those chosen; the patient's details on show.</summary>
        private void RefreshData()
        {
            myTextBox1.Text = _arg1;
            myTextBox2.Text = _arg2;
            myTextBox3.Text = _arg3;
            myTextBox4.Text = _arg4;
            comboBox1.Text = _kind;
            dateTimePicker1.Value = _date;
            // Copy takes the schema and the rows, so the grid can be changed without touching the
            // caller's catalogue. A null source gives an empty table with no columns.
            _table1 = _sourceTable == null ? new DataTable() : _sourceTable.Copy();
            _bindingSource1.DataSource = _table1;
            flexGrid1.DataSource = _bindingSource1;
            Configuration.Models.Cfgl.SetCaptions(flexGrid1, "xmbm:编码,xmmc:项目名称,dj:单价");
            // Clone takes only the schema, so the chosen list starts empty with the result table's
            // columns, and its rows can later be imported there. resultTable must not be null
            // here.
            _table2 = _resultTable.Clone();
            _bindingSource2.DataSource = _table2;
            flexGrid2.DataSource = _bindingSource2;
            Configuration.Models.Cfgl.SetCaptions(flexGrid2, "XY_YM:项目名称,XY_ZJL:数量,XY_SJ:单价");
            label7.Text = "";
        }

        /// <summary>
        /// 选择 (or a double-click) puts the exam item into the chosen list; 确定 adds the chosen items to the prescription
        /// (state A) with the purpose in their usage.
        /// </summary>
        private void HandleSelection(object sender, System.EventArgs e)
        {
            // Makes sure the chosen list and its binding exist before any row is added.
            if (_table2 == null) RefreshData();
            if (sender != toolStripButton3)
            {
                if (!(_bindingSource1.Current is DataRowView v)) return;
                _selectedRow = v.Row;
                // Single quotes are doubled for the filter, so a code A'1 becomes 'A''1'. A code
                // already in the list is skipped, so each item appears at most once.
                if (_table2.Select("XMBM='" + _selectedRow["xmbm"].ToString().Replace("'", "''") + "'").Length > 0) return;
                DataRow dr = _table2.NewRow();
                // An empty kind falls back to 检查, so every row gets a type.
                dr["LX"] = comboBox1.Text.Length > 0 ? comboBox1.Text : "检查";
                dr["XMBM"] = _selectedRow["xmbm"];
                dr["XY_YM"] = _selectedRow["xmmc"];
                dr["XY_DW"] = "次";
                dr["XY_SJ"] = TorbeTro.SelteVia.ZnGeneral.GetValueDecimal(_selectedRow["dj"]);
                // Quantity starts at 1 and XY_SE copies the unit price. For example, a dj of 25.50
                // gives XY_SJ 25.50, XY_ZJL 1 and XY_SE 25.50.
                dr["XY_ZJL"] = 1m;
                dr["XY_SE"] = dr["XY_SJ"];
                _table2.Rows.Add(dr);
                // The count shown is the length of the whole list, not the number of items added
                // this time.
                label7.Text = "已选 " + _table2.Rows.Count + " 项";
                return;
            }
            // Confirming an empty list shows a message and leaves the dialog open.
            if (_table2.Rows.Count == 0) { TorbeTro.SelteVia.ZnGeneral.JbMess("请先选择检查项目！"); return; }
            if (_state == "A")
                foreach (DataRow dr in _table2.Rows)
                {
                    // Every row gets the text of myTextBox5 before it is imported, so the copies
                    // in the result table carry that text too.
                    dr["XY_YH"] = myTextBox5.Text;
                    // ImportRow copies the row's values and row state into the caller's table. The
                    // rows in _table2 stay where they are.
                    _resultTable.ImportRow(dr);
                }
            // Set whatever _state holds, so the dialog can return OK without importing anything
            // when the state is not A.
            DialogResult = DialogResult.OK;
        }
    }
}
