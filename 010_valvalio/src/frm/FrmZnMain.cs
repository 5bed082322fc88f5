/*
 * The main window. The constructor stores the organisation and system codes, then InitializeSys
 * fills the title and status bar. It also builds the menu bar and a left-hand tree from the
 * SystemMenu table, keeping only the entries the operator has rights to. Menu clicks, tree
 * double-clicks and navigation buttons all end in OpenMenu. OpenMenu passes the entry's Assembly,
 * Type and Args to MyMenuClass.FormNewDockPanel along with the dock panel. The menu table dtg is
 * shared by these paths and the navigation pane, and closing the window calls SysExit.
 */
using System;
using System.Data;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using TorbeTro;
using TorbeTro.MyControl;
using TorbeTro.SelteVia;
using TorbeTro.ZnDataBare;
using valvalio.MyClass;

namespace valvalio.frm
{
    public partial class FrmZnMain : Form
    {
        /// <summary>
        /// The SystemMenu rows from the last InitializeSys. MenuDhClick reads them again, and they
        /// are handed to the navigation pane.
        /// </summary>
        private DataTable dtg;
        private string _tag;

        private readonly string _ognCode;
        private readonly string _sysCode;
        private readonly string[] _strFnItem = new string[2];
        private readonly DataBr _datatb = new DataBr();
        private readonly AlveMexActivation _softActivation = new AlveMexActivation();
        private int _iCountTxt = 0;
        private int _iCountRtf = 0;
        private FrmZnMain _frmText = null;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private global::Windows.Forms.Panel panelMain;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem2;
        private System.Windows.Forms.ToolStripSeparator ToolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem4;
        private System.Windows.Forms.ToolStripSeparator ToolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem7;
        private System.Windows.Forms.ToolStripSeparator ToolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem8;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem9;
        private System.Windows.Forms.ToolStripSeparator ToolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem10;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem11;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem12;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem13;
        public WeifenLuo.WinFormsUI.Docking.DockPanel dockPanel1;
        private System.Windows.Forms.ToolStripSeparator ToolStripSeparator5;
        private System.Windows.Forms.ToolStripSeparator ToolStripSeparator6;
        public global::Windows.Forms.XPanderPanelList SysMainLeft;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem14;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel StatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel StatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel StatusLabel3;
        private System.Windows.Forms.ToolStripStatusLabel StatusLabel4;
        private System.Windows.Forms.ToolStripStatusLabel StatusLabel6;
        private System.Windows.Forms.ToolStripStatusLabel StatusLabel7;
        private System.Windows.Forms.ToolStripStatusLabel StatusLabel8;
        private System.Windows.Forms.ToolStripStatusLabel StatusLabel9;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem15;
        private System.Windows.Forms.ToolStripSeparator ToolStripSeparator7;
        private System.Windows.Forms.ToolStripSeparator ToolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem16;
        private System.Windows.Forms.ToolStripSeparator ToolStripSeparator9;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem17;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem18;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem19;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem20;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem21;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem22;
        private TorbeTro.MyControl.MyPanel myPanel1;
        private TorbeTro.MyControl.MyPanel myPanel2;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button button1;
        private TorbeTro.MyControl.MyPanel myPanel3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStripStatusLabel StatusLabel5;

        /// <summary>
        /// 功能：构造
        /// </summary>
        public FrmZnMain(string strOcn, string strSyf)
        {
            InitializeComponent();
            _ognCode = strOcn;
            _sysCode = strSyf;
            InitializeSys();
            // StatusLabel5 is shown only when StrSysEn starts with T. For example, "T1" shows it
            // and "A1" hides it.
            if (ZnPublicClass.StrSysEn.Substring(0, 1) == "T")
            {
                StatusLabel5.Visible = true;
            }
            else
            {
                StatusLabel5.Visible = false;
            }
        }

