using System;
using System.Data;
using System.Windows.Forms;
using BraraRen.MyContral;
using WeifenLuo.WinFormsUI.Docking;
using TorbeTro.MyControl;
using TorbeTro.MyFuncVar;
using valvalio;
using valvalio.MyClass;
using valvalio.MyContral;
namespace ZendaDex.ReportForms
{
    public partial class ReportBrowseForm : DockContent
    {
        readonly MyCommon _myCommon = new MyCommon();
 
        /// <summary>
        /// The service field is created with the form, so the factory lookup runs before
        /// InitializeComponent.
        /// </summary>
        readonly Logic.ReportService3 _SqWsjdxxbgBll = new Logic.ReportService3();
        DataTable _dt = new DataTable();
        /// <summary>
        /// The grid binds through this BindingSource, so filtering and position do not touch the
        /// table directly.
        /// </summary>
        readonly BindingSource _bs = new BindingSource();
        public ReportBrowseForm()
        {
            InitializeComponent();
        }
        private void MybtnRefresh_Click(object sender, EventArgs e)
        {
            Refresh_date();
        }
        /// <summary>
        /// A double-click goes through the same path as the edit button, so both stay in step.
        /// </summary>
        private void DataGridView1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            MybtnEdite_Click(sender,e);
        }
        private void MybtnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
