/*
 * Adds or edits one user location binding. LoadRecord shows the given row in the controls through
 * SqBind.Show. Submit, run from the OK handler, fills the reused UserLocationRecord from the
 * controls and the row, adds or updates it through JmDwip, and closes the dialog with OK.
 */
namespace ZendaDex.FrmSQ
{
    using BraraRen.MyContral;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;
    using valvalio.MyContral;
    using ZendaDex.Logic;
    using App.Model;
    using TorbeTro.MyControl;
    using valvalio.MyClass;

    public partial class FrmJmDwipEdit : Form
    {
        private DataTable table;
        /// <summary>
        /// Null when FrmJmDwipBrow found no binding for the address; in that case Submit adds a
        /// binding instead of updating one.
        /// </summary>
        private DataRow row;
        private readonly string mode;
        private TorbeTro.MyControl.MyPanel panel1;
        private TorbeTro.MyControl.MyPanel panel2;
        private TorbeTro.MyControl.MyButtonPelmenia button1;
        private TorbeTro.MyControl.MyButtonPelmenia button2;
        private Label label1;
        private MyTextBox textBox1;
        private MyTextBox textBox2;
        private Label label2;
        private MyTextBox textBox3;
        private Label label3;
        private TorbeTro.MyControl.MyPanel panel3;
        private JmDwip logic;
        private UserLocationRecord record;
        private MyCommon common;
        private IContainer components;

        public FrmJmDwipEdit(DataTable table, DataRow row, string mode)
        {
            this.logic = new JmDwip();
            this.record = new UserLocationRecord();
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
            this.textBox1.Focus();
        }

        private void LoadRecord(object sender, EventArgs e)
        {
            SqBind.Show(this, row);
        }

        /// <summary>Saves the binding (new when no row was given).</summary>
        private void Submit()
        {
            SqBind.Fill(this, record, row);
            // Only row picks Add or Update. The mode string, which FrmJmDwipBrow sets to add or
            // edit in step with row, is not read here.
            if (row == null) logic.Add(record); else logic.Update(record);
            // Reached only when Add or Update returned without throwing. Setting it closes the
            // modal dialog with OK.
            DialogResult = DialogResult.OK;
        }

    }
}
