/*
 * Lets the user pick a template prescription from a grid and hands the chosen row back through
 * _drRun. When the caller's table is empty, the constructor loads the shared list and writes it
 * back through the ref parameter, so the caller keeps it for later opens.
 */
using System;
using System.Data;
using System.Windows.Forms;
using TorbeTro.MyControl;
using TorbeTro.SelteVia;
using Configuration.Models;

namespace ZenriRix.FrmFsz
{
    public partial class Frm调验方 : Form
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private DataRow _selectedRow;           /*选中的验方*/

        /// <summary>
        /// Null until OK is pressed with a row current; the caller reads it after the dialog
        /// returns OK.
        /// </summary>
        public DataRow _drRun
        {
            get { return _selectedRow; }
            set { _selectedRow = value; }
        }

        /*成员变量 */
        /*====================*/
        private readonly DataTable _prescriptions;
        private const string _strTable = "Cf_lfmainx";
        private readonly BindingSource _bindingSource = new BindingSource();
        private readonly string[] _columns = new[] { "zl_lx", "zl_mc", "zl_pym", "zl_wbm", "zl_flgx", "zl_lx0", "zl_lx1", "zl_lx2", "zl_lx3", "zl_lfsm" };
        private readonly Configuration.Models.GridSorter _zxycf = new Configuration.Models.GridSorter();
        private readonly string[] _sharedInfo;
        private readonly DataTable _sharedTable;
        private System.ComponentModel.IContainer components = null;

        private TextBox textBox1;
        private Label label1;
        private MyButtonPelmenia button1;
        private MyButtonPelmenia button2;
        private MyPanel panel1;
        private MyPanel panel2;
        private MyButtonPelmenia button3;
        private MyC1FlexGrid flexGrid1;
        private MyButtonPelmenia button4;

        /*构造函数*/
        /*===================*/
        public Frm调验方(ref DataTable prescriptions)
        {
            // Only an empty table triggers the load; the ref parameter replaces the caller's
            // variable, so a later open with that table skips this step.
            if (prescriptions.Rows.Count == 0)
            {
                // Fills _sharedTable through ref, which a readonly field allows only inside a
                // constructor; element 1 of the result feeds GetLf, so fewer than two elements
                // throw.
                _sharedInfo = _zxycf.GetGxCfLf(ref _sharedTable);
                prescriptions = FrmClass.GetLf(_sharedInfo[1], "中");
            }

            _prescriptions = prescriptions;
            O0O0ll10O110OO11ll1();
            ZenriRix.Cls.ZyQuery.Captions(this);
            // Binding comes after the control setup, since flexGrid1 is null before it.
            _bindingSource.DataSource = _prescriptions;
            flexGrid1.DataSource = _bindingSource;
        }

        /// <summary>The picked template prescription for the caller.</summary>
        private void Ok_Click(object sender, System.EventArgs e)
        {
            // With no current row the dialog stays open and _drRun keeps its value.
            if (!(_bindingSource.Current is DataRowView drv)) return;
            _drRun = drv.Row;
            DialogResult = DialogResult.OK;
        }
        /*功能函数 */
        /*===============*/
        /*事件  */
        /*=================*/
        private void FocusSearch(object sender, EventArgs e)
        {
            textBox1.Focus();
        }
        /*--------------------*/
    }
}
