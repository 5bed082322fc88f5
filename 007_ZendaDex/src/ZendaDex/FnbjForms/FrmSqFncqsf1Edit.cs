/*
 * Edits one first prenatal visit of a person. It is opened modally with the person's row as
 * _parentRow and the selected visit, or null for a new one, as _currentRow. LoadRecord hands the
 * whole form and the visit row to SqBind.Show. Saving hands them, with a PregnancyCheckupForm1
 * model, to SqBind.Fill, forces the model's sq_sfdm to the person's, and then adds or updates
 * through SqFncqsf1. A save sets DialogResult to OK, which closes the modal form so the calling
 * list can reload; the close button leaves it unset.
 */
using System;
using System.Data;
using System.Windows.Forms;
using valvalio.MyClass;
using TorbeTro;
using TorbeTro.MyControl;
using TorbeTro.SelteVia;
using ZendaDex.DALFactory;
using App.Model;


#pragma warning disable 1591

namespace ZendaDex.FnbjForms
{
    public partial class FrmSqFncqsf1Edit : System.Windows.Forms.Form
    {
        /// <summary>
        /// Null for a new visit. It decides between Add and Update on save, and saving does not
        /// change it because the form then closes.
        /// </summary>
        private System.Data.DataRow _currentRow;
        /// <summary>
        /// 新增 or 修改, chosen by the calling list from whether a row was selected.
        /// </summary>
        private readonly string _mode;
        /// <summary>
        /// The calling list's table, kept as given.
        /// </summary>
        private System.Data.DataTable _dataTable;
        /// <summary>
        /// The person's row. Only its sq_sfdm is used here, and that column must be present when
        /// saving.
        /// </summary>
        private readonly System.Data.DataRow _parentRow;
        /// <summary>
        /// Receives whatever string the caller passes in the fourth position; the first-visit list
        /// passes its own mode here.
        /// </summary>
        private readonly string _key;
        private readonly ZendaDex.Logic.SqFncqsf1 _logic = new ZendaDex.Logic.SqFncqsf1();
        /// <summary>
        /// One model per form; Fill writes into it before the save.
        /// </summary>
        private readonly App.Model.PregnancyCheckupForm1 _model = new App.Model.PregnancyCheckupForm1();
        private readonly valvalio.MyClass.MyCommon _common = new valvalio.MyClass.MyCommon();

        private System.ComponentModel.IContainer components = null;

