/*
 * A dockable report of issues in the datetime1 range. Stat groups the 出库 records of WzClass.Rck by
 * bm, mc, gg and dw, sums sl and je for each, passes the table and a sum-aggregate map to
 * WzClass.Total, and binds the result to bindingSource1.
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
    public partial class Frm出库统计表 : DockContent
    {
        /// <summary>
        /// Unlike the other report forms, this field is not set in the constructor shown.
        /// </summary>
        public Frm出库统计表 Demendset;
        private DataTable dataTable1;
        /// <summary>
        /// Null until Stat runs, which then builds a fresh map each time.
        /// </summary>
        private Dictionary<string, AggregateEnum> aggregates;
        private TorbeTro.MyControl.MyButtonPelmenia button1;
        private TorbeTro.MyControl.MyButtonPelmenia button2;
        private TorbeTro.MyControl.MyButtonPelmenia button3;
        private TorbeTro.MyControl.MyPanel panel1;
        private TorbeTro.MyControl.MyC1FlexGrid flexGrid1;
        private valvalio.MyContral.Mydatetime01 datetime1;
        private readonly valvalio.MyClass.MyCommon myCommon = new valvalio.MyClass.MyCommon();
        private readonly BindingSource bindingSource1 = new BindingSource();
        private IContainer components = null;

        public Frm出库统计表()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Accepts events and does nothing with them.
        /// </summary>
        private void IgnoreEvent(object sender, EventArgs e)
        {
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            // Closes the docked window; closing events can still cancel it.
            base.Close();
        }

        /// <summary>Issued quantity and amount of each material in the date range, with their sum.</summary>
        private void Stat()
        {
            this.aggregates = new Dictionary<string, AggregateEnum> { { "sl", AggregateEnum.Sum }, { "je", AggregateEnum.Sum } };
            // Only 出库 rows in the half-open range [@d1, @d2) are used. There is no join with
            // WZ_XX, so a material with no issue in the range does not appear at all.
            this.dataTable1 = ZnWzGl.WzClass.RckQuery("select bm, mc, gg, dw, sum(sl) sl, sum(je) je from " + ZnWzGl.WzClass.Rck +
                " where fx='出库' and rq>=@d1 and rq<@d2 group by bm, mc, gg, dw order by bm", this.datetime1.dateTimePicker1, this.datetime1.dateTimePicker2);
            // Total gets the table and the sl and je sums before binding.
            ZnWzGl.WzClass.Total(this.dataTable1, this.aggregates, "mc");
            this.bindingSource1.DataSource = this.dataTable1;
        }
    }
}
