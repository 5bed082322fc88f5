/*
 * Adds or edits one registration. The browse form passes its table, the row (null for add) and a
 * mode. LoadRecord shows the row, Submit fills the reused DeathRegistration and adds or updates it
 * through SqSwdjb, and ReasonClick opens FrmSqSwdjbE1 on the same row for place and cause.
 */
namespace ZendaDex.FrmSQ
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;
    using BraraRen.MyContral;
    using TorbeTro.MyControl;
    using valvalio.MyContral;
    using ZendaDex.Logic;
    using App.Model;
    using valvalio.MyClass;

    public partial class FrmSqSwdjbEdit : Form
    {
        private readonly DataTable table;
        /// <summary>
        /// Null means add. It picks Add or Update in Submit and decides whether ReasonClick opens
        /// anything.
        /// </summary>
        private readonly DataRow row;
        private readonly string mode;
        private TorbeTro.MyControl.MyPanel panel1;
        private TorbeTro.MyControl.MyPanel panel2;
        private TorbeTro.MyControl.MyButtonPelmenia button1;
        private TorbeTro.MyControl.MyButtonPelmenia button2;
        private Label label1;
        private Label label2;
        private MyTextBox textBox1;
        private Label label3;
        private MyComboBox comboBox1;
        private Label label4;
        private MyTextBox textBox2;
        private Label label5;
        private MyTextBox textBox3;
        private TorbeTro.MyControl.MyPanel panel3;
        private MyDateTimePicker dateTimePicker1;
        private MyDateTimePicker dateTimePicker2;
        private Label label6;
        private Button button3;
        private TorbeTro.MyControl.MyPanel panel4;
        private Label label7;
        private Label label8;
        private Label label9;
        private Label label10;
        private Label label11;
        private Label label12;
        private Label label13;
        private Label label14;
        private Label label15;
        private Label label16;
        private Label label17;
        private readonly MyCommon common;
        private readonly SqSwdjb logic;
        private readonly DeathRegistration record;
        private IContainer components;

        public FrmSqSwdjbEdit(DataTable table, DataRow row, string mode)
        {
            this.logic = new SqSwdjb();
            this.record = new DeathRegistration();
            this.common = new MyCommon();
            this.table = table;
            this.row = row;
            this.mode = mode;
            this.InitializeComponent();
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            this.Submit();
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void SetInitialFocus(object sender, EventArgs e)
        {
            this.dateTimePicker1.Focus();
        }

        private void LoadRecord(object sender, EventArgs e)
        {
            SqBind.Show(this, row);
        }

        /// <summary>Saves the registration (new when no row was given).</summary>
        private void Submit()
        {
            SqBind.Fill(this, record, row);
            // Only row decides the call; the mode string from the browse form is not read here.
            if (row == null) logic.Add(record); else logic.Update(record);
            // Reached only when Add or Update returned without throwing, and it closes the modal
            // dialog with OK.
            DialogResult = DialogResult.OK;
        }

        /// <summary>Place and cause of death of a saved registration.</summary>
        private void ReasonClick(object sender, EventArgs e)
        {
            // A new registration has no row, so nothing opens until it has been saved and reopened
            // from the list. FrmSqSwdjbE1 saves on its own and writes into this same row, and its
            // dialog result is not read.
            if (row != null) new FrmSqSwdjbE1 { SourceRow = row }.ShowDialog();
        }

    }
}
