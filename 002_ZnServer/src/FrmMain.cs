/*
 * The main window lists the logged-in users and refreshes them every minute. Separately, once the
 * upload service is started from the menu, it checks each minute whether the clock matches the
 * saved UpTime; on a match it posts the fee dictionary table through DataCenterUp. Both
 * System.Timers timers use the form as their SynchronizingObject, so their handlers run on the UI
 * thread and can update controls directly. Menu items start and stop the service, open the three
 * settings dialogs, restore the window from the tray menu, and check the network on a background
 * thread.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Net.NetworkInformation;
using System.Threading;
using System.Timers;
using TorbeTro.MyDataConnection;
using ZnServer.Frm;
using System.Windows.Forms;
using BraraRen.MyContral;
using Microsoft.Win32;
using valvalio;
using valvalio.MyClass;
using TorbeTro.SelteVia;
using ZnServer.Cls;
using KeyEventArgs = System.Windows.Forms.KeyEventArgs;
using ZnServer.Properties;
using Button = System.Windows.Forms.Button;
using Label = System.Windows.Forms.Label;
using ListBox = System.Windows.Forms.ListBox;
using MenuStrip = System.Windows.Forms.MenuStrip;

namespace ZnServer
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// The table name is concatenated into the refresh query.
        /// </summary>
        const string _strTable = "sy_loginuser";
        string _mjbh;
        string _dwbm;
        private DataTable _dtLoginUser;
        /// <summary>
        /// Holds the table most recently read for upload. It is replaced on each matching tick.
        /// </summary>
        private static DataTable _dtFymb;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem tsmiSystem;
        private ToolStripMenuItem menuThStart;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem menuThStop;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel tsslStatus;
        private NotifyIcon notifyIcon1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem tsmiShow;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem tsmiGood_Button;
        private ToolStripMenuItem tsmiChkProgram;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem tsmiSetTime;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem ExitAppToolStripMenuItem;
        private ToolStripMenuItem tsmiUpSet;
        private MyDataGridView dgvLoginUser;
        private TorbeTro.MyControl.MyPanel myPanel1;
        private Label lblTitle;
        private ToolStripStatusLabel tsslTime;
        private ToolStripMenuItem tsmiAutoFile;
        private ToolStripStatusLabel tsslUser;
        private ToolStripMenuItem tsmiHelp;
        readonly MyCommon _mycommon = new MyCommon();
        readonly BindingSource _bindingSource = new BindingSource();
        readonly AlveMexActivation _alveMexActivation = new AlveMexActivation();
        /// <summary>
        /// Timer for the upload check. It runs only between the Start and Stop menu commands.
        /// </summary>
        readonly System.Timers.Timer _jlTimer = new System.Timers.Timer();
        /// <summary>
        /// Timer for the user-list refresh. It is started on Load and never stopped here.
        /// </summary>
        readonly System.Timers.Timer _timer = new System.Timers.Timer();
        private IContainer components = null;

        public FrmMain()
        {
            InitializeComponent();
        }
        private void menuThStop_Click(object sender, EventArgs e)
        {
            DelServerJh();
        }
        private void tsmiGood_Button_Click(object sender, EventArgs e)
        {
            Thread_GetNetOut();
        }
        private void menuThStart_Click(object sender, EventArgs e)
        {
            TsmiStartService(sender, e);
        }
        private void ExitAppToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void _timer_Tick(object sender, ElapsedEventArgs e)
        {
            FrmMainJs();
        }

        private void FrmMain_Load(object sender, EventArgs e)
        {
            dgvLoginUser.DataSource = _bindingSource;
            // 60000 ms is one minute, which matches the minute resolution of the "HH:mm"
            // comparison.
            _timer.Interval = _jlTimer.Interval = 60000;
            // Without a SynchronizingObject, Elapsed would fire on a thread-pool thread and the
            // handlers would touch controls from outside the UI thread.
            _timer.SynchronizingObject = _jlTimer.SynchronizingObject = this;
            _timer.Elapsed += _timer_Tick;
            _jlTimer.Elapsed += _jlTimer_Elapsed;
            _timer.Start();
            // Refreshes once immediately, so the grid is filled before the first tick, a minute
            // later.
            FrmMainJs();
        }
        /// <summary>Refreshes the logged-in users and the clock.</summary>
        private void FrmMainJs()
        {
            // Each refresh replaces the whole table, ordered by dlsj.
            _dtLoginUser = RunSqlCommon.GetDataTableSql("select * from " + _strTable + " order by dlsj");
            _bindingSource.DataSource = _dtLoginUser;
            // bound again with its rows: a grid bound while the source was empty keeps blank rows under Mono
            dgvLoginUser.DataSource = null;
            dgvLoginUser.DataSource = _bindingSource;
            tsslTime.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm");
            // The binding source count equals the number of rows in the refreshed table.
            tsslUser.Text = "在线用户：" + _bindingSource.Count;
        }
        /// <summary>The service: at the upload time of FrmUpSet sends the fee items to the data centre.</summary>
        private void _jlTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // The match is an exact string compare of minutes. With UpTime "02:00", only a tick
            // falling between 02:00:00 and 02:00:59 uploads. An empty UpTime never matches.
            if (DateTime.Now.ToString("HH:mm") != ZnGeneral.IniRead(MyServerJh.StrIni, "UpTime")) return;
            _dtFymb = RunSqlCommon.GetDataTableSql("select * from Cf_DictFym");
            // On success the status shows the server's reply. An exception from the post shows its
            // message instead, and the timer keeps running.
            try { tsslStatus.Text = "上传数据中心：" + DataCenterUp.UpData(_dtFymb); }
            catch (Exception ex) { tsslStatus.Text = "上传数据中心失败：" + ex.Message; }
        }
        private void TsmiStartService(object sender, EventArgs e)
        {
            // The first check comes one interval after Start, not at once.
            _jlTimer.Start();
            // The two menu items are toggled so that only the valid action, Start or Stop, is
            // enabled.
            menuThStart.Enabled = false;
            menuThStop.Enabled = true;
            tsslStatus.Text = "服务已启动";
        }
        private void DelServerJh()
        {
            _jlTimer.Stop();
            menuThStart.Enabled = true;
            menuThStop.Enabled = false;
            tsslStatus.Text = "服务已停止";
        }
        private void Thread_GetNetOut()
        {
            // The availability check runs off the UI thread. IsBackground means this thread does
            // not keep the process alive at exit.
            new Thread(() =>
            {
                string s = NetworkInterface.GetIsNetworkAvailable() ? "网络连接正常" : "网络未连接";
                // BeginInvoke moves the label update back onto the UI thread.
                BeginInvoke((Action)(() => tsslStatus.Text = s));
            }) { IsBackground = true }.Start();
        }
        private void tsmiSetTime_Click(object sender, EventArgs e)
        {
            // Edits the "SetTime" key, shown with the title 设置时间.
            new FrmSetTime("SetTime", "设置时间").ShowDialog(this);
        }
        private void tsmiUpSet_Click(object sender, EventArgs e)
        {
            new FrmUpSet().ShowDialog(this);
        }
        private void tsmiAutoFile_Click(object sender, EventArgs e)
        {
            new FrmAutoFile().ShowDialog(this);
        }
        /// <summary>
        /// Show and Normal bring the window back if it was hidden or minimised.
        /// </summary>
        private void tsmiShow_Click(object sender, EventArgs e)
        {
            Show();
            WindowState = FormWindowState.Normal;
            Activate();
        }
        private void tsmiHelp_Click(object sender, EventArgs e)
        {
            ZnGeneral.ShowHelp();
        }

        private void tsmiChkProgram_Click(object sender, EventArgs e)
        {

        }

        private void tsslStatus_Click(object sender, EventArgs e)
        {

        }

        static FrmMain()
        {
            obvozo.Startup();
        }
    }
}
