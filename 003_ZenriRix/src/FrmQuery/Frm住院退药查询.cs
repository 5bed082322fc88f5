/*
 * Docked query of the lines in the Query_zy_cfq_xm source. LoadData sends the date range on
 * zy_zxsj and the trimmed text of txtInput to ZyQuery.Query, then binds the result to the grid
 * through one BindingSource. The second constructor also keeps a patient number in _patientNo.
 */
namespace ZenriRix.FrmQuery {
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;
    using WeifenLuo.WinFormsUI.Docking;
    using MyButtonPelmenia = TorbeTro.MyControl.MyButtonPelmenia;
    using MyC1FlexGrid = TorbeTro.MyControl.MyC1FlexGrid;
    using MyCommon = valvalio.MyClass.MyCommon;
    using MyLine = TorbeTro.MyControl.MyLine;
    using Mydatetime05 = valvalio.MyContral.Mydatetime05;
    using TTextBoxEx = BraraRen.MyContral.TTextBoxEx;

    public partial class Frm住院退药查询 : DockContent {
        private DataTable _dtResult;
        /// <summary>
        /// The query source name, fixed at compile time, which LoadData passes as the first
        /// argument to ZyQuery.Query.
        /// </summary>
        private const string _strTableName = "Query_zy_cfq_xm";
        /// <summary>
        /// Empty unless the constructor taking a patient number is used; readonly, so it cannot
        /// change after construction.
        /// </summary>
        private readonly string _patientNo = "";
        private Label lblInput;
        private TTextBoxEx txtInput;
        private Panel panelTop;
        private MyButtonPelmenia btnQuery;
        private Mydatetime05 dateRange;
        private MyC1FlexGrid grid;
        private ToolStrip toolStrip;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private ToolStripButton toolStripButton3;
        private ToolStripButton toolStripButton4;
        private Panel panelBottom;
        private Panel panelMain;
        private MyLine line;
        private Label lblTitle;
        private readonly MyCommon _myCommon = new MyCommon();
        private readonly BindingSource _bindingSource = new BindingSource();
        private IContainer components = null;

        public Frm住院退药查询() {
            this.InitializeComponent();
            ZenriRix.Cls.ZyQuery.Captions(this);
        }

        /// <summary>
        /// Sets _patientNo before InitializeComponent and then calls ZyQuery.Captions, the same
        /// order the parameterless constructor keeps.
        /// </summary>
        public Frm住院退药查询(string patientNo) {
            this._patientNo = patientNo;
            this.InitializeComponent();
            ZenriRix.Cls.ZyQuery.Captions(this);
        }

        /// <summary>The lines in the range, of the patient number typed (or given).</summary>
        private void LoadData() {
            // Leading and trailing spaces are trimmed, so " 5678 " is sent as "5678", and zy_zxsj
            // is passed again as the fifth argument. The new result replaces the previous
            // DataSource, so the grid never mixes two queries.
            this._bindingSource.DataSource = ZenriRix.Cls.ZyQuery.Query(_strTableName, "zy_zxsj", this.dateRange.RunQzrq, this.txtInput.Text.Trim(), "zy_zxsj");
            this.grid.DataSource = this._bindingSource;
        }

        private void btnClose_Click(object sender, EventArgs e) {
            base.Close();
        }
    }
}
