using System;
using System.Data;
using System.Windows.Forms;
using TorbeTro.MyDataConnection;

namespace SolbeRex.MyFrm
{
    /// <summary>农合录入窗口的共用布局：标签和录入框成行排列，确定/返回；选项为“代码.名称”。</summary>
    public class FrmNhEdit : Form
    {
        protected static ComboBox Combo(params string[] items)
        {
            var cb = new ComboBox();
            cb.Items.AddRange(items);
            if (items.Length > 0) cb.SelectedIndex = 0;
            return cb;
        }

        /// <summary>补偿类型（下载的字典 GZ_YBDMB，AAA100 = BCLX）。</summary>
        protected static ComboBox Bclx()
        {
            var cb = Combo();
            DataTable dt = MySql.GetDataTable("AAA102, AAA103", "GZ_YBDMB", "AAA100='BCLX'");
            if (dt != null)
                foreach (DataRow dr in dt.Rows) cb.Items.Add(dr[0] + "." + dr[1]);
            if (cb.Items.Count > 0) cb.SelectedIndex = 0;
            return cb;
        }

        protected void Lay(string strCaption, string[] labels, Control[] edits)
        {
            for (int i = 0; i < edits.Length; i++)
            {
                Controls.Add(new Label { Text = labels[i], Location = new System.Drawing.Point(15, 13 + i * 30), AutoSize = true });
                edits[i].Location = new System.Drawing.Point(110, 10 + i * 30);
                edits[i].Width = 220;
                Controls.Add(edits[i]);
            }
            var b确定 = new Button { Text = "确定", Location = new System.Drawing.Point(170, 20 + edits.Length * 30) };
            var b返回 = new Button { Text = "返回", Location = new System.Drawing.Point(255, 20 + edits.Length * 30), DialogResult = DialogResult.Cancel };
            b确定.Click += (s, e) => { if (Check()) DialogResult = DialogResult.OK; };
            Controls.AddRange(new Control[] { b确定, b返回 });
            ClientSize = new System.Drawing.Size(350, 60 + edits.Length * 30);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            Text = strCaption;
        }

        protected virtual bool Check() => true;
    }

    /// <summary>农合入院登记（"A" 登记，"E" 修改）的录入。</summary>
    public class Frm入院登记 : FrmNhEdit
    {
        public TextBox T个人编码 = new TextBox(), T医疗证号 = new TextBox(), T医疗卡号 = new TextBox(), T转诊单号 = new TextBox();
        public ComboBox T就诊类型 = Combo(), T是否CD型病例 = Combo("0.否", "1.是"), T补偿类型 = Bclx(), T家庭支付 = Combo("0.否", "1.是"), T扶贫人口 = Combo("0.否", "1.是");

        public Frm入院登记(DataRow drBl, string strAe)
        {
            Lay((strAe == "A" ? "农合入院登记  " : "农合入院登记修改  ") + drBl["XX_XM"],
                new[] { "个人编码", "医疗证号", "医疗卡号", "就诊类型", "是否CD型病例", "转诊单号", "补偿类型", "家庭支付", "扶贫人口" },
                new Control[] { T个人编码, T医疗证号, T医疗卡号, T就诊类型, T是否CD型病例, T转诊单号, T补偿类型, T家庭支付, T扶贫人口 });
            T医疗证号.Text = drBl["XX_YLZH"].ToString();
        }
    }

    /// <summary>农合出院登记的录入：住院天数按入院日期算出。</summary>
    public class Frm出院登记 : FrmNhEdit
    {
        public NumericUpDown T住院天数 = new NumericUpDown { Maximum = 9999 };
        public ComboBox T出院状态 = Combo(), T补偿类型 = Bclx();

        public Frm出院登记(DataRow drBl)
        {
            Lay("农合出院登记  " + drBl["XX_XM"], new[] { "住院天数", "出院状态", "补偿类型" }, new Control[] { T住院天数, T出院状态, T补偿类型 });
            if (DateTime.TryParse(drBl["XX_RYRQ"].ToString(), out DateTime d))
                T住院天数.Value = Math.Max(1, (DateTime.Today - d.Date).Days);
        }
    }

    /// <summary>农合出院补偿结算（预结算、结算）的录入。</summary>
    public class Frm出院补偿结算 : FrmNhEdit
    {
        public ComboBox T补偿类型 = Bclx();
        public NumericUpDown T降消金额 = new NumericUpDown { Maximum = 9999999, DecimalPlaces = 2 };
        public TextBox T发票号 = new TextBox(), T领款人 = new TextBox(), T联系方式 = new TextBox();

        public Frm出院补偿结算()
        {
            Lay("农合出院补偿结算", new[] { "补偿类型", "降消金额", "发票号", "领款人", "联系方式" }, new Control[] { T补偿类型, T降消金额, T发票号, T领款人, T联系方式 });
        }
    }
}
