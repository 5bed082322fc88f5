namespace ZendaDex.Frm
{
    using System.Drawing;
    using System.Windows.Forms;

    partial class CzdhForm
    {
        private void InitializeComponent()
        {
            this.myPanel1 = new TorbeTro.MyControl.MyPanel(); this.panel1 = new Panel();
            this.jbhelp = new PictureBox(); this.jbclose = new PictureBox(); this.zwzp = new PictureBox(); this.jbprint = new PictureBox();
            valvalio.MyContral.MyBottonTool[] menus = {
                this.menu1 = new valvalio.MyContral.MyBottonTool(), this.menu2 = new valvalio.MyContral.MyBottonTool(), this.menu3 = new valvalio.MyContral.MyBottonTool(),
                this.menu4 = new valvalio.MyContral.MyBottonTool(), this.menu5 = new valvalio.MyContral.MyBottonTool(), this.menu6 = new valvalio.MyContral.MyBottonTool(),
                this.menu7 = new valvalio.MyContral.MyBottonTool(), this.menu8 = new valvalio.MyContral.MyBottonTool(), this.menu9 = new valvalio.MyContral.MyBottonTool(),
                this.menu10 = new valvalio.MyContral.MyBottonTool(), this.menu11 = new valvalio.MyContral.MyBottonTool() };
            this.SuspendLayout();
            // Each button opens the SystemMenu entry of the same text (FrmZnMain.MenuDhClick).
            string[] texts = { "个人档案", "家庭档案", "儿童建档", "妇女基本信息", "计划免疫接种卡", "接种查询", "老年人管理", "健康处方", "健康教育", "死亡登记", "传染病报告卡" };
            for (int i = 0; i < menus.Length; i++)
            {
                menus[i].Text = texts[i];
                menus[i].SetBounds(30 + i % 4 * 170, 60 + i / 4 * 90, 150, 70);
                menus[i].Click += new System.EventHandler(this.MenuButton_Click);
            }
            this.myPanel1.Dock = DockStyle.Fill;
            this.myPanel1.Controls.AddRange(menus);
            this.myPanel1.Click += new System.EventHandler(this.Panel_Click);
            this.panel1.Dock = DockStyle.Top; this.panel1.Height = 40;
            this.jbprint.SetBounds(10, 4, 32, 32); this.zwzp.SetBounds(50, 4, 32, 32); this.jbhelp.SetBounds(90, 4, 32, 32); this.jbclose.SetBounds(130, 4, 32, 32);
            this.jbclose.Click += new System.EventHandler(this.ExitButton_Click);
            this.panel1.Controls.AddRange(new Control[] { this.jbprint, this.zwzp, this.jbhelp, this.jbclose });
            this.Controls.Add(this.myPanel1);
            this.Controls.Add(this.panel1);
            this.FormClosing += new FormClosingEventHandler(this.CzdhForm_FormClosing);
            this.ClientSize = new Size(760, 400);
            this.Text = "操作导航";
            this.ResumeLayout(false);
        }
    }
}
