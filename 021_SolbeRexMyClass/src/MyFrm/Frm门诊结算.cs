using System;
using System.Data;
using System.Windows.Forms;
using SolbeRex.MyClass;
using TorbeTro.SelteVia;

namespace SolbeRex.MyFrm
{
    /// <summary>农合参合人员查询（3.3.1）：按个人编码/身份证号或姓名查询，确定后 _dr 为所选人员。</summary>
    public class Frm查询参保人信息 : FrmNhEdit
    {
        public DataRow _dr;
        private readonly ComboBox T查询方式 = Combo("0.个人编码/身份证号", "1.姓名");
        private readonly TextBox T查询编码 = new TextBox();
        private readonly DataGridView myDataGridView1 = new DataGridView { Dock = DockStyle.Bottom, Height = 260, ReadOnly = true, AllowUserToAddRows = false };

        public Frm查询参保人信息()
        {
            Lay("查询参保人信息", new[] { "查询方式", "查询编码" }, new Control[] { T查询方式, T查询编码 });
            var b查询 = new Button { Text = "查询", Location = new System.Drawing.Point(85, 80) };
            b查询.Click += (s, e) => myDataGridView1.DataSource = InterfacClass.QueryChry(T查询方式.Text.Split('.')[0], T查询编码.Text.Trim());
            Controls.AddRange(new Control[] { b查询, myDataGridView1 });
            ClientSize = new System.Drawing.Size(700, 380);
        }

        protected override bool Check()
        {
            _dr = (myDataGridView1.CurrentRow?.DataBoundItem as DataRowView)?.Row;
            if (_dr == null) ZnGeneral.JbMess("请选择人员后继续!");
            return _dr != null;
        }
    }

    /// <summary>农合门诊结算（3.4.2/3.4.4/3.4.7）：查参合人员、录入诊断等，结算后 _decYbjz 为农合补偿金额。</summary>
    public class Frm门诊结算 : FrmNhEdit
    {
        public decimal _decYbjz;
        public TextBox T个人编码 = new TextBox(), T患者姓名 = new TextBox(), T医疗证号 = new TextBox(), T医疗卡号 = new TextBox(),
            T疾病代码 = new TextBox(), T科室名称 = new TextBox(), T发票号 = new TextBox(), T领款人 = new TextBox(), T联系方式 = new TextBox();
        public ComboBox T补偿分类 = Bclx(), T扶贫人口 = Combo("0.否", "1.是");
        readonly DataRow _drCfmx;
        readonly DataTable _dtCfq;

        public Frm门诊结算(DataRow drCfmx, DataTable dtCfq)
        {
            _drCfmx = drCfmx;
            _dtCfq = dtCfq;
            Lay("农合门诊结算  门诊号：" + drCfmx["CF_CFH"],
                new[] { "个人编码", "患者姓名", "医疗证号", "医疗卡号", "疾病代码", "科室名称", "补偿分类", "扶贫人口", "发票号", "领款人", "联系方式" },
                new Control[] { T个人编码, T患者姓名, T医疗证号, T医疗卡号, T疾病代码, T科室名称, T补偿分类, T扶贫人口, T发票号, T领款人, T联系方式 });
            var b查询 = new Button { Text = "查参合人员", Location = new System.Drawing.Point(15, 20 + 11 * 30), Width = 90 };
            b查询.Click += (s, e) =>
            {
                using (var frm = new Frm查询参保人信息())
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        T个人编码.Text = frm._dr["农合编码"].ToString();
                        T患者姓名.Text = frm._dr["成员姓名"].ToString();
                        T医疗证号.Text = frm._dr["医疗证号"].ToString();
                        T医疗卡号.Text = frm._dr["医疗卡号"].ToString();
                    }
            };
            Controls.Add(b查询);
        }

        protected override bool Check()
        {
            DataTable dt = InterfacClass.MzJs(_drCfmx, _dtCfq, this);
            if (dt == null) return false;
            _decYbjz = dt.Columns.Contains("redeemMoney") ? ZnGeneral.GetValueDecimal(dt.Rows[0]["redeemMoney"]) : 0;
            return true;
        }
    }
}
