/*
 * Shows paid slips in a chosen range that contain items of the chosen kind, with the items of the
 * current slip in a second grid. BtnQuery_Click loads slips and items through CfglQueryCls,
 * removes slips that have no matching item, and binds the slips to flexGrid1. Slip_Changed filters
 * the shared item table by the current slip's ID through _binding2. Slip_Changed does nothing
 * until a query has filled _dt3.
 */
using TorbeTro.SelteVia;
using valvalio.MyClass;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace ZnCfgl.Forms
{
    public partial class FrmQueryJylr : DockContent
    {
        /// <summary>
        /// _dt1 holds the slips and _dt3 holds their items; the two tables are linked by ID.
        /// </summary>
        DataTable _dt1;
        DataTable _dt2;
        DataTable _dt3;

        private TorbeTro.MyControl.MyPanel myPanel1;
        private TorbeTro.MyControl.MyPanel myPanel2;
        private valvalio.MyContral.Mydatetime02 mydatetime1;
        private Label label1;
        private TorbeTro.MyControl.MyComboBox comboBox1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label label9;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private ToolStripButton toolStripButton3;
        private Panel panel1;
        private TorbeTro.MyControl.MyC1FlexGrid flexGrid1;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TorbeTro.MyControl.MyC1FlexGrid flexGrid2;
        private TabPage tabPage2;
        private ToolStripButton toolStripButton4;

        readonly MyCommon _cl = new MyCommon();
        readonly BindingSource _binding1 = new BindingSource();
        readonly BindingSource _binding2 = new BindingSource();
        private IContainer components = null;

        public FrmQueryJylr()
        {
            InitializeComponent();
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void BtnHelp_Click(object sender, EventArgs e)
        {
            ZnGeneral.JbMess("提示：\r\n\r\n查询统计已付费单据！");
        }

        /// <summary>The paid slips (charged prescriptions) of the range holding items of the kind chosen; below, the items of the slip chosen.</summary>
        private void BtnQuery_Click(object sender, EventArgs e)
        {
            var queryCls = new ZnCfgl.FrmQuery.CfglQueryCls();
            // d[0] and d[1] are the start and end of the range passed on to GetCf.
            DateTime[] d = queryCls.GetQzrq(mydatetime1.RunQzrq);
            _dt1 = queryCls.GetCf(d[0], d[1], true);
            // "全部" expands to all three kinds; any other combo text is passed on as a single kind.
            _dt3 = queryCls.GetItems(_dt1, comboBox1.Text == "全部" ? "检验,检查,治疗" : comboBox1.Text);
            // Select() returns a snapshot array, so rows can be deleted while looping. A slip with
            // no item of the chosen kind is marked deleted.
            foreach (DataRow dr in _dt1.Select())
                if (_dt3.Select("ID=" + dr["ID"]).Length == 0) dr.Delete();
            // AcceptChanges removes the deleted rows, so Rows.Count below counts only the slips
            // kept.
            _dt1.AcceptChanges();
            _binding1.DataSource = _dt1;
            flexGrid1.DataSource = _binding1;
            Configuration.Models.Cfgl.SetCaptions(flexGrid1, "CF_SFRQ:收费日期,CF_CFH:单据号,CF_XM:姓名,CF_XB:性别,CF_NL:年龄,CF_KS:科室,CF_YS:医生,CF_HJ:金额");
            label2.Text = "已付费单据 " + _dt1.Rows.Count + " 张";
            // Called directly so the item grid matches the first slip right after a query.
            Slip_Changed(sender, e);
        }

        private void Slip_Changed(object sender, EventArgs e)
        {
            if (_dt3 == null) return;
            _binding2.DataSource = _dt3;
            // With no current slip the filter becomes ID=-1, which shows no items unless an item
            // has ID -1.
            _binding2.Filter = "ID=" + (_binding1.Position >= 0 && _binding1.Position < _binding1.Count && _binding1.Current is DataRowView v ? v["ID"] : -1);
            flexGrid2.DataSource = _binding2;
            // Captions are reapplied each time, since the grid's data source is reset just before.
            Configuration.Models.Cfgl.SetCaptions(flexGrid2, "LX:类别,XY_YM:项目,XY_ZJL:数量,XY_SJ:单价,XY_SE:金额,ZY_ZXSJ:执行时间");
        }
    }
}
