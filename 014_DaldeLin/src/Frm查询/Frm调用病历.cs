/*
 * Read-only viewer of a patient's written records. A caller may set _drFzxx and _runDtTbbl before
 * the form loads, and loading then shows that patient with those records; otherwise the user
 * queries tb_blfzxx1 and the current match's TB_BLNR rows are read. The category list filters the
 * records by name, the current record's RTF goes into the read-only myWord1 editor, and print
 * sends it to the printer.
 */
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

        public DataTable _runDtTbbl { get => _dtTbbl; set => _dtTbbl = value; }
        public DataRow _drFzxx { get => _fzxxRow; set => _fzxxRow = value; }

        public Frm调用病历()
        {
            InitializeComponent();
        }

        private void Frm调用病历_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Releases the editor while the form closes.
            myWord1.Dispose();
        }

        private void Panel_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>The patient and records handed in by a caller, else none until a query; the text is only read here.</summary>
        private void Frm调用病历_Load(object sender, System.EventArgs e)
        {
            // Set before any text is loaded, so no record can be edited here.
            myWord1.textControl1.ReadOnly = true;
            // A handed-in record table is used as given; if it is null, the records are read from
            // TB_BLNR.
            if (_drFzxx != null) ShowPatient(_drFzxx, _runDtTbbl);
        }

        /// <summary>Patients (tb_blfzxx1) whose 住院号, 病案号 or name holds the text; the first one's records are shown.</summary>
        private void Query(object sender, System.EventArgs e)
        {
            // Substring match on any of the three columns, ordered by 住院号.
            _dataTable2 = TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql("select * from tb_blfzxx1 where xx_zyh like @q or xx_bah like @q or xx_xm like @q order by xx_zyh",
                new[] { new System.Data.SqlClient.SqlParameter("@q", "%" + textBox1.Text.Trim() + "%") });
            _bindingSource2.DataSource = _dataTable2;
            DaldeLin.FrmBl.MyBlClass.ShowGrid(myC1FlexGrid2, _bindingSource2, "xx_zyh:住院号,xx_bah:病案号,xx_xm:姓名,xx_xb:性别,xx_ks:科室,xx_ryrq:入院日期,xx_cyrq:出院日期");
            // Shows the first match; with no match, the previous patient stays.
            PatientChanged(null, null);
        }

        private void PatientChanged(object sender, System.EventArgs e)
        {
            // Does nothing while no patient is current.
            if (_bindingSource2.Current is DataRowView v) ShowPatient(v.Row, null);
        }

        /// <summary>The patient's records (TB_BLNR, unless handed in) in the record list; their categories in the 类别 list.</summary>
        private void ShowPatient(DataRow dr, DataTable dtBl)
        {
            _drFzxx = dr;
            label2.Text = dr["xx_zyh"] + "  " + dr["xx_xm"];
            // Read by the patient's xx_zyh when no table is handed in.
            _runDtTbbl = dtBl ?? TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql("select * from TB_BLNR where zyh=@zyh order by rq",
                new[] { new System.Data.SqlClient.SqlParameter("@zyh", dr["xx_zyh"].ToString()) });
            myComboBox1.Items.Clear();
            myComboBox1.Items.Add("所有");
            // Distinct record names in order of first appearance, after 所有.
            foreach (DataRow r in _runDtTbbl.Rows) if (!myComboBox1.Items.Contains(r["mc"].ToString())) myComboBox1.Items.Add(r["mc"].ToString());
            _bindingSource1.DataSource = _runDtTbbl;
            // Starts on 所有, the choice that means no category filter.
            myComboBox1.Text = "所有";
            DaldeLin.FrmBl.MyBlClass.ShowGrid(myC1FlexGrid1, _bindingSource1, "mc:病历,rq:日期,czy:医生");
            // Shows the current record, or an empty viewer when there is none.
            RecordChanged(null, null);
        }

        /// <summary>Only the records of the chosen category (所有: all).</summary>
        private void CategoryChanged(object sender, System.EventArgs e)
        {
            // e.g. 入院记录 gives mc='入院记录'; quotes in the name are doubled.
            _bindingSource1.Filter = myComboBox1.Text == "所有" ? "" : "mc='" + myComboBox1.Text.Replace("'", "''") + "'";
        }

        /// <summary>The chosen record's text in the viewer.</summary>
        private void RecordChanged(object sender, System.EventArgs e)
        {
            // With no current record, an empty text is loaded.
            _runStr = _bindingSource1.Current is DataRowView v ? v["nr"].ToString() : "";
            myWord1.textControl1.Load(_runStr, TXTextControl.StringStreamType.RichTextFormat);
        }

        private void Print(object sender, System.EventArgs e)
        {
            // With no record chosen, a message shows instead.
            if (_bindingSource1.Current == null) TorbeTro.SelteVia.ZnGeneral.JbMess("请先选择病历！");
            else myWord1.textControl1.Print(Text);
        }
    }
}
