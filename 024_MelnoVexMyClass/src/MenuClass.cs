/*
 * Adds the insurance drop-down entries and opens insurance forms as docked windows through
 * `LoadMenu.LoadDockForm`. `Add` appends seven items in three groups separated by two separators,
 * each wired to a static click handler. The handlers either call a `HisClass` operation directly
 * or build a download or code-matching form and dock it under a fixed key.
 */
using System;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using ZnybInterface.MainClass;

namespace MelnoVex.MyClass
{
    /// <summary>
    /// Has only static members and no state; every form is created anew on each click.
    /// </summary>
    public class MenuClass
    {
        /// <summary>
        ///     点击在院结算
        /// </summary>
        public static void InZy()
        {
            // A new form is built on every click and docked under the key "InYb".
            MyFrm.FrmYh在院医保管理 frmYb = new MyFrm.FrmYh在院医保管理();
            LoadMenu.LoadDockForm(frmYb, "InYb");
        }
        /// <summary>
        ///     点击出院结算
        /// </summary>
        public static void OutYb(Form[] mdiChildren, DockPanel dockPanel)
        {
        }

        /// <summary>
        /// Items appear in the order they are added here; the method does not read `mdiChildren` or
        /// `dockPanel`.
        /// </summary>
        public static void Add(ToolStripDropDownButton tsddb, Form[] mdiChildren, DockPanel dockPanel)
        {
            var tsmiInDb = new ToolStripMenuItem {Text = "社保卡密码修改"};
            // The variable is reused, but each assignment creates a new item, so each handler
            // stays bound to its own item.
            tsmiInDb.Click += B密码修改_Click;
            tsddb.DropDownItems.Add(tsmiInDb);

            tsmiInDb = new ToolStripMenuItem {Text = "社保卡激活"};
            tsmiInDb.Click += B社保卡激活_Click;
            tsddb.DropDownItems.Add(tsmiInDb);

            tsmiInDb = new ToolStripMenuItem {Text = "查询个人信息"};
            tsmiInDb.Click += B查询个人信息_Click;
            tsddb.DropDownItems.Add(tsmiInDb);

            var ts = new ToolStripSeparator();
            tsddb.DropDownItems.Add(ts);

            tsmiInDb = new ToolStripMenuItem {Text = "下载编码对照表"};
            tsmiInDb.Click += B下载编码对照表_Click;
            tsddb.DropDownItems.Add(tsmiInDb);

            tsmiInDb = new ToolStripMenuItem {Text = "下载医保ICD10"};
            tsmiInDb.Click += B下载医保ICD10_Click;
            tsddb.DropDownItems.Add(tsmiInDb);

            ts = new ToolStripSeparator();
            tsddb.DropDownItems.Add(ts);

            tsmiInDb = new ToolStripMenuItem {Text = "下载医保三大目录"};
            tsmiInDb.Click += B下载医保三大目录_Click;
            tsddb.DropDownItems.Add(tsmiInDb);

            tsmiInDb = new ToolStripMenuItem {Text = "医保项目对码"};
            tsmiInDb.Click += B医保项目对码_Click;
            tsddb.DropDownItems.Add(tsmiInDb);
        }

        private static void B密码修改_Click(object sender, EventArgs e)
        {
            HisClass.GetYb02();
        }

        private static void B社保卡激活_Click(object sender, EventArgs e)
        {
            HisClass.GetYb02a();
        }

        private static void B查询个人信息_Click(object sender, EventArgs e)
        {
            // A null row shows nothing; otherwise the whole table that owns the row is displayed
            // in a grid.
            var dr = HisClass.GetYb03();
            if (dr != null)
                TorbeTro.SelteVia.ZnGeneral.GridShow(dr.Table, "查询个人信息");
        }

        private static void B下载编码对照表_Click(object sender, EventArgs e)
        {
            // The form gets a title, a table name, the literal condition "1=1" and the
            // `HisClass.GetYb57` method as a delegate to fetch the data.
            var frm = new ZnybInterface.MainFrm.Frm医保信息下载("编码对照表下载", "GZ_YBDMB", "1=1", HisClass.GetYb57);
            LoadMenu.LoadDockForm(frm, "编码对照表下载");
        }

        private static void B下载医保ICD10_Click(object sender, EventArgs e)
        {
            var frm = new ZnybInterface.MainFrm.Frm医保信息下载("ICD编码下载", "YH_ICD10", "1=1", HisClass.GetYb61);
            LoadMenu.LoadDockForm(frm, "ICD编码下载");
        }

        private static void B下载医保三大目录_Click(object sender, EventArgs e)
        {
            var frm = new ZnybInterface.MainFrm.Frm医保信息下载("医保收费项目下载", "YH_YBXM", "1=1", HisClass.GetYb91);
            LoadMenu.LoadDockForm(frm, "医保收费项目下载");
        }

        private static void B医保项目对码_Click(object sender, EventArgs e)
        {
            // Passes the `YH_YBXM` table, three column names and the value 2 to the matching form;
            // the dock key carries a trailing "2".
            var frmXmdm = new ZnybInterface.MainFrm.Frm药品对码("YH_YBXM", "AKE001", "AKE002", "AKA020", 2);
            LoadMenu.LoadDockForm(frmXmdm, "Frm药品对码2");
        }
    }
}
