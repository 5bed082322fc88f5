using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using BraraRen.MyContral;
using Configuration.Models;
using valvalio.MyClass;
using TorbeTro.SelteVia;
using ZenriRix.Cls;

namespace ZenriRix.FrmFsz
{
    public partial class FrmZysfEdit : Form
    {
        private readonly Cfgl cfgl = new Cfgl();
        private readonly MyCommon myCommon = new MyCommon();
        /// <summary>
        /// Public so the caller can read back the table after editing; it is the same object passed
        /// into the constructor.
        /// </summary>
        public DataTable _dtYpxxb;
        private readonly BindingSource bsMaster = new BindingSource();
        private DataTable dtMaster;
        private readonly BindingSource bsSlave = new BindingSource();
        private DataTable dtSlave;
        private DataTable dtItems;
        /// <summary>
        /// Starts empty, not null, so string comparisons on it need no null check.
        /// </summary>
        private string _type = "";
        private DataRow[] selectedRows;
        private DataTable dtCharge;
        private DataRow drPatient;
        private DataTable dtTemp;
        private readonly YbZyClass ybZyClass = new YbZyClass();
        /// <summary>
        /// Read once when the form is created; a later change to this setting is not seen by an
        /// open form.
        /// </summary>
        private readonly string ybLx = CfPublic.GetYbLx();
        #region

        private IContainer components = null;
        private Panel panel4;
        private MyDataGridView gridMaster;
        private WhDataGridView gridSlave;
        private SplitContainer splitContainer1;
        private Panel panel1;
        private Panel panel3;

        #region 

        private ToolStrip toolStrip1;
        private ToolStripLabel lbLb;
        private ToolStripComboBox tscLb;
        private ToolStripButton tbUpdate;
        private ToolStripButton toolStripButton1;
        private ToolStripButton tbDelete;
        private ToolStripButton tbSave;
        private ToolStripButton tbExit;
        private ToolStripButton toolStripButton2;
        private ToolStripButton toolStripButton3;
        #endregion
        #endregion

        /// <summary>
        /// _dr is the patient row and _dt the lookup table; both are kept by reference and set
        /// before controls are built.
        /// </summary>
        public FrmZysfEdit(DataRow _dr, DataTable _dt)
        {
            this.drPatient = _dr;
            this._dtYpxxb = _dt;
            this.InitializeComponent();
            ZenriRix.Cls.ZyQuery.Captions(this);
        }

        /// <summary>
        /// Forces panel1 to repaint, as some changes do not trigger a redraw by themselves.
        /// </summary>
        /// <summary>The catalogue of the chosen kind and the patient's fee lines.</summary>
        private void LoadDetail()
        {
            LoadItems();
            dtSlave = Cls.ZyQuery.Lines(drPatient["id"]);
            bsSlave.DataSource = dtSlave;
            gridSlave.DataSource = bsSlave;
        }

        /// <summary>The catalogue of the chosen kind (类别); lines not yet saved stay. The grid is bound again so its columns follow the catalogue (Mono keeps the first ones).</summary>
        private void LoadItems()
        {
            dtItems = tscLb.SelectedIndex == 1 ? TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql("select * from yp_sfxm") : _dtYpxxb;
            gridMaster.DataSource = null;
            bsMaster.DataSource = dtItems;
            gridMaster.DataSource = bsMaster;
        }

        /// <summary>The picked drug or item becomes a fee line of the patient (quantity 1, edited in the grid); a drug's line carries its reimbursement class.</summary>
        private void AddItem_Click(object sender, EventArgs e)
        {
            if (!(bsMaster.Current is DataRowView it)) return;
            bool yp = tscLb.SelectedIndex != 1;
            DataRow dr = Cls.ZyQuery.NewLine(dtSlave, drPatient);
            dr["lx"] = yp ? "药品" : "项目";
            dr["xmbm"] = it[yp ? "ypbm" : "xmbm"];
            dr["xy_ym"] = it[yp ? "ypmc" : "xmmc"];
            if (yp) { dr["xy_gg"] = it["gg"]; dr["xy_dw"] = it["xdw"]; dr["yp_bxlb"] = it["YP_BXLB"]; }
            dr["xy_sj"] = it[yp ? "lsj" : "dj"];
            dr["xy_xdwl"] = 1;
            dr["xy_se"] = dr["xy_sj"];
            dr["ks"] = drPatient["xx_rykb"];
            dtSlave.Rows.Add(dr);
        }

        /// <summary>Amounts follow the quantities, then the lines are saved.</summary>
        private void Save_Click(object sender, EventArgs e)
        {
            gridSlave.EndEdit();
            bsSlave.EndEdit();
            if (Cls.ZyQuery.SaveLines(dtSlave, "收费")) LoadDetail();
        }

        private void RefreshPanel(object sender, EventArgs e)
        {
            this.panel1.Refresh();
        }

        /// <summary>
        /// Event-shaped wrapper so LoadDetail can be hooked straight to a control event.
        /// </summary>
        private void ReloadData(object sender, EventArgs e)
        {
            this.LoadDetail();
        }

        private void gridSlave_CellChanged(object sender, DataGridViewCellEventArgs e)
        {
        }
    }
}
