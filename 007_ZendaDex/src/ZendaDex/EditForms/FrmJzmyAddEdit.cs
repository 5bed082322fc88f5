/*
 * Modal dialog that records one vaccination dose for the person whose 身份代码 is passed in. On load
 * it fills the vaccine combo box from the item table and hands the given row to SqBind.Show. On
 * save it copies the controls into a VaccinationDetail model through SqBind.Fill, stamps the model
 * with that 身份代码, and adds or updates it through JtgrkmymxbLogic. A null row means a new dose, so
 * the one row reference decides both how the form starts and whether Add or Update runs.
 */
using System.Data;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using App.Model;

namespace ZendaDex.EditForms
{
    public partial class FrmJzmyAddEdit : Form
    {
        private readonly string _strState;
        private readonly System.Data.DataTable _Tb;
        /// <summary>
        /// A null row marks a new dose. Both LoadRecord and SaveButton_Click read this field.
        /// </summary>
        private System.Data.DataRow _row;
        private readonly System.Data.DataTable _TbItem;
        /// <summary>
        /// This is the 身份代码 written into sq_sfdm of the saved dose.
        /// </summary>
        private readonly string _strArg5;
        private readonly string _strArg6;
        private TorbeTro.MyControl.MyPanel panel1;
        private TorbeTro.MyControl.MyPanel panel2;
        private TorbeTro.MyControl.MyButtonPelmenia btnSave;
        private TorbeTro.MyControl.MyButtonPelmenia btnClose;
        private Label label1;
        private Label label2;
        private valvalio.MyContral.MyNumericUpDown numericUpDown1;
        private TorbeTro.MyControl.MyComboBox comboBox1;
        private Label label3;
        private TorbeTro.MyControl.MyDateTimePicker dtRzsj;
        private CheckBox checkBox1;
        private TorbeTro.MyControl.MyTextBox ctxtxm;
        private Label label4;
        private readonly valvalio.MyClass.MyCommon _myCommon = new valvalio.MyClass.MyCommon();

        private readonly ZendaDex.Logic.JtgrkmymxbLogic _bll = new ZendaDex.Logic.JtgrkmymxbLogic();

        private readonly App.Model.VaccinationDetail _model = new App.Model.VaccinationDetail();
        private System.ComponentModel.IContainer components = null;

        #region  构造函数
        /// <summary>
        /// FrmJzmyAddEdit
        /// </summary>
        public FrmJzmyAddEdit(string strState, System.Data.DataTable tb, System.Data.DataRow row, DataTable tbItem, string strArg5,string strArg6)
        {
            _strArg6 = strArg6; _strState = strState; _Tb = tb; _row = row; _TbItem = tbItem; _strArg5 = strArg5;
            InitializeComponent();
        }

        /// <summary>The vaccines of the list to choose from; the row's values when editing.</summary>
        private void LoadRecord(object sender, System.EventArgs e)
        {
            // DataSource is set before DisplayMember, so the combo box shows each row of _TbItem
            // by its ymqc column. The vaccine list screen searches on that same column.
            comboBox1.DataSource = _TbItem;
            comboBox1.DisplayMember = "ymqc";
            // The row is handed over as it is, which is null for a new dose.
            ZendaDex.FrmSQ.SqBind.Show(this, _row);
        }

        /// <summary>Writes the dose of the child whose 身份代码 came in (new when no row was given).</summary>
        private void SaveButton_Click(object sender, System.EventArgs e)
        {
            // Fill runs first. sq_sfdm is assigned after it, so the passed 身份代码 replaces whatever
            // Fill put there.
            ZendaDex.FrmSQ.SqBind.Fill(this, _model, _row);
            _model.sq_sfdm = _strArg5;
            // This is the same null test used on load: Add for a new dose, Update for an edited
            // one.
            if (_row == null) _bll.Add(_model); else _bll.Update(_model);
            // Setting DialogResult ends the modal dialog and returns OK to the caller of
            // ShowDialog.
            DialogResult = DialogResult.OK;
        }

        private void CloseButton_Click(object sender, System.EventArgs e)
        {
            Close();
        }
        #endregion
    }
}
