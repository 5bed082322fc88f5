using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using MelnoVex.MyClass;
using TorbeTro.MyControl;
using TorbeTro.SelteVia;

namespace MelnoVex.YhFrm
{
    /// <summary>医保门诊结算（交易48，回退42）：读卡（交易03）取个人编号，选支付类别（AKA130）、录入疾病编码，按处方明细结算，
    /// 结算信息填入 groupBox1；_decYbjz 为医保支付金额（001 MzClass.Mzsf 读取）。</summary>
    public class FrmYh门诊结算 : Form
    {
        public decimal _decYbjz;
        private readonly DataRow _drCfmxbx;
        private readonly DataTable _dtCfq;
        private MyComboBox T支付类别;
        private TextBox T疾病编码;
        private GroupBox groupBox1;
        private MyTextBox aac001, aac003, akc190, ykc113, aka130, akc264;
        private Label T医保支付;

        public FrmYh门诊结算(DataRow drCfmxbx, DataTable dtCfq)
        {
            _drCfmxbx = drCfmxbx;
            _dtCfq = dtCfq;
            InitializeComponent();
            Text = "医保门诊结算  处方号：" + drCfmxbx["CF_CFH"] + "  姓名：" + drCfmxbx["CF_XM"];
            HisClass.SetComboBoxZflb(T支付类别, "M", "");
            if (T支付类别.Items.Count > 0) T支付类别.SelectedIndex = 0;
        }

        private void B读卡_Click(object sender, EventArgs e)
        {
            DataRow dr = HisClass.GetYb03();
            if (dr == null) return;
            aac001.Text = dr["aac001"].ToString();
            aac003.Text = dr["aac003"].ToString();
        }

        private void B结算_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(aac001.Text.Trim()))
            {
                ZnGeneral.JbMess("请读卡取得个人编号后继续！");
                return;
            }
            var hs = new Hashtable { { "aac001", aac001.Text.Trim() }, { "aka130", T支付类别.Text.Split('.')[0] }, { "aae011", ZnPublicClass.StrCzy } };
            _decYbjz = HisClass.GetYb48(hs, _dtCfq, _drCfmxbx, "", T疾病编码.Text.Trim(), groupBox1);
            T医保支付.Text = "医保支付：" + _decYbjz.ToString("0.00");
            if (string.IsNullOrEmpty(ykc113.Text)) ZnGeneral.JbMess("门诊结算不成功！");
        }

        private void B回退_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(ykc113.Text))
            {
                ZnGeneral.JbMess("当前还没有结算！");
                return;
            }
            if (!HisClass.GetYb42(akc190.Text, ykc113.Text, aac001.Text, aka130.Text)) return;
            _decYbjz = 0;
            foreach (Control c in new Control[] { akc190, ykc113, aka130, akc264 }) c.Text = "";
            T医保支付.Text = "医保支付：0.00";
        }

        private void InitializeComponent()
        {
            this.T支付类别 = new MyComboBox { Location = new System.Drawing.Point(80, 12), Width = 150 };
            this.T疾病编码 = new TextBox { Location = new System.Drawing.Point(320, 12), Width = 150 };
            this.groupBox1 = new GroupBox { Text = "结算信息", Location = new System.Drawing.Point(12, 45), Size = new System.Drawing.Size(470, 115) };
            this.T医保支付 = new Label { Text = "医保支付：0.00", Location = new System.Drawing.Point(15, 177), AutoSize = true };
            string[] names = { "aac001", "aac003", "akc190", "ykc113", "aka130", "akc264" };
            string[] texts = { "个人编号", "姓名", "就诊编号", "结算编号", "支付类别", "费用总额" };
            var boxes = new MyTextBox[names.Length];
            for (int i = 0; i < names.Length; i++)
            {
                boxes[i] = new MyTextBox { Name = names[i], ReadOnly = true, Location = new System.Drawing.Point(85 + i % 2 * 235, 20 + i / 2 * 28), Width = 140 };
                this.groupBox1.Controls.Add(new Label { Text = texts[i], Location = new System.Drawing.Point(10 + i % 2 * 235, 23 + i / 2 * 28), AutoSize = true });
                this.groupBox1.Controls.Add(boxes[i]);
            }
            this.aac001 = boxes[0]; this.aac003 = boxes[1]; this.akc190 = boxes[2]; this.ykc113 = boxes[3]; this.aka130 = boxes[4]; this.akc264 = boxes[5];
            var b读卡 = new Button { Text = "读卡", Location = new System.Drawing.Point(140, 172) };
            var b结算 = new Button { Text = "结算", Location = new System.Drawing.Point(225, 172) };
            var b回退 = new Button { Text = "结算回退", Location = new System.Drawing.Point(310, 172) };
            var b返回 = new Button { Text = "返回", Location = new System.Drawing.Point(395, 172), DialogResult = DialogResult.Cancel };
            b读卡.Click += new EventHandler(this.B读卡_Click);
            b结算.Click += new EventHandler(this.B结算_Click);
            b回退.Click += new EventHandler(this.B回退_Click);
            this.Controls.AddRange(new Control[] { new Label { Text = "支付类别", Location = new System.Drawing.Point(20, 15), AutoSize = true }, this.T支付类别,
                new Label { Text = "疾病编码", Location = new System.Drawing.Point(258, 15), AutoSize = true }, this.T疾病编码, this.groupBox1, this.T医保支付, b读卡, b结算, b回退, b返回 });
            this.ClientSize = new System.Drawing.Size(495, 210);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterScreen;
        }
    }
}
