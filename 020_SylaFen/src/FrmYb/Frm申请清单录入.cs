using System;
using System.Collections;
using System.Windows.Forms;
using TorbeTro.SelteVia;

namespace SylaFen.FrmYb
{
    /// <summary>清算申请录入（交易71的入参）：确定后 RunHs 按项目名给出各项内容。</summary>
    public class Frm申请清单录入 : Frm.FrmXxView
    {
        public Hashtable RunHs = new Hashtable();

        public Frm申请清单录入() : base("清算申请录入")
        {
            foreach (string s in new[] { "清算期号", "社会保险办法", "清算类别", "清算分中心", "费用总额", "基本医疗统筹支付金额",
                         "大额医疗支付金额", "公务员统筹支付金额", "个人帐户支付金额", "清算申请人", "清算申请时间", "是否写表" })
                Grid.Rows.Add(s, "");
            Grid.Rows[9].Cells[1].Value = ZnPublicClass.StrCzy;
            Grid.Rows[10].Cells[1].Value = DateTime.Now.ToString("yyyy-MM-dd");
            Grid.Columns[1].ReadOnly = false;
            FormClosing += (s, e) =>
            {
                foreach (DataGridViewRow r in Grid.Rows)
                    RunHs[r.Cells[0].Value] = Convert.ToString(r.Cells[1].Value);
            };
        }
    }
}
