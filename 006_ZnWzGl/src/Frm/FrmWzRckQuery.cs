/*
 * A dockable query over the in and out records of WzClass.Rck within the range of datetime1. The
 * constructor fixes the mode in upper case. QueryData runs from both the refresh and the query
 * buttons: it builds the column, the LIKE pattern and the direction filter, runs one query through
 * RckQuery and binds the result to bindingSource1. It then writes the row count and the sum of je
 * into textBox1.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
namespace ZnWzGl.Frm
{
    public partial class FrmWzRckQuery : DockContent
    {
        /// <summary>
        /// Points at the form itself from the constructor on.
        /// </summary>
        public FrmWzRckQuery Demendset;
        private DataTable dataTable1;
        /// <summary>
        /// Upper case is set once in the constructor and compared against RK, CK, TK and TZ in
        /// QueryData.
        /// </summary>
        private readonly string mode;
        private string queryText1;
        private string queryText2;
        private string queryText3;
        /// <summary>
        /// Maps the texts offered in comboBox1 to column names; QueryData reads it on each run.
        /// </summary>
        private Hashtable hashtable1;
        private TorbeTro.MyControl.MyPanel panel1;
        private Label label1;
        private TorbeTro.MyControl.MyComboBox comboBox1;
        private BraraRen.MyContral.TTextBoxEx textBoxEx1;
        private TorbeTro.MyControl.MyButtonPelmenia button1;
        private TorbeTro.MyControl.MyButtonPelmenia button2;
        private TorbeTro.MyControl.MyButtonPelmenia button3;
        private TorbeTro.MyControl.MyButtonPelmenia button4;
        private TorbeTro.MyControl.MyButtonPelmenia button5;
        private TorbeTro.MyControl.MyButtonPelmenia button6;
        private TorbeTro.MyControl.MyPanel panel2;
        private Label label2;
        private TextBox textBox1;
        private TorbeTro.MyControl.MyC1FlexGrid flexGrid1;
        private valvalio.MyContral.Mydatetime01 datetime1;
        private CheckBox checkBox1;
        private readonly valvalio.MyClass.MyCommon myCommon = new valvalio.MyClass.MyCommon();
        private readonly BindingSource bindingSource1 = new BindingSource();
        private IContainer components = null;
        
        public FrmWzRckQuery(string queryMode)
        {
            // Upper-casing lets callers pass rk or Rk. queryMode must not be null, or ToUpper
            // throws before the form is built.
            this.mode = queryMode.ToUpper();
            this.Demendset = this;
            this.InitializeComponent();
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Accepts events and does nothing with them.
        /// </summary>
        private void IgnoreEvent(object sender, EventArgs e)
        {
        }

        private void RefreshButton_Click(object sender, EventArgs e)
        {
            // The refresh and query buttons share one path, so both apply the current filters
            // again.
            this.QueryData();
        }

        private void QueryButton_Click(object sender, EventArgs e)
        {
            this.QueryData();
        }

        /// <summary>The in/out lines of the date range: mode RK, CK, TK or TZ only receipts, issues, returns or adjustments;
        /// the chosen field starts with the text (模糊: contains it).</summary>
        private void QueryData()
        {
            // The combo's text is looked up in hashtable1; a missing key or a non-string value
            // falls back to mc. The result is spliced into the SQL text, not passed as a
            // parameter, so it must be a column name.
            this.queryText1 = this.hashtable1[this.comboBox1.Text] as string ?? "mc";
            // For example, the text " abc " gives abc% (starts with), and with checkBox1 ticked it
            // gives %abc% (contains). Empty text gives % or %%, which matches every non-null
            // value.
            this.queryText2 = (this.checkBox1.Checked ? "%" : "") + this.textBoxEx1.Text.Trim() + "%";
            // RK adds 入库, CK adds 出库, TK adds 退库, and TZ adds the four adjustment kinds. Any other
            // mode leaves this empty, so all directions are listed.
            this.queryText3 = this.mode == "RK" ? " and fx='入库'" : this.mode == "CK" ? " and fx='出库'" : this.mode == "TK" ? " and fx='退库'"
                : this.mode == "TZ" ? " and fx in ('报溢','报损','盘盈','盘亏')" : "";
            // rq>=@d1 and rq<@d2 makes the start inclusive and the end exclusive. The two date
            // pickers go to RckQuery with the SQL that names @d1 and @d2, and only the search
            // value is passed as a parameter.
            this.dataTable1 = ZnWzGl.WzClass.RckQuery("select fx, djh, rq, ck, ks, bm, mc, gg, dw, sl, dj, je from " + ZnWzGl.WzClass.Rck +
                " where rq>=@d1 and rq<@d2 and " + this.queryText1 + " like @v" + this.queryText3 + " order by rq, djh",
                this.datetime1.dateTimePicker1, this.datetime1.dateTimePicker2, new System.Data.SqlClient.SqlParameter("@v", this.queryText2));
            // Bound even when RckQuery returns null; the summary line below is then left as it
            // was.
            this.bindingSource1.DataSource = this.dataTable1;
            // For example, three rows with je of 10, 20.5 and 5 show "3 条，金额 35.50", with the sum
            // formatted to two decimals.
            if (this.dataTable1 != null)
                this.textBox1.Text = string.Format("{0} 条，金额 {1:0.00}", this.dataTable1.Rows.Count, TorbeTro.SelteVia.ZnGeneral.GetValueDecimal(this.dataTable1.Compute("sum(je)", "")));
        }
    }
}
