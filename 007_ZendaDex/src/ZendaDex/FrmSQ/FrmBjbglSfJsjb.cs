/*
 * Lists one person's follow-up visits and lets the user add or change them on the same form.
 * LoadList fetches the rows whose sq_sfdm equals the code passed in and binds them to the grid
 * through bindingSource. Clicking a grid line makes its row current and shows it in the controls,
 * and NewRecord clears it. SaveRecord fills the shared HealthAssessmentForm from the controls,
 * adds or updates depending on whether a row is current, and then reloads the list, which clears
 * the current row again.
 */
namespace ZendaDex.FrmSQ
{
    using BraraRen.MyContral;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;
    using TorbeTro.MyControl;
    using TorbeTro.SelteVia;
    using valvalio.MyContral;
    using ZendaDex.Logic;
    using App.Model;
    using valvalio.MyClass;

    public partial class FrmBjbglSfJsjb : Form
    {
        private DataTable table;
        /// <summary>
        /// The visit being edited; null means the next save adds one. Only HandleGridCellMouse sets
        /// it to a row, while LoadList and NewRecord reset it.
        /// </summary>
        private DataRow row;
        /// <summary>
        /// Person code used both as the list filter and as sq_sfdm of every saved visit.
        /// </summary>
        private readonly string code;
        private readonly DataRow parentRow;
        private DataTable detailTable;
        private readonly int index;
        private readonly string mode;
        private TorbeTro.MyControl.MyPanel panel1;
        private TorbeTro.MyControl.MyPanel panel2;
        private TorbeTro.MyControl.MyButtonPelmenia button1;
        private TorbeTro.MyControl.MyButtonPelmenia button2;
        private Label label1;
        private TorbeTro.MyControl.MyPanel panel3;
        private Label label2;
        private Label label3;
        private Button button3;
        private Button button4;
        private Button button5;
        private Label label4;
        private BraraRen.MyContral.WhDataGridView dataGridView;
        private Label label5;
        private MyComboBox comboBox1;
        private Button button6;
        private MyComboBox comboBox2;
        private Label label6;
        private Label label7;
        private MyDateTimePicker dateTimePicker1;
        private Label label8;
        private MyComboBox comboBox3;
        private Label label9;
        private MyComboBox comboBox4;
        private Label label10;
        private MyComboBox comboBox5;
        private Label label11;
        private MyComboBox comboBox6;
        private Label label12;
        private MyComboBox comboBox7;
        private Label label13;
        private MyComboBox comboBox8;
        private Label label14;
        private MyComboBox comboBox9;
        private Label label15;
        private MyComboBox comboBox10;
        private Label label16;
        private MyComboBox comboBox11;
        private Label label17;
        private Label label18;
        private Label label19;
        private MyTextBox textBox1;
        private Label label20;
        private MyComboBox comboBox12;
        private Label label21;
        private Label label22;
        private MyDateTimePicker dateTimePicker2;
        private TextBox textBox2;
        private Label label23;
        private MyComboBox comboBox13;
        private Label label24;
        private MyComboBox comboBox14;
        private Label label25;
        private Label label26;
        private MyComboBox comboBox15;
        private MyComboBox comboBox16;
        private MyComboBox comboBox17;
        private MyComboBox comboBox18;
        private Label label27;
        private MyComboBox comboBox19;
        private MyComboBox comboBox20;

        private readonly MyCommon common;
        private readonly HealthAssessmentForm record;
        private readonly SqmbsfJsjb logic;
        private readonly BindingSource bindingSource;
        private readonly string[] values;
        private Label label28;
        private Button button7;
        private IContainer components;

        public FrmBjbglSfJsjb(string code, DataRow parentRow, int index, string mode)
        {
            this.logic = new SqmbsfJsjb();
            this.record = new HealthAssessmentForm();
            this.common = new MyCommon();
            this.bindingSource = new BindingSource();
            this.values = new string[4];
            this.mode = mode;
            this.code = code;
            this.parentRow = parentRow;
            this.index = index;
            this.InitializeComponent();
        }

        private static bool ValueCheck()
        {
            return true;
        }

        private void SetInitialFocus(object sender, EventArgs e)
        {
            this.comboBox1.Focus();
        }

        private void DataGridView_CellMouseEvent(object sender, DataGridViewCellMouseEventArgs e)
        {
            this.HandleGridCellMouse(sender, e);
        }

        /// <summary>The person's follow-up visits.</summary>
        private void LoadList(object sender, EventArgs e)
        {
            // SqBind.Where builds the filter from the column name and the code. The result
            // replaces the earlier table instead of merging into it.
            table = logic.GetTable(SqBind.Where("sq_sfdm", code));
            bindingSource.DataSource = table;
            dataGridView.DataSource = bindingSource;
            // Cleared because any earlier row came from the replaced table, so after every reload
            // the form starts in add mode.
            row = null;
        }

        /// <summary>The clicked visit comes into the fields and is the one saved next.</summary>
        private void HandleGridCellMouse(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A negative index is the column header, which has no record behind it.
            if (e.RowIndex < 0) return;
            // Indexed through bindingSource, the grid's data source, to reach the DataRow behind
            // the clicked line.
            row = ((DataRowView)bindingSource[e.RowIndex]).Row;
            SqBind.Show(this, row);
        }

        /// <summary>A new visit: the next save adds a row.</summary>
        private void NewRecord(object sender, EventArgs e)
        {
            row = null;
        }

        private void SaveRecord(object sender, EventArgs e)
        {
            SqBind.Fill(this, record, row);
            record.sq_sfdm = code;
            // Set after Fill so code and disease name always override what Fill produced.
            record.jbmc = "精神疾病";
            if (row == null) logic.Add(record); else logic.Update(record);
            // Reloading also resets row. For example, click visit A, change it and save: A is
            // updated. Press save again without clicking a line and a new visit is added.
            LoadList(sender, e);
        }

        private void CloseForm(object sender, EventArgs e)
        {
            Close();
        }

        private void HelpClick(object sender, EventArgs e)
        {
            TorbeTro.SelteVia.ZnGeneral.GetHelp(56);
        }


    }
}
