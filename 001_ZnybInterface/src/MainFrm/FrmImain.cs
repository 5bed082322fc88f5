using System;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using ZnybInterface.MainClass;

namespace ZnybInterface.MainFrm
{
    /// <summary>
    /// 医保农合接口主窗口：工具栏按 ObleNor.ini InterfaceType（农合|医保）显示在院管理和辅助功能，
    /// 由接口插件 ZnybI&lt;接口&gt;.dll 提供菜单和在院窗口，窗口停靠在 dockPanel1（LoadMenu）。
    /// </summary>
    public class FrmImain : Form
    {
        private ToolStrip toolStrip1;
        private ToolStripButton B在院农合管理, B在院医保管理, B返回;
        private ToolStripSeparator Bline1, Bline2;
        private ToolStripDropDownButton B农合辅助功能, B医保辅助功能;
        private DockPanel dockPanel1;

        public FrmImain()
        {
            InitializeComponent();
        }

        private void FrmImain_Load(object sender, EventArgs e)
        {
            LoadMenu._FrmImain = this;
            LoadMenu._dockPanel = dockPanel1;
            new InterfaceType().SetMenu(toolStrip1, MdiChildren, dockPanel1);
        }

        private void InitializeComponent()
        {
            this.toolStrip1 = new ToolStrip();
            this.B在院农合管理 = new ToolStripButton("在院农合管理") { Name = "B在院农合管理" };
            this.Bline1 = new ToolStripSeparator { Name = "Bline1" };
            this.B农合辅助功能 = new ToolStripDropDownButton("农合辅助功能") { Name = "B农合辅助功能" };
            this.B在院医保管理 = new ToolStripButton("在院医保管理") { Name = "B在院医保管理" };
            this.Bline2 = new ToolStripSeparator { Name = "Bline2" };
            this.B医保辅助功能 = new ToolStripDropDownButton("医保辅助功能") { Name = "B医保辅助功能" };
            this.B返回 = new ToolStripButton("返回系统");
            this.dockPanel1 = new DockPanel();
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.B在院农合管理, this.Bline1, this.B农合辅助功能, this.B在院医保管理, this.Bline2, this.B医保辅助功能, this.B返回 });
            this.B返回.Click += (s, e) => Close();
            this.dockPanel1.Dock = DockStyle.Fill;
            this.dockPanel1.Theme = new Zn.DockTheme.PlainTheme();
            this.ClientSize = new System.Drawing.Size(960, 600);
            this.Controls.Add(this.dockPanel1);
            this.Controls.Add(this.toolStrip1);
            this.IsMdiContainer = true;
            this.Text = "医保农合接口";
            this.Load += new EventHandler(this.FrmImain_Load);
        }
    }
}
