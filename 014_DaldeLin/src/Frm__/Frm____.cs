using System.Data;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using TorbeTro.MyControl;
namespace DaldeLin.Frm查询
{
    public partial class Frm调用病历 : DockContent
    {
        readonly valvalio.MyClass.MyCommon _myCommon = new valvalio.MyClass.MyCommon();
        private readonly DataTable _dtSource = null;
        readonly BindingSource _bindingSource1 = new BindingSource();
        readonly BindingSource _bindingSource2 = new BindingSource();
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private DataTable _dtTbbl;
        private DataTable _dataTable1;
        private DataTable _dataTable2;
        private string _runStr;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private DataRow _fzxxRow;
        private SplitContainer splitContainer1;
        private SplitContainer splitContainer2;
        private TorbeTro.MyControl.MyPanel myPanel1;
        private ImageList imageList1;
        private Label label1;
        private TorbeTro.MyControl.MyComboBox myComboBox1;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private valvalio.MyWords.MyWord myWord1;
        private TorbeTro.MyControl.MyPanel myPanel2;
        private Label label2;
        private Panel panel1;
        private TorbeTro.MyControl.MyPanel myPanel3;
        private TextBox textBox1;
        private Label label3;
        private TorbeTro.MyControl.MyC1FlexGrid myC1FlexGrid1;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia1;
        private TorbeTro.MyControl.MyC1FlexGrid myC1FlexGrid2;
        private ToolStripButton toolStripButton2;
        private ToolStripDropDownButton toolStripDropDownButton1;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem toolStripMenuItem2;
        private Panel panel2;
        private Panel panel3;
        private Label label4;
        private Label label5;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Public accessors let the caller hand in the record table and the selected row before the
        /// form is shown.
        /// </summary>
        public DataTable _runDtTbbl { get => _dtTbbl; set => _dtTbbl = value; }
        public DataRow _drFzxx { get => _fzxxRow; set => _fzxxRow = value; }

        public Frm调用病历()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The word editor is disposed explicitly when the form closes; any later use of myWord1 on
        /// this instance will fail.
        /// </summary>
        private void Frm调用病历_FormClosing(object sender, FormClosingEventArgs e)
        {
            myWord1.Dispose();
        }

        private void Panel_Paint(object sender, PaintEventArgs e)
        {
        }
    }
}
