using System.Drawing;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace TcmClinic
{
    partial class Frm主界面_Main
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new MenuStrip();
            this.imageList1 = new ImageList(this.components);
            this.menuItem1 = new ToolStripMenuItem();
            this.separator1 = new ToolStripSeparator();
            this.menuItem2 = new ToolStripMenuItem();
            this.menuItem3 = new ToolStripMenuItem();
            this.menuItem4 = new ToolStripMenuItem();
            this.separator2 = new ToolStripSeparator();
            this.menuItem5 = new ToolStripMenuItem();
            this.menuItem6 = new ToolStripMenuItem();
            this.separator3 = new ToolStripSeparator();
            this.menuItem7 = new ToolStripMenuItem();
            this.menuItem8 = new ToolStripMenuItem();
            this.menuItem9 = new ToolStripMenuItem();
            this.menuItem10 = new ToolStripMenuItem();
            this.dockPanel1 = new DockPanel();
            this.separator4 = new ToolStripSeparator();
            this.separator5 = new ToolStripSeparator();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.menuItem11 = new ToolStripMenuItem();
            this.statusStrip1 = new StatusStrip();
            this.statusLabel1 = new ToolStripStatusLabel();
            this.statusLabel2 = new ToolStripStatusLabel();
            this.statusLabel3 = new ToolStripStatusLabel();
            this.statusLabel4 = new ToolStripStatusLabel();
            this.statusLabel5 = new ToolStripStatusLabel();
            this.statusLabel6 = new ToolStripStatusLabel();
            this.statusLabel7 = new ToolStripStatusLabel();
            this.statusLabel8 = new ToolStripStatusLabel();
            this.menuItem12 = new ToolStripMenuItem();
            this.separator6 = new ToolStripSeparator();
            this.separator7 = new ToolStripSeparator();
            this.menuItem13 = new ToolStripMenuItem();
            this.separator8 = new ToolStripSeparator();
            this.menuItem14 = new ToolStripMenuItem();
            this.separator9 = new ToolStripSeparator();
            this.menuItem15 = new ToolStripMenuItem();
            this.menuItem16 = new ToolStripMenuItem();
            this.menuItem1.Text = "系统(&S)";
            this.menuItem2.Text = "操作导航";
            this.menuItem3.Text = "系统基本设置";
            this.menuItem4.Text = "用户权限";
            this.menuItem5.Text = "数据备份";
            this.menuItem6.Text = "数据恢复";
            this.menuItem7.Text = "退出系统";
            this.menuItem8.Text = "药品(&Y)";
            this.menuItem9.Text = "中西药品设置";
            this.menuItem10.Text = "帮助(&H)";
            this.menuItem11.Text = "帮助";
            this.menuItem1.DropDownItems.AddRange(new ToolStripItem[] { this.menuItem2, this.separator1, this.menuItem3, this.menuItem4, this.separator2, this.menuItem5, this.menuItem6, this.separator3, this.menuItem7 });
            this.menuItem8.DropDownItems.AddRange(new ToolStripItem[] { this.menuItem9 });
            this.menuItem10.DropDownItems.AddRange(new ToolStripItem[] { this.menuItem11 });
            this.menuStrip1.Items.AddRange(new ToolStripItem[] { this.menuItem1, this.menuItem8, this.menuItem10 });
            this.menuItem2.Click += this.NavigationMenuItem_Click;
            this.menuItem3.Click += this.SettingsMenuItem_Click;
            this.menuItem4.Click += this.UserMenuItem_Click;
            this.menuItem5.Click += (s, e) => new TorbeTro.ZnDataBare.FrmBackup().ShowDialog(this);
            this.menuItem6.Click += (s, e) => new TorbeTro.ZnDataBare.FrmResume().ShowDialog(this);
            this.menuItem7.Click += (s, e) => this.Close();
            this.menuItem9.Click += this.DrugMenuItem_Click;
            this.menuItem11.Click += this.HelpMenuItem_Click;
            this.statusStrip1.Items.AddRange(new ToolStripItem[] { this.statusLabel1, this.statusLabel2, this.statusLabel3, this.statusLabel4 });
            this.statusLabel1.Text = "操作员：";
            this.statusLabel3.Text = "当前时间：";
            this.timer1.Interval = 1000;
            this.timer1.Tick += this.Timer1_Tick;
            this.dockPanel1.Dock = DockStyle.Fill;
            this.dockPanel1.DocumentStyle = DocumentStyle.DockingMdi;
            this.dockPanel1.Theme = new Zn.DockTheme.PlainTheme();
            this.Controls.Add(this.dockPanel1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.IsMdiContainer = true;
            this.ClientSize = new Size(1000, 680);
            this.WindowState = FormWindowState.Maximized;
            this.Text = "中西医诊所管理";
            this.Load += this.Frm主界面_Main_Load;
            this.FormClosed += this.Frm主界面_Main_FormClosed;
        }
    }
}
