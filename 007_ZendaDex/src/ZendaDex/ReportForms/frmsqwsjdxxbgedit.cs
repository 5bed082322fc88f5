using System;
using System.Data;
using System.Windows.Forms;
using BraraRen.MyContral;
using valvalio.MyClass;
using TorbeTro.MyFuncVar;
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

        /// <summary>
        /// InitializeComponent runs after the fields are set, so designer-wired handlers see the
        /// passed table, row and employee id.
        /// </summary>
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
        /// <summary>
        /// Focus goes to the change-content box once the form is visible. Calling Focus before that
        /// has no effect.
        /// </summary>
        private void FrmSqWsjdxxbgEdit_Shown(object sender, EventArgs e)
        {
            mytxtBgnr.Focus();
        }
    }
}
