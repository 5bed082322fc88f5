/*
 * Edits one InvestigationRecord in a dialog. The constructor keeps the chosen row (null for a new
 * record) and the operator id. LoadRecord copies the row into the controls through SqBind.Show.
 * Saving copies the controls back into the model with SqBind.Fill, then adds or updates through
 * ReportLogic.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BraraRen.MyContral;
using valvalio.MyClass;
using valvalio.MyContral;
using TorbeTro.MyControl;
namespace ZendaDex.ReportForms
{
    /// <summary>
    /// 接收登记编辑页面
    /// </summary>
    public partial class RegistrationEditForm : Form
    {
        private readonly DataTable _dt;
        private DataRow _doTitle;
        readonly Logic.ReportLogic _SqWsjdxxdjBll = new Logic.ReportLogic();
        readonly App.Model.InvestigationRecord _SqWsjdxxdjModel = new App.Model.InvestigationRecord();
        readonly MyCommon _myCommon = new MyCommon();
        private readonly string _empid;
        private string _str;
        public RegistrationEditForm(DataTable dt, DataRow row, string empid)
        {
            _dt = dt;
            _doTitle = row;
            _empid = empid;
            InitializeComponent();
        }

        private void MybtnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FrmSqWsjdxxdjEdit_Shown(object sender, EventArgs e)
        {
            mytxtJssj.Focus();
        }

        private void LoadRecord(object sender, EventArgs e)
        {
            ZendaDex.FrmSQ.SqBind.Show(this, _doTitle);
            // Only a new record is prefilled with the operator id, and an existing row keeps its
            // stored value.
            if (_doTitle == null) myTextBox3.Text = _empid;
        }

        /// <summary>Writes the record (new when no row was given).</summary>
        private void SaveButton_Click(object sender, EventArgs e)
        {
            ZendaDex.FrmSQ.SqBind.Fill(this, _SqWsjdxxdjModel, _doTitle);
            // The same null test as LoadRecord picks insert or update. DialogResult is set to OK
            // after either path, which closes a form shown modally.
            if (_doTitle == null) _SqWsjdxxdjBll.Add(_SqWsjdxxdjModel); else _SqWsjdxxdjBll.Update(_SqWsjdxxdjModel);
            DialogResult = DialogResult.OK;
        }
    }
}
