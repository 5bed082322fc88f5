namespace ZendaDex.FrmSQ
{
    using System.Drawing;
    using System.Windows.Forms;
    using TorbeTro.MyControl;

    partial class FrmSqxxPrint
    {
        /// <summary>The archive's print choices: one button each for the archive's parts (Tag: its report and table).</summary>
        private void InitializeComponent()
        {
            this.myPanel1 = new MyPanel(); this.myPanel2 = new MyPanel(); this.myPanel3 = new MyPanel(); this.myPanel4 = new MyPanel();
            this.label1 = new Label(); this.tabControl1 = new TabControl(); this.tabPage1 = new TabPage();
            ButtonFrame[] buttons = { this.buttonFrame1 = new ButtonFrame(), this.buttonFrame2 = new ButtonFrame(), this.buttonFrame3 = new ButtonFrame(),
                this.buttonFrame4 = new ButtonFrame(), this.buttonFrame5 = new ButtonFrame(), this.buttonFrame6 = new ButtonFrame(),
                this.buttonFrame7 = new ButtonFrame(), this.buttonFrame8 = new ButtonFrame(), this.buttonFrame9 = new ButtonFrame() };
            string[] texts = { "档案封面", "个人基本信息表", "健康体检表", "接诊记录", "会诊记录", "转诊记录", "用药记录", "家庭病床", "住院记录" };
            string[] reports = { "prt_SqDafm,sq_jtgrb", "prt_SqJbxx,sq_jtgrb", "prt_SqJktj,sq_jtgrbtjb", "prt_SqJzjl,sq_jtgrgjzb", "prt_SqHzjl,sq_jtgrghzb",
                "prt_SqZzjl,sq_jtgrfzzb", "prt_SqYyjl,sq_jtgrdyyb", "prt_SqJtbc,sq_jtgrhbcb", "prt_SqZyjl,sq_jtgrjzyb" };
            this.SuspendLayout();
            this.myPanel1.Dock = DockStyle.Top; this.myPanel1.Height = 40;
            this.label1.Text = "档案打印  " + (currentRow != null && currentRow.Table.Columns.Contains("sq_xm") ? currentRow["sq_xm"].ToString() : ""); this.label1.Location = new Point(12, 12); this.label1.AutoSize = true;
            this.myPanel1.Controls.Add(this.label1);
            this.tabControl1.Dock = DockStyle.Fill; this.tabPage1.Text = "打印项目";
            this.myPanel4.Dock = DockStyle.Fill;
            for (int i = 0; i < buttons.Length; i++)
            {
                buttons[i].Text = texts[i]; buttons[i].Location = new Point(20 + i % 3 * 150, 20 + i / 3 * 60); buttons[i].Size = new Size(130, 40);
                buttons[i].Tag = reports[i];
                buttons[i].Click += new System.EventHandler(this.PrintClick);
                this.myPanel4.Controls.Add(buttons[i]);
            }
            this.tabPage1.Controls.Add(this.myPanel4); this.tabControl1.TabPages.Add(this.tabPage1);
            this.myPanel2.Dock = DockStyle.Fill; this.myPanel2.Controls.Add(this.tabControl1);
            this.myPanel3.Dock = DockStyle.Bottom; this.myPanel3.Height = 10;
            this.ClientSize = new Size(500, 300);
            this.Controls.AddRange(new Control[] { this.myPanel2, this.myPanel3, this.myPanel1 });
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "档案打印";
            this.ResumeLayout(false);
        }
    }
}
