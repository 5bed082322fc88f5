using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using SolbeRex.MyClass;
using TorbeTro.MyDataConnection;
using TorbeTro.SelteVia;
using WeifenLuo.WinFormsUI.Docking;
using ZenriRix.Cls;

namespace SolbeRex.MyFrm
{
    /// <summary>在院农合管理：在院农合患者的入院登记/修改/取消、明细上传/取消、出院登记/取消、预结算、结算/取消和状态查询（InterfacClass）。</summary>
    public class Frm在院农合管理 : DockContent
    {
        readonly BindingSource _bs = new BindingSource();
        private DataGridView myDataGridView1;

        public Frm在院农合管理()
        {
            InitializeComponent();
            B刷新_Click(null, null);
        }

        private void B刷新_Click(object sender, EventArgs e)
        {
            _bs.DataSource = RunSqlCommon.GetDataTableSql("select a.id, a.GZZFY, a.fhbzje, a.cf_ybjz, b.*, c.AKC190, c.AKA130, c.AKC264, c.NUMS from (zy_fzxxb a left join tb_blfzxx1 b on a.zy_zyh=b.xx_zyh) left join YH_YBMAIN c on a.zy_zyh=c.ZY_ZYH where a.ybbs<=1 and a.cf_fkfs=@fk order by a.id desc",
                new[] { new SqlParameter("@fk", "农合") });
        }

        private void Run(Action<DataRow> job)
        {
            DataRow dr = (_bs.Current as DataRowView)?.Row;
            if (dr == null)
            {
                ZnGeneral.JbMess("请选择记录后继续!");
                return;
            }
            job(dr);
            B刷新_Click(null, null);
        }

        private static void Js(DataRow dr, int i)
        {
            using (var frm = new Frm出院补偿结算())
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    DataTable dt = InterfacClass.ZyJs(dr, frm, i);
                    if (dt != null) ZnGeneral.GridShow(dt, i == 1 ? "出院补偿结算" : "补偿预结算");
                }
        }

        private static void UpLoad(DataRow dr)
        {
            DataTable dtCfq = MySql.GetDataTable("*", "zy_cfq", "glid=" + Convert.ToInt64(dr["id"]), "ID");
            InterfacClass.UpLoadMx(dr, YbZyClass.GetZyMxCl(dtCfq, "农合"));
        }

        private void InitializeComponent()
        {
            this.myDataGridView1 = new DataGridView();
            var tool = new ToolStrip();
            tool.Items.Add("刷新[&R]", null, this.B刷新_Click);
            tool.Items.Add("入院登记", null, (s, e) => Run(dr => InterfacClass.ZyDj(dr, "A")));
            tool.Items.Add("登记修改", null, (s, e) => Run(dr => InterfacClass.ZyDj(dr, "E")));
            tool.Items.Add("登记取消", null, (s, e) => Run(InterfacClass.ZyDjCancel));
            tool.Items.Add("明细上传", null, (s, e) => Run(UpLoad));
            tool.Items.Add("明细取消", null, (s, e) => Run(InterfacClass.ZyMxCancel));
            tool.Items.Add("出院登记", null, (s, e) => Run(InterfacClass.CyDj));
            tool.Items.Add("出院取消", null, (s, e) => Run(InterfacClass.CyDjCancel));
            tool.Items.Add("补偿预结算", null, (s, e) => Run(dr => Js(dr, 0)));
            tool.Items.Add("出院补偿结算", null, (s, e) => Run(dr => Js(dr, 1)));
            tool.Items.Add("结算取消", null, (s, e) => Run(InterfacClass.ZyJsCancel));
            tool.Items.Add("状态查询", null, (s, e) => Run(dr => InterfacClass.QueryBczyywzt(dr)));
            tool.Items.Add("返回[&X]", null, (s, e) => Close());
            this.myDataGridView1.Dock = DockStyle.Fill;
            this.myDataGridView1.ReadOnly = true;
            this.myDataGridView1.AllowUserToAddRows = false;
            this.myDataGridView1.DataSource = this._bs;
            this.ClientSize = new System.Drawing.Size(1000, 520);
            this.Controls.Add(this.myDataGridView1);
            this.Controls.Add(tool);
            this.Text = "在院农合管理";
        }
    }
}