        private TorbeTro.MyControl.MyPanel panel1;
        private TorbeTro.MyControl.MyPanel panel2;
        private TorbeTro.MyControl.MyButtonPelmenia myButton1;
        private TorbeTro.MyControl.MyButtonPelmenia myButton2;
        private TorbeTro.MyControl.MyPanel panel3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private TorbeTro.MyControl.MyTextBox textBox1;
        private System.Windows.Forms.Label label3;
        private TorbeTro.MyControl.MyComboBox comboBox1;
        private System.Windows.Forms.Label label4;
        private TorbeTro.MyControl.MyTextBox textBox2;
        private System.Windows.Forms.Label label5;
        private TorbeTro.MyControl.MyTextBox textBox3;
        private System.Windows.Forms.Label label6;
        private TorbeTro.MyControl.MyDateTimePicker dateTimePicker1;
        private TorbeTro.MyControl.MyComboBox comboBox2;
        private System.Windows.Forms.Label label7;
        private TorbeTro.MyControl.MyComboBox comboBox3;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private TorbeTro.MyControl.MyDateTimePicker dateTimePicker2;
        private TorbeTro.MyControl.MyTextBox textBox4;
        private System.Windows.Forms.Label label10;
        private TorbeTro.MyControl.MyTextBox textBox5;
        private System.Windows.Forms.Label label11;
        private TorbeTro.MyControl.MyTextBox textBox6;
        private System.Windows.Forms.Label label12;
        private TorbeTro.MyControl.MyComboBox comboBox4;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Button button1;
        private TorbeTro.MyControl.MyComboBox comboBox5;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Button button2;
        private TorbeTro.MyControl.MyDateTimePicker dateTimePicker3;
        private System.Windows.Forms.Label label15;
        private TorbeTro.MyControl.MyDateTimePicker dateTimePicker4;
        private System.Windows.Forms.Label label16;
        private TorbeTro.MyControl.MyTextBox textBox7;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private TorbeTro.MyControl.MyComboBox comboBox6;
        private System.Windows.Forms.Label label22;
        private TorbeTro.MyControl.MyComboBox comboBox7;
        private System.Windows.Forms.Label label23;
        private TorbeTro.MyControl.MyComboBox comboBox8;
        private System.Windows.Forms.Label label24;
        private TorbeTro.MyControl.MyComboBox comboBox9;
        private System.Windows.Forms.Label label25;
        private TorbeTro.MyControl.MyComboBox comboBox10;
        private System.Windows.Forms.Label label26;
        private TorbeTro.MyControl.MyComboBox comboBox11;
        private System.Windows.Forms.Label label27;
        private TorbeTro.MyControl.MyComboBox comboBox12;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label34;
        private TorbeTro.MyControl.MyTextBox textBox8;
        private System.Windows.Forms.Label label35;
        private TorbeTro.MyControl.MyTextBox textBox9;
        private System.Windows.Forms.Label label36;
        private TorbeTro.MyControl.MyTextBox textBox10;
        private System.Windows.Forms.Label label37;
        private TorbeTro.MyControl.MyTextBox textBox11;
        private System.Windows.Forms.Label label38;
        private TorbeTro.MyControl.MyTextBox textBox12;
        private System.Windows.Forms.Label label39;
        private TorbeTro.MyControl.MyTextBox textBox13;
        private System.Windows.Forms.Label label40;
        private TorbeTro.MyControl.MyTextBox textBox14;
        private System.Windows.Forms.Label label41;
        private TorbeTro.MyControl.MyTextBox textBox15;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label43;
        private TorbeTro.MyControl.MyTextBox textBox16;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label46;
        private TorbeTro.MyControl.MyTextBox textBox17;
        private System.Windows.Forms.Label label47;
        private TorbeTro.MyControl.MyTextBox textBox18;
        private System.Windows.Forms.Label label48;
        private TorbeTro.MyControl.MyTextBox textBox19;
        private System.Windows.Forms.Label label49;
        private TorbeTro.MyControl.MyTextBox textBox20;
        private System.Windows.Forms.Label label50;
        private TorbeTro.MyControl.MyTextBox textBox21;
        private System.Windows.Forms.Label label51;
        private TorbeTro.MyControl.MyTextBox textBox22;
        private TorbeTro.MyControl.MyTextBox textBox23;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label53;
        private TorbeTro.MyControl.MyTextBox textBox24;
        private TorbeTro.MyControl.MyTextBox textBox25;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label label57;
        private TorbeTro.MyControl.MyComboBox comboBox13;
        private System.Windows.Forms.Label label58;
        private TorbeTro.MyControl.MyComboBox comboBox14;
        private System.Windows.Forms.Button button3;
        private TorbeTro.MyControl.MyComboBox comboBox15;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label60;
        private TorbeTro.MyControl.MyComboBox comboBox16;
        private System.Windows.Forms.Label label61;
        private TorbeTro.MyControl.MyComboBox comboBox17;
        private System.Windows.Forms.Label label62;
        private TorbeTro.MyControl.MyButtonPelmenia myButton3;
        private valvalio.MyContral.MyNumericUpDown numericUpDown1;
        private valvalio.MyContral.MyNumericUpDown numericUpDown2;
        private valvalio.MyContral.MyNumericUpDown numericUpDown3;

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// Stores the caller's values before InitializeComponent builds the controls.
        /// </summary>
        public FrmSqFncqsf1Edit(string mode, System.Data.DataRow parentRow, System.Data.DataRow currentRow, string key, System.Data.DataTable dataTable)
        {
            this._key = key;
            _mode = mode;
            this._parentRow = parentRow;
            _currentRow = currentRow;
            _dataTable = dataTable;
            InitializeComponent();
        }

        private void OnFormShown(object sender, System.EventArgs e)
        {
            // Puts the cursor in textBox6 once the form is visible; calling Focus before a control
            // is shown has no effect.
            this.textBox6.Focus();
        }

        private void OnHelpClick(object sender, System.EventArgs e)
        {
            TorbeTro.SelteVia.ZnGeneral.GetHelp(47);
        }

        #endregion

        private void LoadRecord(object sender, System.EventArgs e)
        {
            // Shows the visit row across the whole form rather than one panel. For a new visit the
            // row is null.
            ZendaDex.FrmSQ.SqBind.Show(this, _currentRow);
        }

        /// <summary>Writes the visit of the parent row's person (new when no row was given).</summary>
        private void SaveButton_Click(object sender, System.EventArgs e)
        {
            // Reads every control of the form into _model, with the visit row passed along.
            ZendaDex.FrmSQ.SqBind.Fill(this, _model, _currentRow);
            // Assigned after Fill, so it overrides any sq_sfdm that Fill set; the visit is always
            // filed under the parent's person.
            _model.sq_sfdm = _parentRow["sq_sfdm"].ToString();
            // Add for a new visit, Update otherwise. Their returned numbers are not checked.
            if (_currentRow == null) _logic.Add(_model); else _logic.Update(_model);
            // Closes the modal dialog with OK. The calling list reloads whatever the result.
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void CloseButton_Click(object sender, System.EventArgs e)
        {
            // Closes without saving; a modal form closed this way reports DialogResult.Cancel to
            // ShowDialog.
            Close();
        }
    }
}
