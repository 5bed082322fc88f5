using System;
using System.Data;
using System.Windows.Forms;
using TorbeTro.MyControl;
namespace DaldeLin.FrmBl
{
    public partial class FrmBlMain : Form
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _zyh;
        private DataTable _dataTable1;
        private DataTable _dataTable2;
        private DataTable _dataTable3;
        private string _runStr;
        private bool _changed;
        readonly string _runType;
        /// <summary>
        /// Callers set the patient number through this property before loading.
        /// </summary>
        public string strZyh { get => _zyh; set => _zyh = value; }
        readonly valvalio.MyClass.MyCommon _myCommon=new valvalio.MyClass.MyCommon();
        readonly BindingSource _bindingSource1=new BindingSource();
        readonly BindingSource _bindingSource2=new BindingSource();
        private SplitContainer splitContainer1;
        private SplitContainer splitContainer2;
        private TorbeTro.MyControl.MyPanel myPanel1;
        private TorbeTro.MyControl.MyPanel myPanel2;
        private ImageList imageList1;
        private Label label1;
        private TorbeTro.MyControl.MyComboBox myComboBox1;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private valvalio.MyWords.MyWord myWord1;
        private ToolStripButton toolStripButton3;
        private TorbeTro.MyControl.MyPanel myPanel3;
        private Label label2;
        private ToolStripButton toolStripButton4;
        private ToolStripButton toolStripButton5;
        private ToolStripButton toolStripButton6;
        private ToolStripButton toolStripButton7;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton toolStripButton8;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton toolStripButton9;
        private Label label3;
        private Panel panel1;
        private TorbeTro.MyControl.MyPanel myPanel4;
        private TextBox textBox1;
        private Label label4;
        private TorbeTro.MyControl.MyC1FlexGrid myC1FlexGrid1;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia1;
        private TorbeTro.MyControl.MyC1FlexGrid myC1FlexGrid2;
        private ToolStripButton toolStripButton10;
        private Panel panel2;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia2;
        private TextBox textBox2;
        private Panel panel3;
        private TorbeTro.MyControl.MyComboBox myComboBox2;
        private System.ComponentModel.IContainer components = null;

        public FrmBlMain(string runType)
        {
            // The run type is upper-cased once, so later comparisons must use upper-case values; a
            // null argument throws here.
            _runType = runType.ToUpper();
            InitializeComponent();
        }

        private void ToolStripButtonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void ToolStripButtonRefresh_Click(object sender, EventArgs e)
        {
            // Refresh rebuilds the whole category tree.
            LoadTree();
        }

        /// <summary>The template categories into the category grid.</summary>
        private void LoadTree()
        {
            _dataTable1 = MyBlClass.GetKbType();
            _bindingSource1.DataSource = _dataTable1;
            myC1FlexGrid1.DataSource = _bindingSource1;
        }

        private void FrmBlMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The word editor is disposed when the form closes, so it must not be used after
            // closing.
            myWord1.Dispose();
        }
    }
}
