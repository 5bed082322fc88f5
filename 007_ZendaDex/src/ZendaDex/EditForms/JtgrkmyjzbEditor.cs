/*
 * Modal form that edits one vaccination dose belonging to a card. The dose row, null for a new
 * dose, goes to SqBind.Show on load. On save, SqBind.Fill copies the controls into a
 * VaccinationDetail that takes its sq_sfdm from the parent card row, and the model is then added
 * or updated through JtgrkmymxbLogic. The parent row must be supplied, because save reads its
 * sq_sfdm column. Focus moves to the dose date picker once the form is on screen.
 */
using System;
using System.Data;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using App.Model;

namespace ZendaDex.EditForms
{
    public partial class JtgrkmyjzbEditor : Form
    {
        /// <summary>
        /// A null value makes the form create a new dose; otherwise the save updates this one.
        /// </summary>
        private readonly System.Data.DataRow _row;
        private readonly DataTable _dt;
        /// <summary>
        /// This is the card row. Its sq_sfdm ties the saved dose to the card's person.
        /// </summary>
        private readonly System.Data.DataRow _parentRow;
        private TorbeTro.MyControl.MyPanel panel1;
        private TorbeTro.MyControl.MyPanel panel2;
        private TorbeTro.MyControl.MyButtonPelmenia btnSave;
        private TorbeTro.MyControl.MyButtonPelmenia btnClose;
        private TorbeTro.MyControl.MyDateTimePicker dtJzsj;
        private Label label1;
        private TorbeTro.MyControl.MyTextBox textBox1;
        private Label label2;
        private Label label3;
        private TorbeTro.MyControl.MyDateTimePicker dateTimePicker2;
        private TorbeTro.MyControl.MyTextBox textBox2;
        private Label label4;
        private Label label5;
        private Label label6;
        private TorbeTro.MyControl.MyTextBox textBox3;
        private Label label7;
        private Label label8;
        private Label label9;
        private Label label10;
        private Label label11;
        private valvalio.MyContral.MyNumericUpDown numericUpDown1;
        private Label label12;
        private valvalio.MyContral.MyNumericUpDown numericUpDown2;
        private TorbeTro.MyControl.MyComboBox comboBox1;
        private TorbeTro.MyControl.MyComboBox comboBox2;
        private Label label13;
        private Label label14;
        private Label label15;
        private Label label16;
        private Label label17;
        private Label label18;
        private Label label19;
        private Label label20;
        private Label label21;
        private Label label22;
        private Label label23;
        private Label label24;
        private Label label25;
        private readonly App.Model.VaccinationDetail _model = new App.Model.VaccinationDetail();
        private readonly ZendaDex.Logic.JtgrkmymxbLogic _bll = new ZendaDex.Logic.JtgrkmymxbLogic();
        private readonly valvalio.MyClass.MyCommon _myCommon = new valvalio.MyClass.MyCommon();
        private System.ComponentModel.IContainer components = null;
        
        #region  构造函数
        public JtgrkmyjzbEditor(System.Data.DataRow row, DataTable dt, System.Data.DataRow parentRow)
        {
            _parentRow = parentRow;
            _row = row;
            _dt = dt;
            

           InitializeComponent();
        }
        #endregion

        #region  函数
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Focus is set in Shown because a control only takes focus once its form is visible.
        /// </summary>
        private void Editor_Shown(object sender, EventArgs e)
        {
            dtJzsj.Focus();
        }

        private void LoadRecord(object sender, EventArgs e)
        {
            ZendaDex.FrmSQ.SqBind.Show(this, _row);
        }

        /// <summary>Writes the dose of the card's child (new when no row was given).</summary>
        private void SaveButton_Click(object sender, EventArgs e)
        {
            ZendaDex.FrmSQ.SqBind.Fill(this, _model, _row);
            // This is set after Fill, so the card's 身份代码 replaces whatever Fill wrote. The
            // precondition is that _parentRow is not null and has an sq_sfdm column.
            _model.sq_sfdm = _parentRow["sq_sfdm"].ToString();
            // Add or Update is chosen by the same _row null test used when the form loaded.
            if (_row == null) _bll.Add(_model); else _bll.Update(_model);
            // DialogResult.OK closes the modal form and reports the save to the caller.
            DialogResult = DialogResult.OK;
        }
        #endregion
    }
}
