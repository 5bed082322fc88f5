/*
 * Edits one InfoChangeRecord in a dialog. The row passed in is null for a new record. LoadRecord
 * shows the row's values through SqBind.Show, and SaveButton_Click fills the model through
 * SqBind.Fill, then adds or updates it through ReportService3. ReportBrowseForm reloads its grid
 * after the dialog returns.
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
    public partial class FrmSqWsjdxxbgEdit : Form
    {
        private readonly DataTable _dt;
        private DataRow _doTitle;
        readonly Logic.ReportService3 _SqWsjdxxbgBll = new Logic.ReportService3();
        readonly App.Model.InfoChangeRecord _SqWsjdxxbgModel = new App.Model.InfoChangeRecord();
        readonly MyCommon _myCommon = new MyCommon();
        private readonly string _empid;
        private string _str;

        public FrmSqWsjdxxbgEdit(DataTable dt, DataRow row, string empid)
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
        private void FrmSqWsjdxxbgEdit_Shown(object sender, EventArgs e)
        {
            mytxtBgnr.Focus();
        }

        private void LoadRecord(object sender, EventArgs e)
        {
            ZendaDex.FrmSQ.SqBind.Show(this, _doTitle);
            // Only a new record is prefilled with the operator id in myTextBox3.
            if (_doTitle == null) myTextBox3.Text = _empid;
        }

        /// <summary>Writes the record (new when no row was given).</summary>
        private void SaveButton_Click(object sender, EventArgs e)
        {
            ZendaDex.FrmSQ.SqBind.Fill(this, _SqWsjdxxbgModel, _doTitle);
            // A null row means insert and any other row means update. DialogResult set to OK ends
            // the modal dialog.
            if (_doTitle == null) _SqWsjdxxbgBll.Add(_SqWsjdxxbgModel); else _SqWsjdxxbgBll.Update(_SqWsjdxxbgModel);
            DialogResult = DialogResult.OK;
        }
    }
}
