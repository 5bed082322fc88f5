using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using TeltaVo.MyClass;
using TorbeTro.MyDataConnection;
using TorbeTro.SelteVia;
using WeifenLuo.WinFormsUI.Docking;

namespace TeltaVo.ScFrm
{
    /// <summary>四川在院农合管理：在院农合患者的入院办理、入院修改、清单上传和补偿结算（InterfacClass；结算的总费用和补偿记入 zy_fzxxb）。</summary>
    public class FrmSc在院农合管理 : DockContent
    {
        readonly BindingSource _bs = new BindingSource();
        private DataGridView myDataGridView1;
        private ToolStripTextBox T就诊类型, T住院登记号;

        public FrmSc在院农合管理()
        {
            InitializeComponent();
            B刷新_Click(null, null);
        }

        private void B刷新_Click(object sender, EventArgs e)
        {
            _bs.DataSource = RunSqlCommon.GetDataTableSql("select a.id, a.zy_zyh, a.zzys, b.* from zy_fzxxb a left join tb_blfzxx1 b on a.zy_zyh=b.xx_zyh where a.ybbs<=1 and a.cf_fkfs=@fk order by a.id desc",
                new[] { new SqlParameter("@fk", "农合") });
        }

        private DataRow Current()
        {
            DataRow dr = (_bs.Current as DataRowView)?.Row;
            if (dr == null) ZnGeneral.JbMess("请选择记录后继续!");
            return dr;
        }

        private void B入院办理_Click(object sender, EventArgs e)
        {
            DataRow dr = Current();
            if (dr != null) InterfacClass.MyRYHandle(dr, T就诊类型.Text.Trim());
        }

        private void B入院修改_Click(object sender, EventArgs e)
        {
            DataRow dr = Current();
            if (dr != null) InterfacClass.MyModifyRY(dr, T就诊类型.Text.Trim(), T住院登记号.Text.Trim());
        }

        private void B上传清单_Click(object sender, EventArgs e)
        {
            DataRow dr = Current();
            if (dr == null) return;
            demo.Frm.Frm四川农合对码.ApplyTo(dr["id"]);
            DataTable dt = RunSqlCommon.GetDataTableSql("select * from zy_cfq where glid=@id and xy_se>0 and (ISSC=0 or ISSC is null)", new[] { new SqlParameter("@id", dr["id"]) });
            if (dt.Rows.Count == 0) ZnGeneral.JbMess("没有未上传的清单！");
            else if (InterfacClass.MyWriteQD1(dr, dt.Select()))
                DbHelperMsSql.ExecuteSql("update zy_cfq set ISSC=1 where glid=@id and xy_se>0", new SqlParameter("@id", dr["id"]));
        }

        private void B补偿结算_Click(object sender, EventArgs e)
        {
            DataRow dr = Current();
            if (dr == null) return;
            decimal[] r = InterfacClass.MyQueryBC(dr);
            if (r[0] > 0) ZnybInterface.MainClass.MzClass.UpZyBsje(dr["zy_zyh"].ToString(), r[0], r[1]);
        }

        private void InitializeComponent()
        {
            this.myDataGridView1 = new DataGridView();
            this.T就诊类型 = new ToolStripTextBox();
            this.T住院登记号 = new ToolStripTextBox();
            var tool = new ToolStrip();
            tool.Items.Add("刷新[&R]", null, this.B刷新_Click);
            tool.Items.Add(new ToolStripLabel("就诊类型"));
            tool.Items.Add(this.T就诊类型);
            tool.Items.Add("入院办理", null, this.B入院办理_Click);
            tool.Items.Add(new ToolStripLabel("住院登记号"));
            tool.Items.Add(this.T住院登记号);
            tool.Items.Add("入院修改", null, this.B入院修改_Click);
            tool.Items.Add("上传清单", null, this.B上传清单_Click);
            tool.Items.Add("补偿结算", null, this.B补偿结算_Click);
            tool.Items.Add("返回[&X]", null, (s, e) => Close());
            this.myDataGridView1.Dock = DockStyle.Fill;
            this.myDataGridView1.ReadOnly = true;
            this.myDataGridView1.AllowUserToAddRows = false;
            this.myDataGridView1.DataSource = this._bs;
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Controls.Add(this.myDataGridView1);
            this.Controls.Add(tool);
            this.Text = "在院农合管理";
        }
    }
}
