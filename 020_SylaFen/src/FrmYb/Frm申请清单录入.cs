using System;
using System.Collections.Specialized;
using TorbeTro.SelteVia;

namespace SylaFen.FrmYb
{
    /// <summary>清算申请录入（交易71的入参）：确定后 RunHs 按项目名给出各项内容。</summary>
    public class Frm申请清单录入 : Frm.FrmXxView
    {
        public Frm申请清单录入() : base("清算申请录入", Items(), true)
        {
        }

        private static OrderedDictionary Items()
        {
            var hs = new OrderedDictionary();
            foreach (string s in new[] { "清算期号", "社会保险办法", "清算类别", "清算分中心", "费用总额", "基本医疗统筹支付金额",
                         "大额医疗支付金额", "公务员统筹支付金额", "个人帐户支付金额", "清算申请人", "清算申请时间", "是否写表" })
                hs[s] = "";
            hs["清算申请人"] = ZnPublicClass.StrCzy;
            hs["清算申请时间"] = DateTime.Now.ToString("yyyy-MM-dd");
            return hs;
        }
    }
}
