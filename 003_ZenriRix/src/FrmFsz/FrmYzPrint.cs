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
        /// <summary>
        /// Working tables for the print form; sqlWhere holds the current filter used when
        /// reloading.
        /// </summary>
        private DataTable _drAccess;
        private DataTable dtMaster;
        private DataTable dtSlave;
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
        /// <summary>
        /// Remembered selection index so a reload can return to the same position; starts at the
        /// first item.
        /// </summary>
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
        /// <summary>
        /// Disabled in the constructor right after InitializeComponent, so it never fires until
        /// code elsewhere enables it.
        /// </summary>
        private Timer timer1;
        private Panel panel1;
        private MyButtonPelmenia btnCheckAll;
        private MyButtonPelmenia btnUnCheck;
        private MyButtonPelmenia btnModity;
        private MyButtonPelmenia btnRefresh;

        public FrmYzPrint()
        {
            this.InitializeComponent();
            // Turned off after designer setup because the designer may have left it enabled; no
            // periodic refresh runs on opening.
            this.timer1.Enabled = false;
        }

        /// <summary>Patients in hospital (of the chosen ward) and the orders of the first.</summary>
        private void LoadData()
        {
            dtMaster = Cls.ZyQuery.InHospital();
            if (cboBq.Items.Count == 0)
                foreach (DataRow dr in dtMaster.DefaultView.ToTable(true, "xx_ks").Rows) cboBq.Items.Add(dr["xx_ks"].ToString());
            bsMaster.DataSource = dtMaster;
            bsMaster.Filter = cboBq.Text.Length > 0 ? "xx_ks='" + cboBq.Text.Replace("'", "''") + "'" : "";
            gridMaster.DataSource = bsMaster;
            ShowDetail(gridMaster, null);
        }

        /// <summary>The current patient's orders.</summary>
        private void ShowDetail(object sender, DataGridViewCellEventArgs e)
        {
            string zyh = bsMaster.Current is DataRowView drv ? drv["zy_zyh"].ToString() : "-";
            dtSlave = Cls.ZyQuery.Query("zy_yz", "kssj", null, zyh, "kssj");
            bsSlave.DataSource = dtSlave;
            gridSlave.DataSource = bsSlave;
        }

        /// <summary>The selected orders are printed (marked 已打印 and saved).</summary>
        private void Print_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow r in gridSlave.SelectedRows)
                if (r.DataBoundItem is DataRowView drv) drv["dyzt"] = "已打印";
            myCommon.FunInsertUpdateAll("zy_yz", "打印", dtSlave);
        }

        private void Execute_Click(object sender, EventArgs e)
        {
            if (bsMaster.Current is DataRowView drv)
                using (var f = new FrmYzzx(drv.Row)) f.ShowDialog(this);
        }

        private void tlbExit_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// The toolbar refresh and btnRefresh both call LoadData, so the two buttons always behave
        /// the same.
        /// </summary>
        private void torefresh_Click(object sender, EventArgs e)
        {
            this.LoadData();
        }

        private void tlbHelp_Click(object sender, EventArgs e)
        {
            TorbeTro.SelteVia.ZnGeneral.ShowHelp("4003");
        }

        /// <summary>
        /// Any cell click, not just a row change, reloads the detail grid for the clicked master
        /// row.
        /// </summary>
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
