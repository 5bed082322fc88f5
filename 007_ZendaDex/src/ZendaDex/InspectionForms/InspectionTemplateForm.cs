/*
 * Pick list of prescription templates, given by the caller as a DataTable. ZolFandRefr binds the
 * table to the grid and binds txt_summaryName to the current row's cflr, so the text box follows
 * the grid selection. EditButton_Click opens FrmJkcfMbEdit, which changes the same table in place.
 * ExitButton_Click stores the current row in RunDrMb and returns OK, and FrmSqJkcfEdit reads that
 * row to fill name and content.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;

using valvalio.MyContral;
using BraraRen.MyContral;
using valvalio.MyClass;
using TorbeTro.MyControl;

namespace ZendaDex.InspectionForms
{
    public partial class InspectionTemplateForm : Form
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DataRow row;
        /// <summary>
        /// The initializer's empty table is replaced in the constructor by the caller's table. That
        /// table is shared with FrmJkcfMbEdit, so edits made there show up here.
        /// </summary>
        private readonly DataTable OldDt = new DataTable();
        private readonly BindingSource _JkcfmbBindingSource = new BindingSource();
        private readonly MyCommon myCom = new MyCommon();

        private IContainer components = null;
        private TorbeTro.MyControl.MyPanel panel_head;
        private TorbeTro.MyControl.MyPanel panel_main;
        private SplitContainer splitContainer1;
        private MyTextBox txt_summaryName;
        private TorbeTro.MyControl.MyPanel panel_mainDown;
        private TorbeTro.MyControl.MyButtonPelmenia buthelp;
        private TorbeTro.MyControl.MyButtonPelmenia butExit;
        private TorbeTro.MyControl.MyButtonPelmenia butModify;
        private TorbeTro.MyControl.MyButtonPelmenia butAdd;
        private BraraRen.MyContral.MyDataGridView gridview_Down;
        private TorbeTro.MyControl.MyButtonPelmenia butRefresh;
        /// <summary>
        /// Template handed back to the caller. It is null when the grid had no current row at exit.
        /// </summary>
        public DataRow RunDrMb
        {
            get => row;
            set => row = value;
        }

        public InspectionTemplateForm(DataTable Jkcfmb)
        {
            OldDt = Jkcfmb;
            InitializeComponent();
        }

        private void butRefresh_Click(object sender, EventArgs e)
        {
            ZolFandRefr();
        }

        /// <summary>The templates; the current one's 处方内容 below.</summary>
        private void ZolFandRefr()
        {
            _JkcfmbBindingSource.DataSource = OldDt;
            gridview_Down.DataSource = _JkcfmbBindingSource;
            // Existing bindings are cleared first, because adding a second binding for the Text
            // property throws in WinForms.
            txt_summaryName.DataBindings.Clear();
            txt_summaryName.DataBindings.Add("Text", _JkcfmbBindingSource, "cflr");
        }

        /// <summary>新增 / 修改 a template of this list.</summary>
        private void EditButton_Click(object sender, EventArgs e)
        {
            // butAdd gets a null row. Other buttons use the current row and do nothing when there
            // is none.
            DataRow dr = sender == butAdd || _JkcfmbBindingSource.Current == null ? null : ((DataRowView)_JkcfmbBindingSource.Current).Row;
            // "cfmc" names the column that FrmJkcfMbEdit writes the template name into.
            if (dr != null || sender == butAdd) new FrmJkcfMbEdit(dr, OldDt, "cfmc").ShowDialog();
        }

        /// <summary>Closing hands the current template back to the caller.</summary>
        private void ExitButton_Click(object sender, EventArgs e)
        {
            RunDrMb = _JkcfmbBindingSource.Current == null ? null : ((DataRowView)_JkcfmbBindingSource.Current).Row;
            // OK is returned even when RunDrMb is null; FrmSqJkcfEdit checks for null itself.
            DialogResult = DialogResult.OK;
        }
    }
}
