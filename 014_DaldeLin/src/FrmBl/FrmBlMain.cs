/*
 * Editor for one patient's written records. The caller may preset a 住院号 through strZyh before
 * loading; LoadPatient looks the patient up in tb_blfzxx1 and loads the patient's TB_BLNR rows
 * into the lower grid, and ShowRecord puts the current row's RTF text into the myWord1 editor. The
 * upper grid lists the TB_KBTYPE categories of the type chosen in the combo. New adds an in-memory
 * row of the current category, which Save writes through MyBlClass.Save. A patient has to be
 * loaded before a record can be created.
 */
using System;
using System.Data;
using System.Windows.Forms;
using TorbeTro.MyControl;
using TorbeTro.SelteVia;
namespace DaldeLin.FrmBl
{
    public partial class FrmBlMain : Form
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _zyh;
        private DataTable _dataTable1;
        /// <summary>
        /// The current patient's records; null until a patient is found, which New checks.
        /// </summary>
        private DataTable _dataTable2;
        /// <summary>
        /// Reloaded each time the template dialog opens.
        /// </summary>
        private DataTable _dataTable3;
        private string _runStr;
        /// <summary>
        /// Reset to false whenever a record is shown or saved.
        /// </summary>
        private bool _changed;
        readonly string _runType;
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
            // Upper-cased, so "mz" and "MZ" pick the same list entry; a null runType throws here.
            _runType = runType.ToUpper();
            InitializeComponent();
        }

        private void ToolStripButtonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void ToolStripButtonRefresh_Click(object sender, EventArgs e)
        {
            LoadTree();
        }

        /// <summary>The record categories of the chosen type (住院/门诊) into the category grid.</summary>
        private void LoadTree()
        {
            // A new table on every load, so the filter has to be set again on the next line.
            _dataTable1 = MyBlClass.GetKbType();
            _bindingSource1.DataSource = _dataTable1;
            // Keeps the categories whose lx equals the combo text, with quotes doubled; e.g. 门诊
            // gives lx='门诊'.
            _bindingSource1.Filter = "lx='" + myComboBox1.Text.Replace("'", "''") + "'";
            MyBlClass.ShowGrid(myC1FlexGrid1, _bindingSource1, "mc:病历类别,qz:前缀");
        }

        /// <summary>The types in the 类别 list (the run type's chosen), the categories, and the patient the caller set.</summary>
        private void FrmBlMain_Load(object sender, EventArgs e)
        {
            splitContainer1.SplitterDistance = 240;
            splitContainer2.SplitterDistance = 430;
            myComboBox1.Items.AddRange(new object[] { "住院", "门诊" });
            // Any run type other than MZ opens on 住院.
            myComboBox1.Text = _runType == "MZ" ? "门诊" : "住院";
            // Attached after the initial text is set, so that setting does not trigger a load
            // before the explicit one below.
            myComboBox1.SelectedIndexChanged += ToolStripButtonRefresh_Click;
            LoadTree();
            // Without a preset number, the form waits for the user to enter one.
            if (string.IsNullOrEmpty(strZyh)) return;
            textBox1.Text = strZyh;
            // Called directly; LoadPatient reads only the text box, not its arguments.
            LoadPatient(null, null);
        }

        /// <summary>The patient of the 住院号 (tb_blfzxx1) and the records written for him (TB_BLNR).</summary>
        private void LoadPatient(object sender, EventArgs e)
        {
            // Exact match on the trimmed number.
            DataTable dt = TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql("select * from tb_blfzxx1 where xx_zyh=@zyh",
                new[] { new System.Data.SqlClient.SqlParameter("@zyh", textBox1.Text.Trim()) });
            // When nothing is found, the message shows and the previously loaded patient and
            // records stay.
            if (dt.Rows.Count == 0)
            {
                ZnGeneral.JbMess("没有找到住院号为" + textBox1.Text.Trim() + "的病人！");
                return;
            }
            strZyh = textBox1.Text.Trim();
            label3.Text = dt.Rows[0]["xx_xm"] + "  " + dt.Rows[0]["xx_xb"] + "  " + dt.Rows[0]["xx_ks"];
            myWord1.DrTable = dt.Rows[0];
            _dataTable2 = TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql("select * from TB_BLNR where zyh=@zyh order by rq",
                new[] { new System.Data.SqlClient.SqlParameter("@zyh", strZyh) });
            // Rebinding makes the first record current.
            _bindingSource2.DataSource = _dataTable2;
            MyBlClass.ShowGrid(myC1FlexGrid2, _bindingSource2, "mc:病历,rq:日期,czy:医生");
            // Shows the current record, or an empty editor if the patient has none.
            ShowRecord(null, null);
        }

        /// <summary>The chosen record's text in the editor.</summary>
        private void ShowRecord(object sender, EventArgs e)
        {
            DataRowView v = _bindingSource2.Current as DataRowView;
            myWord1.textControl1.Load(v == null ? "" : v["nr"].ToString(), TXTextControl.StringStreamType.RichTextFormat);
            _changed = false;
        }

        /// <summary>A new record of the chosen category for the patient, begun empty in the editor.</summary>
        private void ToolStripButtonNew_Click(object sender, EventArgs e)
        {
            DataRowView lb = _bindingSource1.Current as DataRowView;
            // Needs both a loaded patient and a current category.
            if (_dataTable2 == null || lb == null)
            {
                ZnGeneral.JbMess("请先输入病人的住院号并选择病历类别！");
                return;
            }
            DataRow dr = _dataTable2.NewRow();
            dr["zyh"] = strZyh;
            // Links the record to the category by its id and copies the category name as the
            // record name.
            dr["kbid"] = lb["id"];
            dr["mc"] = lb["mc"];
            dr["rq"] = DateTime.Now;
            dr["czy"] = ZnPublicClass.StrCzy;
            dr["nr"] = "";
            // The row lives only in memory, with RowState Added, until Save.
            _dataTable2.Rows.Add(dr);
            // Rows.Add appends, so the last position holds the new row.
            _bindingSource2.MoveLast();
        }

        /// <summary>Saves the editor's text into the chosen record (a new one is added).</summary>
        private void ToolStripButtonSave_Click(object sender, EventArgs e)
        {
            DataRowView v = _bindingSource2.Current as DataRowView;
            if (v == null)
            {
                ZnGeneral.JbMess("请先新建病历！");
                return;
            }
            // The editor's whole content, as RTF, goes into _runStr.
            myWord1.textControl1.Save(out _runStr, TXTextControl.StringStreamType.RichTextFormat);
            v.Row["nr"] = _runStr;
            MyBlClass.Save(v.Row, v.Row.RowState == DataRowState.Added);
            // Added becomes Unchanged, so saving the same record again updates it instead of
            // inserting a second copy.
            v.Row.AcceptChanges();
            _changed = false;
            ZnGeneral.JbMess("病历已保存！");
        }

        private void ToolStripButtonDelete_Click(object sender, EventArgs e)
        {
            DataRowView v = _bindingSource2.Current as DataRowView;
            if (v == null || !ZnGeneral.JbMess("确定要删除" + v["mc"] + "吗？", "yesno")) return;
            // A row that was never saved exists only in memory, so only saved rows are deleted in
            // the database.
            if (v.Row.RowState != DataRowState.Added) TorbeTro.MyDataConnection.RunSqlCommon.RunDataDel(v.Row);
            v.Row.Delete();
            // Commits the deletion, so the row leaves the table and the grid.
            _dataTable2.AcceptChanges();
        }

        private void ToolStripButtonPrint_Click(object sender, EventArgs e)
        {
            myWord1.textControl1.Print(Text);
        }

        private void ToolStripButtonPreview_Click(object sender, EventArgs e)
        {
            myWord1.textControl1.PrintPreview(Text);
        }

        /// <summary>A text typed in FrmAddText goes into the record at the caret.</summary>
        private void ToolStripButtonInsert_Click(object sender, EventArgs e)
        {
            // The dialog is disposed after use; the typed text replaces the current selection.
            using (FrmAddText f = new FrmAddText())
                if (f.ShowDialog(this) == DialogResult.OK) myWord1.textControl1.Selection.Text = f.RunStr;
        }

        /// <summary>The templates chosen in FrmAddBl go into the record at the caret.</summary>
        private void ToolStripButtonTemplate_Click(object sender, EventArgs e)
        {
            // Templates joined to their category name as lbmc, ordered by a.lx, a.xh and then
            // b.xh.
            _dataTable3 = TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql("select b.*,a.mc as lbmc from TB_BLMB b join TB_KBTYPE a on b.kbid=a.id order by a.lx,a.xh,b.xh");
            using (FrmAddBl f = new FrmAddBl(ref _dataTable3))
            {
                if (f.ShowDialog(this) != DialogResult.OK) return;
                // Inserted one after another, in the order they are listed in DrMb.
                foreach (DataRow dr in f.DrMb)
                {
                    // rest is the length of the text outside the selection, which the insert does
                    // not change.
                    int at = myWord1.textControl1.SelectionStart, rest = myWord1.textControl1.TextLength - myWord1.textControl1.SelectionLength;
                    // Content starting with {\rtf goes in as RTF; anything else goes in as plain
                    // text.
                    if (dr["nr"].ToString().StartsWith(@"{\rtf")) myWord1.textControl1.SelectedRtf = dr["nr"].ToString();
                    else myWord1.textControl1.Selection.Text = dr["nr"].ToString();
                    // Moves the caret to the end of the inserted text: e.g. length 100 with 10
                    // characters selected at 40 gives rest 90; a 25-character insert makes the
                    // length 115, and 40 + 115 - 90 = 65, so the next template follows it.
                    myWord1.textControl1.Select(at + myWord1.textControl1.TextLength - rest, 0);
                }
            }
        }

        private void FrmBlMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Releases the editor while the form is closing.
            myWord1.Dispose();
        }
    }
}
