using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using ElroNex.MyClass;
using TorbeTro.MyControl;
using TorbeTro.SelteVia;

namespace ElroNex.PzhFrm
{
    /// <summary>医保门诊结算（交易11，取消12）：选卡类型和险种，按处方明细结算，结算信息填入 groupBox1；_decYbjz 为医保支付金额（001 MzClass.Mzsf 读取）。</summary>
    public class FrmPzh门诊结算 : Form
    {
        public decimal _decYbjz;
        private readonly DataRow _drCfmxbx;
        private readonly DataTable _dtCfq;
        private ComboBox T卡类型, T险种;
        private GroupBox groupBox1;
        private MyTextBox akc190, aac001, ykc101, aae140, yka026, yka100, ykh011, yka136, yka137;
        private Label T医保支付;

        public FrmPzh门诊结算(DataRow drCfmxbx, DataTable dtCfq)
        {
            _drCfmxbx = drCfmxbx;
            _dtCfq = dtCfq;
            InitializeComponent();
            Text = "医保门诊结算  处方号：" + drCfmxbx["CF_CFH"] + "  姓名：" + drCfmxbx["CF_XM"];
            Fill(T卡类型, "AKC022");
            Fill(T险种, "AAE140");
        }

        private static void Fill(ComboBox cb, string strAaa100)
        {
            foreach (DataRow dr in PzhHisClass._dtYbdmb.Select(string.Format("aaa100='{0}'", strAaa100), "aaa102"))
                cb.Items.Add(dr["aaa102"].ToString().Trim() + "." + dr["aaa103"].ToString().Trim());
            if (cb.Items.Count > 0) cb.SelectedIndex = 0;
        }

        private void B结算_Click(object sender, EventArgs e)
        {
            var hsKz = new Hashtable { { "akc022", T卡类型.Text.Split('.')[0] }, { "aae140", T险种.Text.Split('.')[0] } };
            DataTable dtYpxxb = TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql("select YP_MC, YP_GG, YP_DWX, YP_BXLB as MEDTYPE from yp_ypxxb");
            _decYbjz = PzhHisClass.GetYb11(hsKz, new Hashtable(), _dtCfq, _drCfmxbx, dtYpxxb, groupBox1);
            T医保支付.Text = "医保支付：" + _decYbjz.ToString("0.00");
            if (string.IsNullOrEmpty(akc190.Text)) ZnGeneral.JbMess("门诊结算不成功！");
        }

        private void B取消结算_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(akc190.Text))
            {
                ZnGeneral.JbMess("当前还没有结算！");
                return;
            }
            if (!PzhHisClass.GetYb12(akc190.Text, aac001.Text, ykc101.Text, aae140.Text, yka026.Text, yka100.Text, ykh011.Text, yka136.Text, yka137.Text)) return;
            _decYbjz = 0;
            foreach (Control c in groupBox1.Controls)
                if (c is MyTextBox) c.Text = "";
            T医保支付.Text = "医保支付：0.00";
        }

        private void InitializeComponent()
        {
            this.T卡类型 = new ComboBox { Location = new System.Drawing.Point(80, 12), Width = 150, DropDownStyle = ComboBoxStyle.DropDownList };
            this.T险种 = new ComboBox { Location = new System.Drawing.Point(320, 12), Width = 150, DropDownStyle = ComboBoxStyle.DropDownList };
            this.groupBox1 = new GroupBox { Text = "结算信息", Location = new System.Drawing.Point(12, 45), Size = new System.Drawing.Size(470, 170) };
            this.T医保支付 = new Label { Text = "医保支付：0.00", Location = new System.Drawing.Point(15, 232), AutoSize = true };
            string[] names = { "akc190", "aac001", "ykc101", "aae140", "yka026", "yka100", "ykh011", "yka136", "yka137" };
            string[] texts = { "就诊号", "个人编号", "门诊号", "险种类型", "起付标准", "总费用", "医院等级", "个人帐户支付", "个人现金支付" };
            var boxes = new MyTextBox[names.Length];
            for (int i = 0; i < names.Length; i++)
            {
                boxes[i] = new MyTextBox { Name = names[i], ReadOnly = true, Location = new System.Drawing.Point(95 + i % 2 * 235, 20 + i / 2 * 28), Width = 130 };
                this.groupBox1.Controls.Add(new Label { Text = texts[i], Location = new System.Drawing.Point(10 + i % 2 * 235, 23 + i / 2 * 28), AutoSize = true });
                this.groupBox1.Controls.Add(boxes[i]);
            }
            this.akc190 = boxes[0]; this.aac001 = boxes[1]; this.ykc101 = boxes[2]; this.aae140 = boxes[3]; this.yka026 = boxes[4];
            this.yka100 = boxes[5]; this.ykh011 = boxes[6]; this.yka136 = boxes[7]; this.yka137 = boxes[8];
            var b结算 = new Button { Text = "结算", Location = new System.Drawing.Point(225, 227) };
            var b取消 = new Button { Text = "取消结算", Location = new System.Drawing.Point(310, 227) };
            var b返回 = new Button { Text = "返回", Location = new System.Drawing.Point(395, 227), DialogResult = DialogResult.Cancel };
            b结算.Click += new EventHandler(this.B结算_Click);
            b取消.Click += new EventHandler(this.B取消结算_Click);
            this.Controls.AddRange(new Control[] { new Label { Text = "卡类型", Location = new System.Drawing.Point(20, 15), AutoSize = true }, this.T卡类型,
                new Label { Text = "险种", Location = new System.Drawing.Point(270, 15), AutoSize = true }, this.T险种, this.groupBox1, this.T医保支付, b结算, b取消, b返回 });
            this.ClientSize = new System.Drawing.Size(495, 265);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterScreen;
        }
    }
}
