/*
 * Modal editor for one vaccine catalogue entry. On load, SqBind.Show receives the row passed in,
 * which is null for a new entry. On save, SqBind.Fill copies the controls into a
 * VaccineCatalogItem, which is then added or updated through JtgrkmyymbLogic depending on that
 * same row. Closing with DialogResult.OK ends the dialog. The list screen that opens it searches
 * again once it closes, whether or not anything was saved.
 */
using System;
using System.Data;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using App.Model;

namespace ZendaDex.EditForms
{
    public partial class JtgrkmyymbEditor : Form
    {
        private readonly DataTable _dt;
        /// <summary>
        /// A null row means the save inserts; a given row means the save updates.
        /// </summary>
        private System.Data.DataRow _row;
        /// <summary>
        /// The list screen passes 新增 for a null row and 修改 otherwise.
        /// </summary>
        private readonly string _strState;
        private string _strId;
        private TorbeTro.MyControl.MyPanel panel1;
        private TorbeTro.MyControl.MyPanel panel2;
        private TorbeTro.MyControl.MyButtonPelmenia btnSave;
        private TorbeTro.MyControl.MyButtonPelmenia btnClose;
        private Label label1;
        private TorbeTro.MyControl.MyTextBox textBox1;
        private TorbeTro.MyControl.MyTextBox textBox2;
        private Label label2;
        private TorbeTro.MyControl.MyTextBox textBox3;
        private Label label3;
        private Label label4;
        private Label label5;
        private TorbeTro.MyControl.MyComboBox coboQjlb;
        private Label label6;
        private valvalio.MyContral.MyNumericUpDown numericUpDown1;
        private valvalio.MyContral.MyNumericUpDown numericUpDown2;
        private Label label7;
        private Label label8;
        private TorbeTro.MyControl.MyTextBox textBox4;
        private Label label9;
        private Label label10;
        private Label label11;
        private valvalio.MyContral.MyNumericUpDown numericUpDown3;
        private valvalio.MyContral.MyNumericUpDown numericUpDown4;
        private valvalio.MyContral.MyNumericUpDown numericUpDown5;
        private Label label12;
        private Label label13;
        private TorbeTro.MyControl.MyTextBox textBox5;
        private Label label14;
        private TorbeTro.MyControl.MyComboBox comboBox2;
        private TorbeTro.MyControl.MyTextBox textBox6;
        private Label label15;
        private Label label16;
        private Label label17;
        private TorbeTro.MyControl.MyTextBox textBox7;
        private Label label18;
        private TorbeTro.MyControl.MyDateTimePicker dateTimePicker1;
        private TorbeTro.MyControl.MyTextBox textBox8;
        private valvalio.MyContral.MyNumericUpDown numericUpDown6;
        private Label label19;
        private valvalio.MyContral.MyNumericUpDown numericUpDown7;
        private readonly ZendaDex.Logic.JtgrkmyymbLogic _bll = new ZendaDex.Logic.JtgrkmyymbLogic();
        private readonly App.Model.VaccineCatalogItem _model = new App.Model.VaccineCatalogItem();
        private readonly valvalio.MyClass.MyCommon _myCommon = new valvalio.MyClass.MyCommon();
        private System.ComponentModel.IContainer components = null;

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public JtgrkmyymbEditor(DataTable dt, DataRow row, string strState)
        {
            // The arguments are stored before InitializeComponent, so they are in place by the
            // time the Load and Shown handlers run.
            _dt = dt; _row = row; _strState = strState;
            
            InitializeComponent();
        }
        #endregion

        #region 函数
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Editor_Shown(object sender, EventArgs e)
        {
            // Focus is set in Shown, once the form is visible, so coboQjlb is the first control to
            // take input.
            coboQjlb.Focus();
        }

        private void LoadRecord(object sender, EventArgs e)
        {
            // The row is handed over as it is, null for a new entry.
            ZendaDex.FrmSQ.SqBind.Show(this, _row);
        }

        /// <summary>Writes the vaccine (new when no row was given).</summary>
        private void SaveButton_Click(object sender, EventArgs e)
        {
            // Fill receives both the model and the row. After it, only the row's null test decides
            // the next step.
            ZendaDex.FrmSQ.SqBind.Fill(this, _model, _row);
            // Add for a new entry, Update for one opened from the list.
            if (_row == null) _bll.Add(_model); else _bll.Update(_model);
            // Setting DialogResult ends the modal dialog with OK.
            DialogResult = DialogResult.OK;
        }
        #endregion
    }
}
