using System.Data;
using System.Windows.Forms;
using TorbeTro.MyControl;
using TorbeTro.SelteVia;
namespace DaldeLin.FrmBl
{
    public partial class FrmAddBl : Form
    {
        private readonly valvalio.MyClass.MyCommon _myCommon=new valvalio.MyClass.MyCommon();
        readonly BindingSource _bindingSource=new BindingSource();
        private DataTable _dataTable;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private DataRow[] _drMb;
        private TorbeTro.MyControl.MyPanel myPanel1;
        private TorbeTro.MyControl.MyPanel myPanel2;
        private TreeView treeView1;
        private ImageList imageList1;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia1;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia2;
        private SplitContainer splitContainer1;
        private TorbeTro.MyControl.MyDataGridView myDataGridView1;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia3;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia4;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia5;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia6;
        private TextBox textBox1;
        private Label label1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Stays null until a template is chosen, so callers must check it before use.
        /// </summary>
        public DataRow[] DrMb { get => _drMb; set => _drMb = value; }

        /// <summary>
        /// The table is passed by ref but only the reference is stored. Reassigning the local field
        /// does not change the caller's variable.
        /// </summary>
        public FrmAddBl(ref DataTable dataTable)
        {
            _dataTable = dataTable;
            InitializeComponent();
        }
    }
}
