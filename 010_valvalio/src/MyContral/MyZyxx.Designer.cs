namespace valvalio.MyContral
{
    partial class MyZyxx
    {
        private void InitializeComponent()
        {
            this.myPanel1 = new TorbeTro.MyControl.MyPanel();
            System.Windows.Forms.Label[] caps = { label1 = new System.Windows.Forms.Label(), label2 = new System.Windows.Forms.Label(), label3 = new System.Windows.Forms.Label(),
                label4 = new System.Windows.Forms.Label(), label5 = new System.Windows.Forms.Label(), label6 = new System.Windows.Forms.Label(), label7 = new System.Windows.Forms.Label(),
                label8 = new System.Windows.Forms.Label(), label9 = new System.Windows.Forms.Label(), label11 = new System.Windows.Forms.Label(), label12 = new System.Windows.Forms.Label(),
                label13 = new System.Windows.Forms.Label(), label14 = new System.Windows.Forms.Label(), label15 = new System.Windows.Forms.Label(), label16 = new System.Windows.Forms.Label(),
                label17 = new System.Windows.Forms.Label(), label18 = new System.Windows.Forms.Label(), label19 = new System.Windows.Forms.Label(), label20 = new System.Windows.Forms.Label() };
            System.Windows.Forms.Label[] vals = { LabTbxx_zyh = new System.Windows.Forms.Label(), LabTbxx_xm = new System.Windows.Forms.Label(), LabTbxx_xb = new System.Windows.Forms.Label(),
                LabTbxx_nl = new System.Windows.Forms.Label(), LabTbxx_cwh = new System.Windows.Forms.Label(), LabTbxx_ryrq = new System.Windows.Forms.Label(), LabTbxx_cykb = new System.Windows.Forms.Label(),
                LabTbxx_cybs = new System.Windows.Forms.Label(), LabTbxx_mzys = new System.Windows.Forms.Label(), LabFzzy_yjkze = new System.Windows.Forms.Label(), LabFzzy_yyje = new System.Windows.Forms.Label(),
                LabFzzy_ye = new System.Windows.Forms.Label(), LabFzdbje = new System.Windows.Forms.Label(), LabTbxx_mjzzd = new System.Windows.Forms.Label(), LabFzqzzd_mc = new System.Windows.Forms.Label(),
                LabFzbqzd_mc = new System.Windows.Forms.Label(), LabFzcf_fkfs = new System.Windows.Forms.Label(), LabFzBXBL = new System.Windows.Forms.Label(), label10 = new System.Windows.Forms.Label() };
            string[] texts = { "住院号", "姓名", "性别", "年龄", "床位号", "入院日期", "科别", "病人标识", "门诊医生", "预交款", "已用金额", "余额", "担保金额", "门急诊诊断", "确诊诊断", "病情诊断", "付款方式", "报销比例", "" };
            for (int i = 0; i < caps.Length; i++)
            {
                caps[i].Text = texts[i];
                caps[i].SetBounds(4 + i % 3 * 190, 6 + i / 3 * 22, 70, 18);
                vals[i].SetBounds(76 + i % 3 * 190, 6 + i / 3 * 22, 116, 18);
                this.myPanel1.Controls.Add(caps[i]);
                this.myPanel1.Controls.Add(vals[i]);
            }
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Controls.Add(this.myPanel1);
            this.Size = new System.Drawing.Size(580, 160);
        }
    }
}
