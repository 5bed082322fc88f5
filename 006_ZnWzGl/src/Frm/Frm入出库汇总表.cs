/*
 * A dockable summary report with one row per WZ_XX material of the category matched by comboBox1.
 * For the datetime1 range, Stat sums the received, issued, returned and net-adjusted quantities
 * and shows each material's current kcsl. It sets sum aggregates for these five columns, runs one
 * query through RckQuery, passes the result and the aggregates to WzClass.Total and binds the
 * table to bindingSource1.
 */
using C1.Win.C1FlexGrid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace ZnWzGl.Frm 
{
    public partial class Frm入出库汇总表 : DockContent 
    {
        /// <summary>
        /// Points at the form itself from the constructor on.
        /// </summary>
        public Frm入出库汇总表 Demendset;
        private DataTable dataTable1 = null;
        private TorbeTro.MyControl.MyPanel panel1;
        private TorbeTro.MyControl.MyButtonPelmenia button1;
        private TorbeTro.MyControl.MyButtonPelmenia button2;
        private TorbeTro.MyControl.MyButtonPelmenia button3;
        private TorbeTro.MyControl.MyButtonPelmenia button4;
        private TorbeTro.MyControl.MyPanel panel2;
        private Label label1;
        private TextBox textBox1;
        private TorbeTro.MyControl.MyC1FlexGrid flexGrid1;
        private valvalio.MyContral.Mydatetime01 datetime1;
        private Label label2;
        private TorbeTro.MyControl.MyComboBox comboBox1;
        private readonly valvalio.MyClass.MyCommon myCommon = new valvalio.MyClass.MyCommon();
        private readonly BindingSource bindingSource1 = new BindingSource();
        /// <summary>
        /// Created with the form; Stat overwrites the same five keys on every run.
        /// </summary>
        private Dictionary<string, AggregateEnum> aggregates = new Dictionary<string, AggregateEnum>();
        private IContainer components = null;

        public Frm入出库汇总表()
        {
            // The self-reference is set before InitializeComponent runs.
            this.Demendset = this;
            this.InitializeComponent();
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            // Closes the docked window; closing events can still cancel it.
            this.Close();
        }

        /// <summary>Per material of the category (all when empty): received, issued, returned and adjusted in the date range, and its stock now.</summary>
        private void Stat()
        {
            // Each of the five quantity columns is given Sum.
            foreach (string c in new[] { "rksl", "cksl", "tksl", "tzsl", "kcsl" }) this.aggregates[c] = AggregateEnum.Sum;
            // The date filter sits inside the joined subquery, so materials with no movement still
            // appear with zeros. For example, 盘盈 5 and 报损 2 in the range give a tzsl of 3. The lb
            // test uses the text plus %, and coalesce makes an empty text match null categories
            // too.
            this.dataTable1 = ZnWzGl.WzClass.RckQuery("select x.bm, x.mc, x.gg, x.dw, sum(case when fx='入库' then sl else 0 end) rksl, sum(case when fx='出库' then sl else 0 end) cksl," +
                " sum(case when fx='退库' then sl else 0 end) tksl, sum(case when fx in ('报溢','盘盈') then sl when fx in ('报损','盘亏') then -sl else 0 end) tzsl, x.kcsl" +
                " from WZ_XX x left join (select * from " + ZnWzGl.WzClass.Rck + " where rq>=@d1 and rq<@d2) r on r.wzid=x.id where coalesce(x.lb, '') like @lb group by x.id, x.bm, x.mc, x.gg, x.dw, x.kcsl order by x.bm",
                this.datetime1.dateTimePicker1, this.datetime1.dateTimePicker2, new System.Data.SqlClient.SqlParameter("@lb", this.comboBox1.Text.Trim() + "%"));
            // Total runs on the table before it is bound, so the grid gets the table as Total
            // leaves it.
            ZnWzGl.WzClass.Total(this.dataTable1, this.aggregates, "mc");
            this.bindingSource1.DataSource = this.dataTable1;
        }
    }
}