        /// <summary>
        /// Title, status bar and clock for the logged-in operator; the menu bar and the left panel from the SystemMenu XML
        /// of ZnResources.dll (Code, ParentCode, Text, Assembly, Type, Args), the entries the operator has rights to.
        /// A new login (重新登录, 切换用户) runs it again: the previous operator's menus and tree are replaced.
        /// </summary>
        internal void InitializeSys()
        {
            // An empty StrSysCn falls back to the fixed title 医学软件.
            Text = ZnPublicClass.StrSysCn.Length > 0 ? ZnPublicClass.StrSysCn : "医学软件";
            StatusLabel2.Text = ZnPublicClass.StrCzy;
            StatusLabel4.Text = ZnPublicClass.StrKs;
            ApplySySet();
            dtg = MyFunction.GetDllXmlToDataTable(Application.StartupPath + "\\ZnResources.dll", "SystemMenu");
            // The items are copied first, because removing items from menuStrip1.Items while
            // enumerating it would throw. Only items whose Tag is a DataRow (the ones built here)
            // are removed. The designer's fixed menus stay.
            foreach (ToolStripItem old in new System.Collections.ArrayList(menuStrip1.Items))
                if (old.Tag is DataRow) menuStrip1.Items.Remove(old);
            // The left panel is emptied and a fresh tree is added, so a second login does not
            // stack trees.
            SysMainLeft.Controls.Clear();
            var tree = new TreeView { Dock = DockStyle.Fill };
            // Top-level nodes carry no Tag, so double-clicking one passes null to OpenMenu, which
            // opens nothing.
            tree.NodeMouseDoubleClick += (s, e) => OpenMenu(e.Node.Tag as DataRow);
            SysMainLeft.Controls.Add(tree);
            // Counts the inserted top menus so they go in at the front, in table order, ahead of
            // the fixed items.
            int at = 0;
            // Top rows are those with an empty or null ParentCode. Their own Code is never
            // rights-checked; only their children's codes are.
            foreach (DataRow top in dtg.Select("ParentCode='' or ParentCode is null"))
            {
                var item = new ToolStripMenuItem(top["Text"].ToString()) { Tag = top };
                var node = new TreeNode(item.Text);
                // Only one level below each top row is built here; deeper rows do not appear in
                // the menu or the tree.
                foreach (DataRow row in dtg.Select("ParentCode='" + top["Code"] + "'"))
                {
                    if (!HasRight(row["Code"].ToString())) continue;
                    var sub = new ToolStripMenuItem(row["Text"].ToString()) { Tag = row };
                    // The handler reads the row back from the clicked item's Tag rather than from
                    // the loop variable.
                    sub.Click += (s, e) => OpenMenu((DataRow)((ToolStripItem)s).Tag);
                    item.DropDownItems.Add(sub);
                    node.Nodes.Add(new TreeNode(sub.Text) { Tag = row });
                }
                // A top menu with no permitted entries is left out of both the menu bar and the
                // tree.
                if (item.DropDownItems.Count == 0) continue;
                menuStrip1.Items.Insert(at++, item);
                tree.Nodes.Add(node);
            }
            tree.ExpandAll();
            timer1.Start();
        }

        /// <summary>
        /// The sy_set settings the main window shows: the unit's name (医院单位设置) in the status bar and as
        /// ZnPublicClass.StrDw, the background picture (界面背景设置) behind the documents.
        /// </summary>
        private void ApplySySet()
        {
            var set = new MyCommon();
            // The 单位名称 value goes into both StatusLabel6 and ZnPublicClass.StrDw through one
            // chained assignment.
            ZnPublicClass.StrDw = StatusLabel6.Text = set.GetSY_SET(null, "单位名称", "itemvalue");
            string bj = set.GetSY_SET(null, "软件背景设置", "itemvalue");
            // The picture is used only when the setting is non-empty and the file exists.
            // Otherwise the background is cleared, so a missing file simply shows no picture.
            dockPanel1.BackgroundImage = bj.Length > 0 && System.IO.File.Exists(bj) ? System.Drawing.Image.FromFile(bj) : null;
            dockPanel1.BackgroundImageLayout = ImageLayout.Stretch;
        }

        /// <summary>系统 > 重新登录: the login; FrmLogin hands the new operator to this window.</summary>
        private void MenuRelogin_Click(object sender, EventArgs e)
        {
            using (var frm = new FrmLogin("重新登录")) frm.ShowDialog(this);
        }

        /// <summary>系统 > 锁定系统: the screen stays locked until the operator's password is typed.</summary>
        private void MenuLock_Click(object sender, EventArgs e)
        {
            using (var frm = new TorbeTro.ZnForm.FrmLock()) frm.ShowDialog(this);
        }

        /// <summary>系统 > 修改密码: the operator's own row in FrmUserEdit, where only an administrator may change more.</summary>
        private void MenuPassword_Click(object sender, EventArgs e)
        {
            // The operator's row is found by name (yhxm equal to StrCzy) through the @n parameter.
            // With no match, the menu does nothing. With several matches, the first row is edited.
            DataTable dt = TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql("select * from sy_user where yhxm=@n", new[] { new System.Data.SqlClient.SqlParameter("@n", ZnPublicClass.StrCzy) });
            if (dt == null || dt.Rows.Count == 0) return;
            // The table is named sy_user, as in FrmUserSet, before it is handed to FrmUserEdit.
            dt.TableName = "sy_user";
            using (var frm = new FrmUserEdit(dt.Rows[0], dt, ZnPublicClass.StrUsLx)) frm.ShowDialog(this);
        }

