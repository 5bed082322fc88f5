/*
 * A dockable stocktake sheet. MakeSheet reads the WZ_XX materials matching the lb and ck patterns,
 * with kcsl copied into pds, the only editable column, and lists past 盘盈 and 盘亏 adjustments from
 * QUERY_WZ_KCTZ newest first. ShowRow mirrors the current row into the side boxes. SaveSheet
 * commits any pending edit, compares pds with kcsl row by row, saves at most one 盘盈 document and
 * one 盘亏 document through WzClass.SaveDoc with a WZ_KCTZ header, and then rebuilds the sheet.
 */
using TorbeTro.SelteVia;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace ZnWzGl.Frm {
    public partial class Frm物资盘点 : DockContent {
        /// <summary>
        /// The sheet rows; pds holds the counted quantity next to the book kcsl.
        /// </summary>
        private DataTable dataTable1 = null;
        private DataTable dataTable2 = null;
        /// <summary>
        /// The row ShowRow last displayed, or null when nothing is current.
        /// </summary>
        private DataRow currentRow = null;
        /// <summary>
        /// The line table for one direction, rebuilt on each pass of SaveSheet.
        /// </summary>
        private DataTable dataTable3 = null;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private BraraRen.MyContral.TTextBoxEx textBoxEx1;
        private TorbeTro.MyControl.MyTextNumBox numEditBox1;
        private TorbeTro.MyControl.MyComboBox comboBox1;
        private TorbeTro.MyControl.MyComboBox comboBox2;
        private TorbeTro.MyControl.MyPanel panel1;
        private TorbeTro.MyControl.MyPanel panel2;
        private DataGridView dataGridView1;
        private TorbeTro.MyControl.MyTextNumBox numEditBox2;
        private TorbeTro.MyControl.MyPanel panel3;
        private TorbeTro.MyControl.MyButtonPelmenia button1;
        private TorbeTro.MyControl.MyButtonPelmenia button2;
        private TorbeTro.MyControl.MyButtonPelmenia button3;
        private TorbeTro.MyControl.MyButtonPelmenia button4;
        private TorbeTro.MyControl.MyButtonPelmenia button5;
        private TextBox textBox1;
        private Label label8;
        private TextBox textBox2;
        private TorbeTro.MyControl.MyButtonPelmenia button6;
        private TorbeTro.MyControl.MyTextBox myTextBox1;
        private SplitContainer splitContainer1;
        private TorbeTro.MyControl.MyDateTimePicker dateTimePicker1;
        private BraraRen.MyContral.MyDataGridView myDataGridView1;
        private readonly valvalio.MyClass.MyCommon myCommon = new valvalio.MyClass.MyCommon();
        private readonly BindingSource bindingSource1 = new BindingSource();
        private readonly BindingSource bindingSource2 = new BindingSource();
        private string textValue = "";
        private IContainer components = null;

        public Frm物资盘点() {
            this.InitializeComponent();
        }

        private void CloseButton_Click(object sender, EventArgs e) {
            this.Close();
        }

        private void DataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e) {
            // Shown when a grid cell gets a value its column cannot take, such as text typed into
            // the pds column.
            ZnGeneral.JbMess("数据录入错误，请录入数字!");
        }

        /// <summary>The sheet: materials of the category and store with their book stock; 实盘数 starts at it. Below, the stocktakes saved.</summary>
        private void MakeSheet() {
            // pds starts equal to kcsl, so an untouched row gives no adjustment. The lb and ck
            // texts are trimmed and suffixed with %, and coalesce lets an empty text match null
            // values.
            this.dataTable1 = TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql("select id, bm, mc, gg, dw, dj, kcsl, kcsl pds from WZ_XX where coalesce(lb, '') like @lb and coalesce(ck, '') like @ck order by bm",
                new[] { new System.Data.SqlClient.SqlParameter("@lb", this.comboBox1.Text.Trim() + "%"), new System.Data.SqlClient.SqlParameter("@ck", this.comboBox2.Text.Trim() + "%") });
            // A failed read leaves the previous sheet and history bound.
            if (this.dataTable1 == null) return;
            // Every column except pds becomes read-only, so only counts can be typed in the grid.
            foreach (DataColumn dc in this.dataTable1.Columns) dc.ReadOnly = dc.ColumnName != "pds";
            this.bindingSource1.DataSource = this.dataTable1;
            // History of past stocktakes: the 盘盈 and 盘亏 rows of QUERY_WZ_KCTZ, newest first.
            this.dataTable2 = TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql("select * from QUERY_WZ_KCTZ where lx in ('盘盈','盘亏') order by rq desc");
            this.bindingSource2.DataSource = this.dataTable2;
        }

        private void ShowRow() {
            // Null when the binding source has no current row; the side boxes then keep their old
            // values.
            this.currentRow = (this.bindingSource1.Current as DataRowView)?.Row;
            if (this.currentRow == null) return;
            this.myTextBox1.Text = this.currentRow["mc"].ToString();
            this.numEditBox1.Text = this.currentRow["kcsl"].ToString();
            this.numEditBox2.Text = this.currentRow["pds"].ToString();
        }

        /// <summary>Counted above the book stock becomes a 盘盈 adjustment, below it a 盘亏 one; the stock then stands at the count.</summary>
        private void SaveSheet() {
            // Both EndEdit calls commit a cell still being typed in, so the last count is part of
            // the comparison.
            this.dataGridView1.EndEdit();
            this.bindingSource1.EndEdit();
            int n = 0;
            // Two passes over the same rows: the first collects surpluses, the second collects
            // shortages.
            foreach (string lx in new[] { "盘盈", "盘亏" }) {
                // A fresh empty line table for each direction, so 盘盈 and 盘亏 lines never mix in one
                // document.
                this.dataTable3 = ZnWzGl.WzClass.Mx("WZ_KCTZMX", DBNull.Value);
                foreach (DataRow dr in this.dataTable1.Rows) {
                    // For example, a kcsl of 10 and a pds of 12 give d = 2, a 盘盈 line of 2 at dj.
                    // A pds of 7 gives d = -3, a 盘亏 line of 3. A d of 0 gives no line in either
                    // pass.
                    decimal d = TorbeTro.SelteVia.ZnGeneral.GetValueDecimal(dr["pds"]) - TorbeTro.SelteVia.ZnGeneral.GetValueDecimal(dr["kcsl"]);
                    if (lx == "盘盈" ? d > 0 : d < 0) ZnWzGl.WzClass.AddLine(this.dataTable3, dr, Math.Abs(d), TorbeTro.SelteVia.ZnGeneral.GetValueDecimal(dr["dj"]));
                }
                // No lines in this direction, so no header is made or saved.
                if (this.dataTable3.Rows.Count == 0) continue;
                // where 1=2 returns no rows but all the WZ_KCTZ columns, which gives an empty
                // table to make a header row from.
                DataTable zb = TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql("select * from WZ_KCTZ where 1=2");
                DataRow drZb = zb.NewRow();
                // The document number is the current time to the second, in the form
                // yyyyMMddHHmmss.
                drZb["djh"] = DateTime.Now.ToString("yyyyMMddHHmmss");
                // The header takes its date, store, operator and note from the form at the moment
                // of saving.
                drZb["rq"] = this.dateTimePicker1.Value;
                drZb["lx"] = lx;
                drZb["ck"] = this.comboBox2.Text;
                drZb["czy"] = ZnPublicClass.StrCzy;
                drZb["bz"] = this.textBox1.Text;
                // The header and its lines are saved together in one call, naming the line table.
                ZnWzGl.WzClass.SaveDoc(drZb, this.dataTable3, "WZ_KCTZMX");
                // Counts the documents saved, so n ends at 0, 1 or 2.
                n++;
            }
            // n = 0 means every count matched its book stock.
            ZnGeneral.JbMess(n == 0 ? "实盘数与账面数相同，没有盘盈盘亏！" : "盘点已保存。");
            // The rebuild reads kcsl again, so pds starts over from the stock as it now stands.
            this.MakeSheet();
        }
    }
}
