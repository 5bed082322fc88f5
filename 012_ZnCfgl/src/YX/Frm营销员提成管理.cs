/*
 * A dockable screen that reviews marketer commissions in YX_YGTCB for a date range, state and
 * name, and lets the user void one. Oper queries the detail rows and groups them by hyid into a
 * summary table of count, amount and commission per marketer. It shows the grand total, and
 * ShowPerson then filters the detail grid to the current summary row. Voiding updates one detail
 * row's zt and reruns the same query, so both grids and the total are rebuilt.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using WeifenLuo.WinFormsUI.Docking;
using valvalio.MyClass;
using valvalio.MyContral;

namespace ZnCfgl.YX
{
    /// <summary>
    /// 营销员提成管理
    /// </summary>
    public partial class Frm营销员提成管理 : DockContent
    {
        /// <summary>
        /// 患者表
        /// </summary>
        System.Data.DataTable dt_yx_hyxxb;
        //患者表
        const string _strTable = "YX_HYXXB";
        /// <summary>
        /// 营销员表
        /// </summary>
        System.Data.DataTable dt_yx_ygtcb;
        //营销员提成表
        const string _strYX_YGTCB = "YX_YGTCB";
        /// <summary>
        /// 医院基本设置表
        /// </summary>
        System.Data.DataTable dt_czyb_yyjbsz;
        TorbeTro.MyControl.MyButtonPelmenia btnSearch;
        System.Windows.Forms.Label lblLogInputId;
        BraraRen.MyContral.TTextBoxEx txtName;
        TorbeTro.MyControl.MyPanel panel3;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton tsbDelete;
        private System.Windows.Forms.ToolStripButton tsbEdit;
        private TorbeTro.MyControl.MyC1FlexGrid flexgrid;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox3;
        /// <summary>
        /// Summary source: one row per marketer, built by Oper.
        /// </summary>
        private readonly BindingSource bs1 = new BindingSource();
        /// <summary>
        /// Detail source over the queried commission rows, filtered by ShowPerson to one hyid;
        /// voiding acts on its current row.
        /// </summary>
        private readonly BindingSource bs2 = new BindingSource();
        private TorbeTro.MyControl.MyC1FlexGrid flexgrid_person;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem 工具Ctrl_Shift_DToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem 帮助Ctrl_Shift_fToolStripMenuItem;
        private System.Windows.Forms.Panel panel1;
        private TorbeTro.MyControl.MyButtonPelmenia MyBtn营销表一;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private TorbeTro.MyControl.MyDateTime19 MyDtr_rq1;
        private TorbeTro.MyControl.MyComboBox MyCmb_zt;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia2;
        private System.Windows.Forms.CheckBox ckDayOperate;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.ComponentModel.IContainer components = null;

        public Frm营销员提成管理()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 关闭按钮
        /// </summary>
        void closeButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        /// <summary>
        /// 查询
        /// </summary>
        void btnSearch_Click(object sender, EventArgs e)
        {
            Oper();
        }
        /// <summary>
        /// 作废
        /// </summary>
        private void tsbDelete_Click(object sender, System.EventArgs e)
        {
            // The only caller of the void overload; it passes true, so the chosen row becomes 作废.
            Oper(true, "开始作废");
        }

        private void myButtonPelmenia1_Click(object sender, EventArgs e)
        {
            btnSearch_Click(sender, e);
        }

        private void txtName_KeyDown(object sender, EventArgs e)
        {
            // Runs the search again on each key-down this handler receives.
            btnSearch_Click(sender, e);
        }

        /// <summary>查询: the commissions (YX_YGTCB) of the range and state chosen, summed by marketer.</summary>
        private void Oper()
        {
            // The end date gets one day added and is compared with <, so the whole last chosen day
            // is included: choosing the 1st to the 3rd reads rq >= 1st 00:00 and < 4th 00:00. An
            // empty state box means 全部; otherwise a null zt counts as 正常. coalesce on the name
            // lets commissions with no matching marketer pass an empty name filter. A null result
            // becomes an empty table.
            dt_yx_ygtcb = TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql("select t.*, h.xm as yxy from " + _strYX_YGTCB + " t left join " + _strTable +
                " h on h.id = t.hyid where t.rq >= @d1 and t.rq < @d2 and (@zt = N'全部' or coalesce(t.zt, N'正常') = @zt) and coalesce(h.xm, '') like @xm order by t.rq",
                new[] { new System.Data.SqlClient.SqlParameter("@d1", MyDtr_rq1.dateTimePicker1.Value.Date), new System.Data.SqlClient.SqlParameter("@d2", MyDtr_rq1.dateTimePicker2.Value.Date.AddDays(1)),
                    new System.Data.SqlClient.SqlParameter("@zt", MyCmb_zt.Text.Length > 0 ? MyCmb_zt.Text : "全部"), new System.Data.SqlClient.SqlParameter("@xm", "%" + txtName.Text.Trim() + "%") }) ?? new System.Data.DataTable();
            dt_yx_ygtcb.TableName = _strYX_YGTCB;
            // A new summary table is built on every query; it is named like the marketer table but
            // holds only computed columns.
            dt_yx_hyxxb = new System.Data.DataTable(_strTable);
            dt_yx_hyxxb.Columns.Add("hyid", typeof(int));
            dt_yx_hyxxb.Columns.Add("营销员");
            dt_yx_hyxxb.Columns.Add("单数", typeof(int));
            dt_yx_hyxxb.Columns.Add("金额", typeof(decimal));
            dt_yx_hyxxb.Columns.Add("提成", typeof(decimal));
            // Rows are grouped by hyid, read through GetValueInt. Each group adds its key, the
            // first row's marketer name, its row count, and the sums of je and tcje. Example: two
            // rows for hyid 5, with je 100 and 50 and tcje 10 and 5, give the row 5, name, 2, 150,
            // 15.
            foreach (var g in System.Linq.Enumerable.GroupBy(System.Linq.Enumerable.Cast<System.Data.DataRow>(dt_yx_ygtcb.Rows), r => TorbeTro.SelteVia.ZnGeneral.GetValueInt(r["hyid"])))
                dt_yx_hyxxb.Rows.Add(g.Key, System.Linq.Enumerable.First(g)["yxy"], System.Linq.Enumerable.Count(g),
                    System.Linq.Enumerable.Sum(g, r => TorbeTro.SelteVia.ZnGeneral.GetValueDecimal(r["je"])), System.Linq.Enumerable.Sum(g, r => TorbeTro.SelteVia.ZnGeneral.GetValueDecimal(r["tcje"])));
            bs1.DataSource = dt_yx_hyxxb;
            flexgrid.DataSource = bs1;
            Configuration.Models.Cfgl.SetCaptions(flexgrid, "营销员:营销员,单数:单数,金额:金额,提成:提成");
            // The total adds up the summary's 提成 column and is formatted with two decimals.
            label2.Text = "提成合计 " + System.Linq.Enumerable.Sum(System.Linq.Enumerable.Cast<System.Data.DataRow>(dt_yx_hyxxb.Rows), r => (decimal)r["提成"]).ToString("0.00");
            ShowPerson();
        }

        /// <summary>作废: the commission chosen is voided (zt 作废) after the question strMess asks; then the list again.</summary>
        private void Oper(bool bZf, string strMess)
        {
            // Needs a current row in the detail grid, which exists only after a query.
            if (!(bs2.Position >= 0 && bs2.Position < bs2.Count && bs2.Current is System.Data.DataRowView v)) { TorbeTro.SelteVia.ZnGeneral.JbMess("请先查询并选择提成记录！"); return; }
            // A null zt is not 作废, so a row with no state can still be voided.
            if (v["zt"].ToString() == "作废") { TorbeTro.SelteVia.ZnGeneral.JbMess("该提成已作废！"); return; }
            if (!TorbeTro.SelteVia.ZnGeneral.JbMess(strMess + "：" + v["xm"] + " " + v["cfh"] + "，确定吗？", "yesno")) return;
            // bZf picks the new state: 作废 when true, 正常 when false.
            TorbeTro.MyDataConnection.DbHelperMsSql.ExecuteSql("", "update " + _strYX_YGTCB + " set zt = @zt where id = @id",
                new System.Data.SqlClient.SqlParameter("@zt", bZf ? "作废" : "正常"), new System.Data.SqlClient.SqlParameter("@id", v["id"]));
            Oper();
        }

        /// <summary>The commissions of the marketer chosen.</summary>
        private void ShowPerson()
        {
            if (dt_yx_ygtcb == null) return;
            // With no current summary row, the filter uses -1.
            object id = bs1.Position >= 0 && bs1.Position < bs1.Count && bs1.Current is System.Data.DataRowView v ? v["hyid"] : -1;
            bs2.DataSource = dt_yx_ygtcb;
            // The filter is set after the data source, so it applies to the table just queried.
            bs2.Filter = "hyid=" + id;
            flexgrid_person.DataSource = bs2;
            Configuration.Models.Cfgl.SetCaptions(flexgrid_person, "rq:日期,xm:患者,cfh:处方号,je:金额,tcje:提成,zt:状态");
        }
    }
}
