/*
 * A dockable screen that manages marketers (YX_HYXXB) and the patients each one brought
 * (YX_FZXXB). LoadYx reloads the marketer list, then LoadFzxx loads the patients of the current
 * marketer. The edit and delete helpers open one of the two editor dialogs or delete a row, then
 * reload, so the grids always come back from the database. CurrentRow is the shared way to read a
 * grid's current row, and gives null when there is none.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using TorbeTro.MyControl;
using WeifenLuo.WinFormsUI.Docking;
using valvalio.MyClass;
using valvalio.MyContral;
using TorbeTro.SelteVia;

namespace ZnCfgl.YX
{
    /// <summary>
    /// 营销员
    /// </summary>
    public partial class Frm营销员浏览 : DockContent
    {
        /// <summary>
        /// 营销员表
        /// </summary>
        System.Data.DataTable dt_yx_yxyxxb;
        /// <summary>
        /// Marketer table, read by LoadYx.
        /// </summary>
        private const string _strTable = "YX_HYXXB";
        /// <summary>
        /// 医院基本设置表
        /// </summary>
        System.Data.DataTable dt_czyb_yyjbsz;
        private TorbeTro.MyControl.MyButtonPelmenia btnSearch;
        private System.Windows.Forms.Label lblLogInputId;
        private BraraRen.MyContral.TTextBoxEx txtName;
        private TorbeTro.MyControl.MyPanel panel3;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private TorbeTro.MyControl.MyC1FlexGrid flexgrid;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox3;
        private TorbeTro.MyControl.MyC1FlexGrid flexgrid_fzxx;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private readonly BindingSource bs1 = new BindingSource();
        /// <summary>
        /// Patients of the current marketer, filled by LoadFzxx.
        /// </summary>
        BindingSource bindingSource_fzxx = new BindingSource();
        /// <summary>
        /// Patient table, read by LoadFzxx and edited through Frm营销患者编辑.
        /// </summary>
        private string _strYXYXXB = "YX_FZXXB";
        private System.ComponentModel.IContainer components = null;
        public Frm营销员浏览()
        {
            InitializeComponent();
        }
        void closeButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        void btnSearch_Click(object sender, EventArgs e)
        {
        }

        /// <summary>The marketing staff (YX_HYXXB) listed when the screen opens (its 查询 button has no action of its own; the name box filters).</summary>
        private void LoadYx()
        {
            // A null result becomes an empty table, so the count label reads 0.
            dt_yx_yxyxxb = TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql("select * from " + _strTable + " order by id") ?? new System.Data.DataTable();
            dt_yx_yxyxxb.TableName = _strTable;
            bs1.DataSource = dt_yx_yxyxxb;
            flexgrid.DataSource = bs1;
            Configuration.Models.Cfgl.SetCaptions(flexgrid, "bh:编号,xm:姓名,xb:性别,csrq:出生日期,dh:电话,ks:科室,zt:状态,tcbl:提成比例(%),rq:入职日期,bz:备注");
            label2.Text = "营销员 " + dt_yx_yxyxxb.Rows.Count + " 人";
            // Loaded last, so the patient grid follows the marketer row that is current after
            // rebinding.
            LoadFzxx();
        }

        private System.Data.DataRow CurrentRow(BindingSource bs)
        {
            // Null when nothing is current, including when the source is empty or unbound.
            return bs.Position >= 0 && bs.Position < bs.Count && bs.Current is System.Data.DataRowView v ? v.Row : null;
        }

        /// <summary>The patients (YX_FZXXB) the marketer chosen brought.</summary>
        private void LoadFzxx()
        {
            System.Data.DataRow dr = CurrentRow(bs1);
            // With no marketer selected, the query uses id -1. The result is kept in
            // dt_czyb_yyjbsz, which EditHz and DeleteRow then read.
            dt_czyb_yyjbsz = TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql("select * from " + _strYXYXXB + " where hyid = @id order by id",
                new[] { new System.Data.SqlClient.SqlParameter("@id", dr == null ? -1 : TorbeTro.SelteVia.ZnGeneral.GetValueInt(dr["id"])) }) ?? new System.Data.DataTable();
            dt_czyb_yyjbsz.TableName = _strYXYXXB;
            bindingSource_fzxx.DataSource = dt_czyb_yyjbsz;
            flexgrid_fzxx.DataSource = bindingSource_fzxx;
            Configuration.Models.Cfgl.SetCaptions(flexgrid_fzxx, "kh:客户编号,xm:姓名,nl:年龄,dh:电话,sfzh:身份证号,ys:医生,zy:职业,dz:地址,rq:登记日期");
        }

        private void EditYx(string strState)
        {
            // A new row comes from the list table but is not added to it here; Frm营销员编辑 adds it
            // after inserting it. dt_yx_yxyxxb must already have been loaded by LoadYx.
            System.Data.DataRow dr = strState == "新增" ? dt_yx_yxyxxb.NewRow() : CurrentRow(bs1);
            if (dr == null) { TorbeTro.SelteVia.ZnGeneral.JbMess("请选择营销员！"); return; }
            using (var frm = new Frm营销员编辑(strState, dr, dt_yx_yxyxxb)) frm.ShowDialog(this);
            // Reloads whether the dialog was saved or cancelled.
            LoadYx();
        }

        /// <summary>A patient of the marketer chosen: a new one (from the registration chosen in 待挂号 when one is), or the one chosen.</summary>
        private void EditHz(string strState)
        {
            System.Data.DataRow drYx = CurrentRow(bs1);
            if (drYx == null) { TorbeTro.SelteVia.ZnGeneral.JbMess("请先选择营销员！"); return; }
            System.Data.DataRow drHz = CurrentRow(bindingSource_fzxx);
            // Adding a new patient needs no patient selected, since drHz is only read for 修改.
            if (strState == "修改" && drHz == null) { TorbeTro.SelteVia.ZnGeneral.JbMess("请选择营销患者！"); return; }
            // For 新增, the live patient table is passed so the editor adds its new row to it. For
            // 修改, a one-row copy filtered by id is passed, because the editor edits Rows[0].
            // Example: a current patient with id 12 gives the filter id=12.
            System.Data.DataTable dt = strState == "新增" ? dt_czyb_yyjbsz : new System.Data.DataView(dt_czyb_yyjbsz) { RowFilter = "id=" + drHz["id"] }.ToTable(_strYXYXXB);
            // No registration row is given, so the editor starts blank until one is picked there.
            using (var frm = new Frm营销患者编辑(strState, drYx, dt, null)) frm.ShowDialog(this);
            LoadFzxx();
        }

        private void DeleteRow(BindingSource bs, string strWhat)
        {
            System.Data.DataRow dr = CurrentRow(bs);
            // Confirmation is asked before the patient check below.
            if (dr == null || !TorbeTro.SelteVia.ZnGeneral.JbMess("确定删除" + strWhat + " " + dr["xm"] + " 吗？", "yesno")) return;
            // A marketer with patients in dt_czyb_yyjbsz, as last loaded by LoadFzxx, cannot be
            // deleted; patient rows skip this check.
            if (bs == bs1 && dt_czyb_yyjbsz.Rows.Count > 0) { TorbeTro.SelteVia.ZnGeneral.JbMess("该营销员还有患者，不能删除！"); return; }
            TorbeTro.MyDataConnection.RunSqlCommon.RunDataDel(dr);
            // Reloads both grids after either kind of delete.
            LoadYx();
        }
    }
}
