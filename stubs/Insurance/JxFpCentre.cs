// Part of the insurance centres' replacement (ZnCentres.exe): the Jiangxi invoice platform that 005 MyIFpjx uploads a
// settlement's invoice to (/jxfp). The request is "MZ|CFH|name|total|compensation" or "ZY|ZYH|..." followed by one line
// "BM|MC|amount" per invoice item; the platform checks the items against the total, issues the invoice number once per
// settlement and keeps the invoice (fp_invoices, fp_items). Reply "1|invoice number|" or "0|reason|".
using System;
using System.Linq;

namespace Zn.Insurance
{
    public static class JxFpCentre
    {
        public static string Call(string body)
        {
            string[] lines = body.Replace("\r", "").Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
            string[] h = lines.Length > 0 ? lines[0].Split('|') : new string[0];
            if (h.Length < 5 || (h[0] != "MZ" && h[0] != "ZY")) return "0|发票请求格式不对|";
            var items = lines.Skip(1).Select(l => l.Split('|')).Where(i => i.Length >= 3).ToList();
            if (items.Count == 0) return "0|没有发票项目|";
            decimal total = Store.Dec(h[3]);
            if (items.Sum(i => Store.Dec(i[2])) != total) return "0|发票项目金额合计与总金额不符|";
            var old = Store.T("fp_invoices").Rows.FirstOrDefault(r => r["LX"] == h[0] && r["BH"] == h[1]);
            if (old != null) return "0|该结算已开具发票：" + old["FPH"] + "|";
            string fph = Store.NextNo("FP");
            Store.T("fp_invoices").Add("FPH", fph, "LX", h[0], "BH", h[1], "XM", h[2], "ZJE", Store.Money(total), "BCJE", Store.Money(Store.Dec(h[4])),
                "ZFJE", Store.Money(total - Store.Dec(h[4])), "RQ", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            foreach (string[] i in items) Store.T("fp_items").Rows.Add(new System.Collections.Generic.Dictionary<string, string> { { "FPH", fph }, { "BM", i[0] }, { "MC", i[1] }, { "JE", Store.Money(Store.Dec(i[2])) } });
            Store.T("fp_items").Save();
            return "1|" + fph + "|";
        }
    }
}