        /// <summary>The fixed menus' dialogs, by the entry clicked.</summary>
        private void MenuDialog_Click(object sender, EventArgs e)
        {
            // The sender picks the dialog. Items 5, 6, 7 and 21 each have their own form, and any
            // other sender wired to this handler opens FrmWnl.
            Form frm = sender == ToolStripMenuItem5 ? new TorbeTro.ZnDataBare.FrmBackup()
                : sender == ToolStripMenuItem6 ? new TorbeTro.ZnDataBare.FrmResume()
                : sender == ToolStripMenuItem7 ? new FrmUnitsSet()
                : sender == ToolStripMenuItem21 ? new TorbeTro.ZnForm.FrmJhts(Environment.MachineName)
                : (Form)new FrmWnl();
            using (frm) frm.ShowDialog(this);
        }

        /// <summary>窗口 > 层叠, 平铺, 关闭当前窗口, 关闭所有窗口.</summary>
        private void MenuWindow_Click(object sender, EventArgs e)
        {
            // Items 10 and 11 cascade and tile. Item 12 closes only the active document, or does
            // nothing when there is none. Any other sender closes all documents, working on a
            // copied list because each close changes the panel's documents.
            if (sender == ToolStripMenuItem10) LayoutMdi(MdiLayout.Cascade);
            else if (sender == ToolStripMenuItem11) LayoutMdi(MdiLayout.TileHorizontal);
            else if (sender == ToolStripMenuItem12) dockPanel1.ActiveDocument?.DockHandler.Close();
            else foreach (IDockContent d in new System.Collections.ArrayList(dockPanel1.DocumentsToArray())) d.DockHandler.Close();
        }

        /// <summary>窗口 > 操作导航: the pane of navigation buttons (007 CzdhForm), one for the window; its buttons open the
        /// menu entries of their text (MenuDhClick).</summary>
        private void MenuNavigation_Click(object sender, EventArgs e)
        {
            // If a navigation pane is already docked, it is only activated, so this menu does not
            // open a second one.
            foreach (IDockContent d in dockPanel1.Contents)
            {
                if (d is ZendaDex.Frm.CzdhForm) { d.DockHandler.Activate(); return; }
            }
            new ZendaDex.Frm.CzdhForm(this, dtg).Show(dockPanel1);
        }

        /// <summary>The system administrator has every right; other operators the menu codes of their rights.</summary>
        private static bool HasRight(string strCode)
        {
            // The administrator check compares against the exact kind text 系统管理员. Every other
            // operator needs the code in StrMenuQx; for example, code 0102 passes only if
            // StrMenuQx contains "0102".
            return ZnPublicClass.StrUsLx == "系统管理员" || Array.IndexOf(ZnPublicClass.StrMenuQx, strCode) >= 0;
        }

        private void OpenMenu(DataRow row)
        {
            if (row == null || row["Type"].ToString().Length == 0) return;
            // Args is optional: a missing column or DBNull gives null. Otherwise the value is
            // split on commas, so "a,b" gives {"a","b"}.
            object args = row.Table.Columns.Contains("Args") ? row["Args"] : DBNull.Value;
            // The assembly path is the program folder plus the row's Assembly file name. The Code,
            // Type, MDI children and dock panel are passed along with it.
            valvalio.MyClass.MyMenuClass.FormNewDockPanel(Application.StartupPath + "\\" + row["Assembly"], row["Code"].ToString(), row["Type"].ToString(),
                MdiChildren, dockPanel1, args == DBNull.Value ? null : args.ToString().Split(','));
        }

        /// <summary>A navigation button opens the menu entry of its text.</summary>
        public void MenuDhClick(object sender)
        {
            // The trimmed button text is matched exactly against the child rows' Text. The first
            // permitted match is opened, so when two entries share a text, the one earlier in the
            // table wins.
            string text = ((Control)sender).Text.Trim();
            foreach (DataRow row in dtg.Select("ParentCode<>''"))
            {
                if (row["Text"].ToString() == text && HasRight(row["Code"].ToString()))
                {
                    OpenMenu(row);
                    return;
                }
            }
        }

        private void ZnMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closing the main window ends the whole system through SysExit.
            ZnGeneral.SysExit();
        }
        
        private void BtnHelp_Click(object sender, EventArgs e)
        {
            ZnGeneral.ShowHelp();
        }

        private void ToolStripMenuItem64_Click(object sender, EventArgs e)
        {
            ZnGeneral.OpenZnWeb();
        }
    }
}
