/*
 * Hosts the program's main window: a menu, a status bar, and a DockPanel in which the navigation
 * pane, the user browser and the drug browser are shown. The constructor only stores the signed-in
 * user's code and name. Load then writes the name to the status bar, starts a clock timer and
 * opens the navigation pane. That pane's own tiles dock further windows here through the public
 * dockPanel1. Closing this form ends the program through ZnGeneral.SysExit.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Threading;
using TorbeTro.SelteVia;
using TorbeTro.MyControl;
using TorbeTro.ZnDataBare;
using TorbeTro;

using WeifenLuo.WinFormsUI.Docking;
using TcmClinic.Frm;

namespace TcmClinic
{
    public partial class Frm主界面_Main : Form
    {
        #region 变量及系统配置

        private DataTable _dataTable;

        private readonly string _userCode;
        private readonly string _userName;
        private readonly string[] _values = new string[2];
        private readonly DataBr _dataBr = new DataBr();

        private Frm主界面_Main _mainForm;
        private MenuStrip menuStrip1;
        private ImageList imageList1;
        private ToolStripMenuItem menuItem1;
        private ToolStripSeparator separator1;
        private ToolStripMenuItem menuItem2;
        private ToolStripMenuItem menuItem3;
        private ToolStripMenuItem menuItem4;
        private ToolStripSeparator separator2;
        private ToolStripMenuItem menuItem5;
        private ToolStripMenuItem menuItem6;
        private ToolStripSeparator separator3;
        private ToolStripMenuItem menuItem7;
        private ToolStripMenuItem menuItem8;
        private ToolStripMenuItem menuItem9;
        private ToolStripMenuItem menuItem10;
        /// <summary>
        /// Public so that the navigation pane can dock the windows it opens into this same panel.
        /// </summary>
        public DockPanel dockPanel1;
        private ToolStripSeparator separator4;
        private ToolStripSeparator separator5;
        private System.Windows.Forms.Timer timer1;
        private ToolStripMenuItem menuItem11;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel statusLabel1;
        private ToolStripStatusLabel statusLabel2;
        private ToolStripStatusLabel statusLabel3;
        private ToolStripStatusLabel statusLabel4;
        private ToolStripStatusLabel statusLabel5;
        private ToolStripStatusLabel statusLabel6;
        private ToolStripStatusLabel statusLabel7;
        private ToolStripStatusLabel statusLabel8;
        private ToolStripMenuItem menuItem12;
        private ToolStripSeparator separator6;
        private ToolStripSeparator separator7;
        private ToolStripMenuItem menuItem13;
        private ToolStripSeparator separator8;
        private ToolStripMenuItem menuItem14;
        private ToolStripSeparator separator9;
        private ToolStripMenuItem menuItem15;
        private ToolStripMenuItem menuItem16;
        private IContainer components = null;

        public Frm主界面_Main(string userCode, string userName)
        {
            _userCode = userCode;
            _userName= userName;

            InitializeComponent();
        }

        private readonly AlveMexActivation _activation = new AlveMexActivation();

        private void Frm主界面_Main_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Shutdown of the whole program is handed to ZnGeneral.SysExit once this window has
            // closed.
            ZnGeneral.SysExit();
        }

        private void HelpMenuItem_Click(object sender, EventArgs e)
        {
            ZnGeneral.ShowHelp();
        }

        #endregion

        private void Frm主界面_Main_Load(object sender, EventArgs e)
        {
            statusLabel2.Text = _userName;
            // The timer starts only after the user name is shown; each tick refreshes the clock in
            // statusLabel4.
            timer1.Start();
            // Reuses the menu handler so that the navigation pane is open as soon as the window
            // loads; sender and e are passed on unchanged.
            NavigationMenuItem_Click(sender, e);
        }

        private void Timer1_Tick(object sender, EventArgs e)
        {
            // The format gives local time with a four-digit year, two-digit month and day, and a
            // 24-hour clock with seconds.
            statusLabel4.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        }

        private void NavigationMenuItem_Click(object sender, EventArgs e)
        {
            // Each call creates and docks a new navigation pane. It passes this form so the pane
            // can reach dockPanel1, and passes _dataTable as the pane's employee table.
            new Frm主界面_操作导航(this, _dataTable).Show(dockPanel1);
        }

        private void SettingsMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the same modal settings dialog as the navigation pane's settings tile; the
            // using block disposes it.
            using (var f = new ZnJfgl.Frm.Frm01系统基本设置()) f.ShowDialog(this);
        }

        private void UserMenuItem_Click(object sender, EventArgs e)
        {
            // Each click creates another user browser docked in dockPanel1, the same way the
            // navigation pane's user tile does.
            new Frm01用户权限浏览().Show(dockPanel1);
        }

        private void DrugMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the drug browser through its parameterless constructor, matching the
            // navigation pane's drug settings tile.
            new ZnJfgl.Frm.Frm02中西药品设置浏览().Show(dockPanel1);
        }
    }
}
