using C1.Win.C1FlexGrid;
using System.Windows.Forms;
using TorbeTro.MyControl;
using TorbeTro.SelteVia;
using System.Data;

namespace TorbeTro.ZnForm
{
    public partial class FrmExcelToDt : Form
    {
        private DataTable _dt1;
        private DataTable _dt2;
        private BindingSource _bs;
        private DataTable _dt3;
        private readonly bool _bHbw;
        private TextBox textBox1;
        private Button button1;
        private Label label1;
        private MyComboBox myComboBox1;
        private Label label2;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private Label label3;
        private Panel panel1;
        private MyC1FlexGrid myC1FlexGrid1;
        private ToolStripButton toolStripButton3;
        private readonly string _strHbw = "";
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Constructor for the mode keyed by strHbw; _bHbw marks which constructor was used.
        /// </summary>
        public FrmExcelToDt(string strHbw)
        {
            _strHbw = strHbw;
            _bHbw = true;
            InitializeComponent();
        }

        /// <summary>
        /// Constructor for the mode that takes two tables; dt is kept in _dt3 and dt4 in _dt1.
        /// </summary>
        public FrmExcelToDt(DataTable dt, DataTable dt4)
        {
            _dt3 = dt;
            _dt1 = dt4;
            _bHbw = false;
            InitializeComponent();
        }
    }
}
