/*
 * Template picker fed a table of templates by its caller, each row carrying a category name (lbmc)
 * and a template name (mc). Loading adds one tree node per distinct category and binds the grid to
 * the table through a BindingSource, with only those two columns visible. The filter handler
 * narrows the view by the chosen category and the typed name. The OK button hands the picked rows
 * back through DrMb and closes with OK, so the caller reads DrMb after ShowDialog returns.
 */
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

        public DataRow[] DrMb { get => _drMb; set => _drMb = value; }

        public FrmAddBl(ref DataTable dataTable)
        {
            _dataTable = dataTable;
            InitializeComponent();
        }

        /// <summary>The templates' categories (lbmc) in the tree, the templates in the grid.</summary>
        private void FrmAddBl_Load(object sender, System.EventArgs e)
        {
            // The node key is the category name, so repeated categories share one node, and nodes
            // appear in order of first appearance.
            foreach (DataRow dr in _dataTable.Rows)
                if (!treeView1.Nodes.ContainsKey(dr["lbmc"].ToString())) treeView1.Nodes.Add(dr["lbmc"].ToString(), dr["lbmc"].ToString());
            _bindingSource.DataSource = _dataTable;
            myDataGridView1.DataSource = _bindingSource;
            foreach (DataGridViewColumn c in myDataGridView1.Columns) c.Visible = c.Name == "mc" || c.Name == "lbmc";
            // Indexing by name requires the table to have lbmc and mc columns.
            myDataGridView1.Columns["lbmc"].HeaderText = "类别";
            myDataGridView1.Columns["mc"].HeaderText = "模板";
        }

        /// <summary>The templates of the chosen category whose name holds the query text.</summary>
        private void Filter(object sender, System.EventArgs e)
        {
            // Single quotes are doubled, and [, % and * are wrapped in brackets so they match
            // literally in LIKE; e.g. category 内科 with text "a%b" gives lbmc='内科' and mc like
            // '%a[%]b%'.
            _bindingSource.Filter = (treeView1.SelectedNode == null ? "" : "lbmc='" + treeView1.SelectedNode.Text.Replace("'", "''") + "' and ")
                + "mc like '%" + textBox1.Text.Trim().Replace("'", "''").Replace("[", "[[]").Replace("%", "[%]").Replace("*", "[*]") + "%'";
        }

        /// <summary>The selected templates (else the current one) for the caller.</summary>
        private void myButtonPelmenia1_Click(object sender, System.EventArgs e)
        {
            var rows = new System.Collections.Generic.List<DataRow>();
            foreach (DataGridViewRow r in myDataGridView1.SelectedRows) rows.Add(((DataRowView)r.DataBoundItem).Row);
            // With nothing selected, the current row stands in.
            if (rows.Count == 0 && _bindingSource.Current != null) rows.Add(((DataRowView)_bindingSource.Current).Row);
            if (rows.Count == 0)
            {
                ZnGeneral.JbMess("请选择模板！");
                return;
            }
            // Set before DialogResult closes the form.
            DrMb = rows.ToArray();
            DialogResult = DialogResult.OK;
        }
    }
}
