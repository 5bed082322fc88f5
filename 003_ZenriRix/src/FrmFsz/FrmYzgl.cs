/*
 * Lets the operator enter and change the orders of in-hospital patients. ShowOrderDetail binds the
 * zy_yz rows of the current patient (drPatient) to myC1FlexGrid1 through bsSlave, and DoToolAction
 * runs a tool item's action by comparing the sender. New orders come from a picked drug or charge
 * item, a Frm调验方 template, or a template row left in a sender's Tag; each goes through NewOrder
 * into dtSlave as an unsaved row. Edits, grouping, stop and delete change dtSlave in memory only;
 * nothing reaches the database until the save button recomputes je and calls FunInsertUpdateAll,
 * after which the orders are reloaded.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using Configuration.Models;
using TorbeTro.MyControl;
using valvalio.MyClass;
using IxleRen.YkClass;

namespace ZenriRix.FrmFsz
{
    public partial class FrmYzgl : DockContent
    {
        private readonly Cfgl cfgl = new Cfgl();
        private readonly MyCommon myCommon = new MyCommon();
        private readonly BindingSource bsMaster = new BindingSource();
        private DataTable dtMaster;
        private readonly BindingSource bsSlave = new BindingSource();
        private DataTable dtSlave;
        /// <summary>
        /// Row of the current patient, set only by ShowOrderDetail; while it is null, every action
        /// except loading is ignored.
        /// </summary>
        private DataRow drPatient;
        private decimal totalAmount;
        private decimal prepaidAmount;
        private decimal balanceAmount;
        private decimal limitAmount;
        private DataRowView currentRowView;
        private DataTable dtOrders;
        private DataTable dtDrugs;
        private DataTable dtItems;
        private DataRow[] selectedRows;
        private string filterText = "";
        private DataTable dtFrequency;
        private string currentZyh;
        private readonly string startParameter;
        private string selectedCode;
        private string[] codeParts;
        private readonly string ybLx = CfPublic.GetYbLx();
        private readonly bool canEditPrice = ZnYkClass.GetEditYpjg();
        /// <summary>
        /// Used only by tlbQueryLr_Click.
        /// </summary>
        private readonly GridSorter zxycf = new GridSorter();
        private IContainer components = null;

        private TorbeTro.MyControl.MyPanel myPanel1;
        private TextBox textBox1;
        private Label label1;
        private TorbeTro.MyControl.MyPanel myPanel2;
        private Label label2;
        private Label label3;
        private Label label4;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia1;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia2;
        private Label label5;
        private Label label6;
        private Label label7;
        private TorbeTro.MyControl.MyPanel myPanel3;
        private TorbeTro.MyControl.MyPanel myPanel4;
        private Label label8;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia3;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia4;
        private BraraRen.MyContral.MyDataGridView gridMaster;
        private MyComboBox myComboBox1;
        private Label label9;
        private MyComboBox myComboBox2;
        private Label label10;
        private valvalio.MyContral.MyNumericUpDown myNumericUpDown1;
        private Label label11;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private Panel panel1;
        private TorbeTro.MyControl.MyPanel myPanel5;
        private CheckBox checkBox1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStrip toolStrip2;
        private ToolStripDropDownButton toolStripDropDownButton1;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripDropDownButton toolStripDropDownButton2;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripMenuItem toolStripMenuItem4;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem toolStripMenuItem5;
        private ToolStripMenuItem toolStripMenuItem6;
        private ToolStripMenuItem toolStripMenuItem7;
        private ToolStripMenuItem toolStripMenuItem8;
        private ToolStripMenuItem toolStripMenuItem9;
        private ToolStripMenuItem toolStripMenuItem10;
        private ToolStripMenuItem toolStripMenuItem11;
        private ToolStripMenuItem toolStripMenuItem12;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem toolStripMenuItem13;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem toolStripMenuItem14;
        private ToolStripMenuItem toolStripMenuItem15;
        private ToolStripMenuItem toolStripMenuItem16;
        private ToolStripMenuItem toolStripMenuItem17;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripMenuItem toolStripMenuItem18;
        private ToolStripMenuItem toolStripMenuItem19;
        private ToolStripMenuItem toolStripMenuItem20;
        private ToolStripMenuItem toolStripMenuItem21;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripMenuItem toolStripMenuItem22;
        private ToolStripSeparator toolStripSeparator8;
        private Label label12;
        private TorbeTro.MyControl.MyPanel myPanel6;
        private Panel panel2;
        private ToolStripMenuItem toolStripMenuItem23;
        private ToolStripMenuItem toolStripMenuItem24;
        private ToolStripMenuItem toolStripMenuItem25;
        private ToolStripMenuItem toolStripMenuItem26;
        private ToolStripMenuItem toolStripMenuItem27;
        private ToolStripMenuItem toolStripMenuItem28;
        private ToolStripMenuItem toolStripMenuItem29;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripMenuItem toolStripMenuItem30;
        private ToolStripMenuItem toolStripMenuItem31;
        private ToolStripMenuItem toolStripMenuItem32;
        private ToolStripMenuItem toolStripMenuItem33;
        private ToolStripMenuItem toolStripMenuItem34;
        private ToolStripButton toolStripButton3;
        private MyComboBox myComboBox3;
        private Label label13;
        private ToolStripDropDownButton toolStripDropDownButton3;
        private ToolStripMenuItem toolStripMenuItem35;
        private ToolStripMenuItem toolStripMenuItem36;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripMenuItem toolStripMenuItem37;
        private Label label14;
        private Label label15;
        private Label label16;
        private Label label17;
        private ContextMenuStrip contextMenuStrip2;
        private ToolStripMenuItem toolStripMenuItem38;
        private ToolStripSeparator toolStripSeparator11;
        private ToolStripMenuItem toolStripMenuItem39;
        private ToolStripLabel toolStripLabel1;
        private ToolStripComboBox toolStripComboBox1;
        private TorbeTro.MyControl.MyPanel myPanel7;
        private RadioButton radioButton1;
        private RadioButton radioButton2;
        private RadioButton radioButton3;
        private TorbeTro.MyControl.MyTextNumBox tNumEditBox1;
        private ToolStripButton toolStripButton4;
        private MyC1FlexGrid myC1FlexGrid1;
        private CheckBox checkBox2;
        private ToolStripButton toolStripButton5;
        private ToolStripMenuItem toolStripMenuItem40;
        private ToolStripSeparator toolStripSeparator12;
        private ToolStripSeparator toolStripSeparator13;
        private ToolStripMenuItem toolStripMenuItem41;
        private Panel panel3;
        private RadioButton radioButton4;
        private RadioButton radioButton5;
        private MyComboBox myComboBox4;
        private Label label18;
        private Panel panel4;
        private ToolStripButton toolStripButton6;
        private Label label19;
        private MyTextNumBox myTextNumBox1;
        private ToolStripDropDownButton toolStripDropDownButton4;
        private ToolStripMenuItem toolStripMenuItem42;
        private ToolStripMenuItem toolStripMenuItem43;
        private ToolStripMenuItem toolStripMenuItem44;
        private ToolStripMenuItem toolStripMenuItem45;
        private Label label20;
        private Label label21;
        private ToolStripSeparator toolStripSeparator14;
        private ToolStripMenuItem toolStripMenuItem46;
        private ToolStripMenuItem toolStripMenuItem47;
        private ToolStripSeparator toolStripSeparator15;
        private ToolStripSeparator toolStripSeparator16;
        private ToolStripMenuItem toolStripMenuItem48;
        private ToolStripMenuItem toolStripMenuItem49;
        private ToolStripTextBox toolStripTextBox1;
        private MyComboBox myComboBox5;
        private ToolStripMenuItem toolStripMenuItem50;
        private ToolStripMenuItem toolStripMenuItem51;
        private ToolStripSeparator toolStripSeparator17;
        private TableLayoutPanel tableLayoutPanel1;
        private Panel panel5;
        private MyTextBox myTextBox1;
        private Label label22;
        private Panel panel6;
        private MyTextBox myTextBox2;
        private Label label23;
        private Panel panel7;
        private MyTextBox myTextBox3;
        private Label label24;
        private valvalio.MyContral.MyNumericUpDown myNumericUpDown2;
        private Label label25;

        public FrmYzgl(string parameter)
        {
            // Trim runs before InitializeComponent, so a null parameter throws before any control
            // is created.
            this.startParameter = parameter.Trim();
            this.InitializeComponent();
            ZenriRix.Cls.ZyQuery.Captions(this);
        }

        /// <summary>The tool items by sender; i = 1 loads the patients in hospital.</summary>
        private void DoToolAction(object sender, EventArgs e, int i)
        {
            // The value i = 1 reloads the patients whatever the sender is, and returns before the
            // patient check below.
            if (i == 1)
            {
                dtMaster = Cls.ZyQuery.InHospital();
                bsMaster.DataSource = dtMaster;
                gridMaster.DataSource = bsMaster;
                // The new list's first patient, or none, becomes the one whose orders are shown.
                this.ShowOrderDetail();
                return;
            }
            // Every other action needs a current patient. The branches that act on an order also
            // do nothing when bsSlave has no current row.
            if (drPatient == null) return;
            if (sender == toolStripButton1)
            {
                // The picked row gives the name, spec, unit and price; the usage stays DBNull.
                DataRow it = PickItem();
                if (it != null) NewOrder(it["mc"], it["gg"], it["dw"], it["dj"], DBNull.Value);
            }
            else if (sender == toolStripMenuItem42)
            {
                // Frm调验方 gets the empty table by ref, but only its _drRun result is used: zl_mc as
                // the name and zl_lfsm as the usage, with unit 剂 and no spec or price.
                DataTable dt = new DataTable();
                using (var f = new Frm调验方(ref dt))
                    if (f.ShowDialog(this) == DialogResult.OK && f._drRun != null) NewOrder(f._drRun["zl_mc"], DBNull.Value, "剂", DBNull.Value, f._drRun["zl_lfsm"]);
            }
            else if (sender == toolStripMenuItem43 && bsSlave.Current is DataRowView edit)
            {
                // Five usage choices are offered; on OK, _iSl and _sYh overwrite sl and yf of the
                // current order in memory only.
                using (var f = new Frm修改(edit.Row, new object[] { "口服", "静滴", "肌注", "皮下注射", "外用" }))
                    if (f.ShowDialog(this) == DialogResult.OK)
                    {
                        edit["sl"] = f._iSl;
                        edit["yf"] = f._sYh;
                    }
            }
            else if (sender == toolStripMenuItem44 && bsSlave.Current is DataRowView group)
            {
                // On OK, the current order's cs and fz take FrmValue2's iCs and iFz, again without
                // saving.
                using (var f = new FrmValue2())
                    if (f.ShowDialog(this) == DialogResult.OK)
                    {
                        group["cs"] = f.iCs;
                        group["fz"] = f.iFz;
                    }
            }
            else if (sender == toolStripMenuItem45)
                using (var f = new Rrm历史中处方查询(drPatient["zy_zyh"].ToString())) f.ShowDialog(this);
            else if (sender == toolStripButton2 && bsSlave.Current is DataRowView stop)
            {
                // Stopping stamps tzsj with the local time and sets zt to 停止 without saving. Once
                // saved, the set tzsj also takes the order out of FrmYzPrint's no-orders check,
                // which looks for zy_yz rows with a null tzsj.
                stop["tzsj"] = DateTime.Now;
                stop["zt"] = "停止";
            }
            else if (sender == toolStripButton3 && bsSlave.Current is DataRowView del) del.Delete();
            else if (sender == toolStripButton4)
            {
                // Selecting on the Added and ModifiedCurrent row states recomputes je as sl × dj
                // only for new or changed rows; unchanged rows keep their stored je. Example: sl 2
                // and dj 3.5 give je 7.
                foreach (DataRow dr in dtSlave.Select("", "", DataViewRowState.Added | DataViewRowState.ModifiedCurrent))
                    dr["je"] = TorbeTro.SelteVia.ZnGeneral.GetValueDecimal(dr["sl"]) * TorbeTro.SelteVia.ZnGeneral.GetValueDecimal(dr["dj"]);
                // On success the orders are read again, which clears all row states; on failure
                // dtSlave keeps its pending changes for another try.
                if (myCommon.FunInsertUpdateAll("zy_yz", "保存", dtSlave)) this.ShowOrderDetail();
            }
        }

        /// <summary>A drug (yp_ypxxb) or charge item (yp_sfxm) picked for a new order.</summary>
        private DataRow PickItem()
        {
            // Drugs and charge items are aliased to the same bm, mc, gg, dw and dj columns, so
            // Merge stacks them into one list. Charge items get empty gg and dw. Both tables are
            // read again on every pick.
            dtDrugs = TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql("select ypbm as bm, ypmc as mc, gg, xdw as dw, lsj as dj from yp_ypxxb order by ypbm");
            dtItems = TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql("select xmbm as bm, xmmc as mc, '' as gg, '' as dw, dj from yp_sfxm order by xmbm");
            dtDrugs.Merge(dtItems);
            // The pick dialog searches on bm and mc; cancelling returns null, and no order is
            // added.
            using (var f = new TorbeTro.ZnForm.FrmGridSel(640, 420, "选择药品或项目", "bm,mc", dtDrugs))
                return f.ShowDialog(this) == DialogResult.OK ? f.RunDr : null;
        }

        /// <summary>A new order of the current patient, long-term or temporary as chosen, from now, by the operator; quantity 1.</summary>
        private void NewOrder(object name, object spec, object unit, object price, object usage)
        {
            // drPatient being set means ShowOrderDetail has already run, so dtSlave exists and
            // NewRow takes its schema.
            DataRow dr = dtSlave.NewRow();
            dr["zy_zyh"] = drPatient["zy_zyh"];
            dr["xm"] = drPatient["xx_xm"];
            dr["ks"] = drPatient["xx_rykb"];
            // A checked radioButton2 gives 临时; anything else, including neither button checked,
            // gives 长期.
            dr["yzlx"] = radioButton2.Checked ? "临时" : "长期";
            dr["yzmc"] = name;
            dr["gg"] = spec;
            dr["dw"] = unit;
            dr["dj"] = price;
            dr["yf"] = usage;
            dr["sl"] = 1;
            dr["kssj"] = DateTime.Now;
            // The ordering person is the logged-in operator, StrCzy.
            dr["ys"] = TorbeTro.SelteVia.ZnPublicClass.StrCzy;
            dr["zt"] = "执行";
            // The row is only added in memory; the save button stores it with the other changes.
            dtSlave.Rows.Add(dr);
            // The new order becomes the current row, so the edit and group actions apply to it
            // next.
            bsSlave.Position = bsSlave.Count - 1;
        }

        /// <summary>The orders of the current patient (typed into the grid).</summary>
        private void ShowOrderDetail()
        {
            // drPatient follows bsMaster.Current. With no patient the key "-" is queried, so
            // dtSlave is still replaced and unsaved edits of the previous patient are dropped.
            drPatient = bsMaster.Current is DataRowView drv ? drv.Row : null;
            dtSlave = Cls.ZyQuery.Query("zy_yz", "kssj", null, drPatient == null ? "-" : drPatient["zy_zyh"].ToString(), "kssj");
            bsSlave.DataSource = dtSlave;
            myC1FlexGrid1.DataSource = bsSlave;
        }

        private void HidePanel()
        {
            this.myPanel2.Visible = false;
        }

        private void ToolItem_Click(object sender, EventArgs e)
        {
            // Passing 0 routes to the sender-based branches; only i = 1 loads patients.
            this.DoToolAction(sender, e, 0);
        }

        private void gridMaster_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Any mouse click on a cell reloads the orders and discards unsaved edits, even a
            // click on the patient who is already current.
            this.ShowOrderDetail();
        }

        private void tlbExit_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void tlbHelp_Click(object sender, EventArgs e)
        {
            TorbeTro.SelteVia.ZnGeneral.ShowHelp("3502");
        }

        private void tlbQueryLr_Click(object sender, EventArgs e)
        {
            // QueryLr must run before the Tag check below, since that check reads what QueryLr
            // leaves on the sender; the resulting order gets unit 剂 and zl_lfsm as its usage, as
            // in the Frm调验方 branch.
            this.zxycf.QueryLr(sender);
            // the template chosen is left in the sender's Tag: it becomes an order
            if (drPatient != null && sender is ToolStripItem tsi && tsi.Tag is DataRow dr)
                NewOrder(dr["zl_mc"], DBNull.Value, "剂", DBNull.Value, dr["zl_lfsm"]);
        }
    }
}
