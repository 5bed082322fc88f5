/*
 * Lists in-hospital patients from ZyQuery.InHospital in gridMaster, optionally narrowed to one
 * xx_ks value picked in cboBq, and shows the zy_yz rows of the current patient in gridSlave.
 * LoadData fills the master side and then calls ShowDetail, which replaces dtSlave whenever a cell
 * is clicked or the list is refreshed. Printing builds dtPrint from the selected gridSlave rows or
 * a FrmPrintSel choice, prints it, stamps the matching dtSlave rows with dyzt 已打印 and saves all of
 * dtSlave. The continue-print, export, no-orders, settings and execute handlers open other forms
 * for the same current patient or rows.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using BraraRen.MyContral;
using WeifenLuo.WinFormsUI.Docking;
using Configuration.Models;
using valvalio.MyClass;
using TorbeTro.MyControl;
using MyDataGridView = BraraRen.MyContral.MyDataGridView;
using TorbeTro.SelteVia;
using ZenriRix.Cls;

namespace ZenriRix.FrmFsz
{
    public partial class FrmYzPrint : DockContent
    {
        #region 数据表
        private DataTable _drAccess;
        private DataTable dtMaster;
        /// <summary>
        /// Orders of the current patient, replaced as a whole by each ShowDetail call, so edits not
        /// yet saved are dropped when the patient changes.
        /// </summary>
        private DataTable dtSlave;
        /// <summary>
        /// Rows of the last print run; it has dtSlave's schema, so the id lookup back into dtSlave
        /// after printing works.
        /// </summary>
        private DataTable dtPrint;
        private DataTable dtBq;
        private string sqlWhere;
        #endregion


        #region 实体对象
        private readonly YzjzClass yzjzClass = new YzjzClass();
        private readonly YbZyClass ybZyClass = new YbZyClass();
        private readonly Cfgl cfgl = new Cfgl();
        private readonly MyCommon myCommon = new MyCommon();
        private readonly BindingSource bsMaster = new BindingSource();
        private readonly BindingSource bsSlave = new BindingSource();
        #endregion

        #region 页面变量
        private int selectedIndex = 0;
        #endregion

        #region InitializeComponent


        private ToolStrip toolStrip1;
        private ToolStripButton tlbSave;
        private ToolStripDropDownButton tlUtil;
        private ToolStripMenuItem tlbHelp;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem tlbExit;
        private ToolStripButton torefresh;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolStripButton toUnCheck;
        private ToolStripButton toCheckAll;
        private MyDataGridView gridMaster;
        private SplitContainer splitContainer1;

        #region

        private ToolStripComboBox cboBq;
        private ToolStripLabel label3;
        #endregion
        private MyDataGridView gridSlave;
        private ToolStripDropDownButton toolStripDropDownButton1;
        private ToolStripMenuItem tlPic;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem tlExcel;
        private IContainer components = null;
        private ToolStripButton toolStripButton1;

        #endregion
        private Timer timer1;
        private Panel panel1;
        private MyButtonPelmenia btnCheckAll;
        private MyButtonPelmenia btnUnCheck;
        private MyButtonPelmenia btnModity;
        private MyButtonPelmenia btnRefresh;

        public FrmYzPrint()
        {
            this.InitializeComponent();
            ZenriRix.Cls.ZyQuery.Captions(this);
            this.timer1.Enabled = false;
        }

        /// <summary>Patients in hospital (of the chosen ward) and the orders of the first.</summary>
        private void LoadData()
        {
            dtMaster = Cls.ZyQuery.InHospital();
            // The ward list is filled only on the first load, from the distinct xx_ks values;
            // later refreshes keep the old items, so a ward that appears afterwards is not
            // offered.
            if (cboBq.Items.Count == 0)
                foreach (DataRow dr in dtMaster.DefaultView.ToTable(true, "xx_ks").Rows) cboBq.Items.Add(dr["xx_ks"].ToString());
            bsMaster.DataSource = dtMaster;
            // Single quotes are doubled for the DataView filter syntax, e.g. ward a'b gives
            // xx_ks='a''b'; an empty cboBq.Text clears the filter and all patients show.
            bsMaster.Filter = cboBq.Text.Length > 0 ? "xx_ks='" + cboBq.Text.Replace("'", "''") + "'" : "";
            gridMaster.DataSource = bsMaster;
            // The null event argument is harmless because ShowDetail reads only bsMaster.Current,
            // so the first patient left by the filter gets its orders shown.
            ShowDetail(gridMaster, null);
        }

        /// <summary>The current patient's orders.</summary>
        private void ShowDetail(object sender, DataGridViewCellEventArgs e)
        {
            // With no current patient (empty list or a filter matching nothing) the key "-" is
            // queried, so dtSlave is still replaced and never keeps the previous patient's orders.
            string zyh = bsMaster.Current is DataRowView drv ? drv["zy_zyh"].ToString() : "-";
            dtSlave = Cls.ZyQuery.Query("zy_yz", "kssj", null, zyh, "kssj");
            bsSlave.DataSource = dtSlave;
            gridSlave.DataSource = bsSlave;
        }

        /// <summary>The selected orders (chosen in FrmPrintSel when none is selected) are printed, then marked 已打印 and saved.</summary>
        private void Print_Click(object sender, EventArgs e)
        {
            // Nothing can be printed before ShowDetail has loaded a table.
            if (dtSlave == null) return;
            // Clone copies only the schema; ImportRow then copies each selected order with its
            // values into it.
            dtPrint = dtSlave.Clone();
            foreach (DataGridViewRow r in gridSlave.Rows)
                if (r.Selected && r.DataBoundItem is DataRowView drv) dtPrint.ImportRow(drv.Row);
            // When no grid row is selected, the choice is made in FrmPrintSel over all of dtSlave;
            // cancelling that dialog ends the print.
            if (dtPrint.Rows.Count == 0)
                using (var f = new FrmPrintSel(dtSlave))
                {
                    if (f.ShowDialog(this) != DialogResult.OK) return;
                    dtPrint = f.RunDtPrint;
                }
            // The dialog can still return an empty table, which also ends the print.
            if (dtPrint.Rows.Count == 0) return;
            // The title comes from the first zy_yzdysz row by xh whose ty is null or 0, as mc and
            // nr joined by a space and trimmed, e.g. mc "A" with empty nr gives "A"; with no such
            // row the form caption is used.
            DataTable dtSet = TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql("select mc, nr from zy_yzdysz where coalesce(ty, 0) = 0 order by xh");
            ZyQuery.Print(dtSet.Rows.Count > 0 ? (dtSet.Rows[0]["mc"] + " " + dtSet.Rows[0]["nr"]).Trim() : this.Text, dtPrint);
            // Each printed row is matched back to dtSlave by its id, so dtPrint must carry the id
            // column. All of dtSlave is then saved under the 打印 action, together with any other
            // pending changes in it.
            foreach (DataRow dr in dtPrint.Rows)
                foreach (DataRow o in dtSlave.Select("id=" + dr["id"])) o["dyzt"] = "已打印";
            myCommon.FunInsertUpdateAll("zy_yz", "打印", dtSlave);
        }

        /// <summary>续打: the current patient's orders not yet printed, with their usage and frequency editable.</summary>
        private void ContinuePrint_Click(object sender, EventArgs e)
        {
            if (!(bsMaster.Current is DataRowView drv)) return;
            // Only the schema is passed, renamed zy_yz, because Frm住院医嘱续打 builds its select from
            // the table name and fills the table itself.
            DataTable dt = dtSlave.Clone();
            dt.TableName = "zy_yz";
            // Only the keys yf and pc are checked by the continue-print form, to decide which
            // columns may be edited.
            var cols = new System.Collections.Hashtable { { "yf", "用法" }, { "pc", "频次" } };
            // The condition limits the rows to this patient's orders whose dyzt is empty or null,
            // that is, those not yet stamped by Print_Click.
            using (var f = new Frm住院医嘱续打(dt, "zy_zyh='" + drv["zy_zyh"].ToString().Replace("'", "''") + "' and coalesce(dyzt,'')=''", cols)) f.ShowDialog(this);
            // The patient's orders are read again once the dialog closes.
            ShowDetail(sender, null);
        }

        /// <summary>Export of the orders shown: an Excel file, or a picture of the list.</summary>
        private void Export_Click(object sender, EventArgs e)
        {
            if (sender == tlExcel)
            {
                // A temporary MyC1FlexGrid bound to bsSlave feeds C1GridToExcel and is disposed
                // afterwards.
                using (var grid = new MyC1FlexGrid { DataSource = bsSlave }) MyC1GridClass.C1GridToExcel(grid);
                return;
            }
            // Any other sender saves a PNG of gridSlave as it is drawn at its current size; rows
            // scrolled out of view are not in the picture.
            using (var sfd = new SaveFileDialog { Filter = "图片|*.png", FileName = "医嘱.png" })
            using (var bmp = new System.Drawing.Bitmap(gridSlave.Width, gridSlave.Height))
            {
                if (sfd.ShowDialog(this) != DialogResult.OK) return;
                gridSlave.DrawToBitmap(bmp, new System.Drawing.Rectangle(0, 0, bmp.Width, bmp.Height));
                bmp.Save(sfd.FileName, System.Drawing.Imaging.ImageFormat.Png);
            }
        }

        /// <summary>Patients in hospital without an order in force (FrmNoyzTs).</summary>
        private void NoOrders_Click(object sender, EventArgs e)
        {
            // Patients with a null xx_cyrq and no zy_yz row whose tzsj is null are listed; a
            // patient with no orders at all is listed too.
            DataTable dt = TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql("select zy_zyh, xx_xm, xx_rykb, xx_ks, xx_cwh from QueryBlfzxxZyFzxy p where xx_cyrq is null "
                + "and not exists (select 1 from zy_yz y where y.zy_zyh=p.zy_zyh and y.tzsj is null) order by zy_zyh");
            using (var f = new FrmNoyzTs(dt)) f.ShowDialog(this);
        }

        /// <summary>Print settings (Frm医嘱打印设置) of the order sheet: the current one is edited, or a new one added.</summary>
        private void Settings_Click(object sender, EventArgs e)
        {
            DataTable dt = TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql("select * from zy_yzdysz order by xh");
            dt.TableName = "zy_yzdysz";
            // Only the first zy_yzdysz row by xh is edited. With none, a new detached row is
            // passed in ADD mode.
            bool add = dt.Rows.Count == 0;
            using (var f = new Frm医嘱打印设置(add ? "ADD" : "EDIT", add ? dt.NewRow() : dt.Rows[0], dt)) f.ShowDialog(this);
        }

        private void Execute_Click(object sender, EventArgs e)
        {
            // Nothing opens when no patient is current.
            if (bsMaster.Current is DataRowView drv)
                using (var f = new FrmYzzx(drv.Row)) f.ShowDialog(this);
        }

        private void tlbExit_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void torefresh_Click(object sender, EventArgs e)
        {
            this.LoadData();
        }

        private void tlbHelp_Click(object sender, EventArgs e)
        {
            TorbeTro.SelteVia.ZnGeneral.ShowHelp("4003");
        }

        private void gridMaster_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            this.ShowDetail(sender, e);
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            this.LoadData();
        }
    }
}
