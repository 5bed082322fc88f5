/*
 * A dockable pricing (划价) window. On load it builds an empty in-memory charge list, _dtChargeMx,
 * binds it to dgvCharge, fills the department and doctor combos, and calls RefreshData to load the
 * item dictionary, the priced prescriptions and the patient's earlier prescriptions. Add, an
 * old-prescription click, delete, cancel and quantity edits all change _dtChargeMx and then call
 * ShowTotal to redraw the sum in label5. Save hands the list to RcYf.SaveHj with the patient,
 * department and doctor, clears it and reloads. Send does the same and then passes the returned
 * prescription number to RcYf.Charge.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Configuration.Models;
using TorbeTro.SelteVia;
using valvalio.MyClass;
using IxleRen.YkClass;

namespace IxleRen.FrmXs
{
    /// <summary>
    /// FrmQthjGl 的摘要说明
    /// </summary>
    public partial class FrmQthjGl : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        [DllImport("user32.dll", EntryPoint = "keybd_event")]
        private static extern void keybd_event(
            byte bVk,
            byte bScan,
            uint dwFlags,
            UIntPtr dwExtraInfo);

        [DllImport("user32.dll")]
        private static extern short GetKeyState(int keyCode);

        private const int KeyeventfExtendedkey = 0x1;
        private const int KeyeventfKeyup = 0x2;
        private const int VkCapital = 0x14;

        private readonly valvalio.MyClass.MyYyClass _myClass = new valvalio.MyClass.MyYyClass();
        private readonly Configuration.Models.Cfgl _myCfgl;
        private readonly valvalio.MyClass.MyCommon _myCommon;
        /// <summary>
        /// Binds _dtChargeMx to dgvCharge. Its Current row is the one that delete and quantity
        /// editing act on.
        /// </summary>
        private readonly BindingSource _bs = new BindingSource();
        /// <summary>
        /// Created in FrmQthjGl_Load and null before it, which is why Gd1 checks it.
        /// </summary>
        private DataTable _dtChargeMx;
        private readonly BindingSource _bsFymx = new BindingSource();
        private DataTable _dtChargeZx;
        private DataRow _drCurrent;
        /// <summary>
        /// Binds the dictionary in DgvDict. Its Current row is what btnAdd_Click adds.
        /// </summary>
        private readonly BindingSource _bsDict = new BindingSource();
        private decimal _intFyfs;
        private decimal _intRowIndex;
        private decimal _intSplitXhl;
        private decimal _decFymxRate;
        private DataRowView _currentRow;
        private DataTable _dtOrder;
        private DataTable _dtMxx;
        private string _strSd = "";
        private string _strUpdateSql = "";
        private DataTable _dtPatSearch;
        private readonly string _tempFile = System.Windows.Forms.Application.StartupPath + @"\tempGd.xml";
        /// <summary>
        /// Saves the charge list (SaveHj) and takes payment for it (Charge).
        /// </summary>
        private readonly RcYf _objYf = new RcYf();
        private DataTable _dtPatInfo;
        private DataTable _dtSend;
        private DataTable _dtYpFymx;
        private DataRow _drPat;
        private DataTable _dtFymx;
        private DataTable _dtLcFymx;
        private string _strAdjunct = "A";
        private DataTable _dtChargeCh;
        private bool _blIsLoaded;
        private DataTable _dtStuff;
        private readonly string _strYbLx = valvalio.MyClass.CfPublic.GetYbLx();
        private string[] _strArrYp;
        private readonly string _ybFlxm = "";
        private readonly string _zdyj = string.Empty;
        private bool _blIsFirst;
        private readonly DataTable _dtYpSearch = null;
        private readonly bool _blEditYpjg = ZnYkClass.GetEditYpjg();
        private IContainer components = null;

        private TorbeTro.MyControl.MyPanel myPanel1;
        private TorbeTro.MyControl.MyTextBox txtBrxm;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private TorbeTro.MyControl.MyPanel myPanel2;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label5;
        private TorbeTro.MyControl.MyComboBox myComboBox1;
        private TorbeTro.MyControl.MyComboBox myComboBox2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.CheckBox checkBox1;
        private TorbeTro.MyControl.MyPanel myPanel3;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private TorbeTro.MyControl.MyPanel myPanel4;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.Label label12;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia1;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia2;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia3;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private TorbeTro.MyControl.MyTextNumBox numEditBox1;
        private System.Windows.Forms.Label label16;
        private TorbeTro.MyControl.MyPanel myPanel5;
        private BraraRen.MyContral.MyDataGridView dgvCharge;
        private TorbeTro.MyControl.MyComboBox myComboBox3;
        private System.Windows.Forms.CheckBox checkBox2;
        private TorbeTro.MyControl.MyPanel myPanel6;
        private TorbeTro.MyControl.MyPanel myPanel7;
        private TorbeTro.MyControl.MyPanel myPanel8;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private TorbeTro.MyControl.MyPanel myPanel9;
        private System.Windows.Forms.Label label19;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia4;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia5;
        private TorbeTro.MyControl.MyComboBox myComboBox4;
        private TorbeTro.MyControl.MyComboBox myComboBox5;
        private BraraRen.MyContral.MyDataGridView dgvFymx;
        private BraraRen.MyContral.WhDataGridView OlcfGrid;
        private TorbeTro.MyControl.MyTextBox myTextBox2;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private TorbeTro.MyControl.MyPanel yf_form;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private TorbeTro.MyControl.MyPanel myPanel10;
        private System.Windows.Forms.Label label20;
        public BraraRen.MyContral.MyDataGridView DgvDict;
        private TorbeTro.MyControl.MyTextBox myTextBox3;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.CheckBox chk_YJ;
        private TorbeTro.MyControl.MyTextNumBox numEditBox2;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.CheckBox checkBox4;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia6;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnQuery;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private System.Windows.Forms.ToolStripButton btnAdd;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripButton btnCancel;
        private System.Windows.Forms.ToolStripButton btnSend;
        private System.Windows.Forms.ToolStripButton btnClose;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia7;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.ToolStripButton btnHelp;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private TorbeTro.MyControl.MyTextBox myTextBox4;
        private System.Windows.Forms.TextBox textBox3;

        /// <summary>
        /// Each constructor creates the helper objects before InitializeComponent.
        /// </summary>
        public FrmQthjGl(string strInYbFlxm)
        {
            _myCommon = new MyCommon();
            _myCfgl = new Cfgl();
            _ybFlxm = strInYbFlxm;
            InitializeComponent();
        }

        public FrmQthjGl()
        {
            _myCommon = new MyCommon();
            _myCfgl = new Cfgl();
            InitializeComponent();
            // Hiding btnPrint has to come after InitializeComponent, which creates the button.
            btnPrint.Visible = false;
        }
        public FrmQthjGl(string strInYbFlxm, string finput)
        {
            _myCommon = new MyCommon();
            _myCfgl = new Cfgl();
            _ybFlxm = strInYbFlxm;
            // finput is kept as _zdyj.
            _zdyj = finput;
            InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }


        private void c1FlexGrid1_RowColChange(object sender, EventArgs e)
        {
            // Redraws the yf_form panel whenever the grid's current cell moves.
            yf_form.Refresh();
        }

        private void OlcfGrid_CellButtonClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            Gd1();
        }

        private void chk_YJ_CheckedChanged(object sender, EventArgs e)
        {
            // Switching 医技 reloads the dictionary from the other table. Rows already in the charge
            // list stay.
            LoadChargeData();
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            RefreshData();
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            TorbeTro.SelteVia.ZnGeneral.ShowHelp("2501");
        }

        /// <summary>
        /// Runs obvozo.Startup once per process, before the first FrmQthjGl is created.
        /// </summary>
        static FrmQthjGl()
        {
            obvozo.Startup();
        }


        /// <summary>旧处方: the clicked old prescription's items into the charge list.</summary>
        private void Gd1()
        {
            // Nothing happens when there is no current row, when the row is not bound to a
            // DataRowView, or before Load has built the charge list.
            if (!(OlcfGrid.CurrentRow?.DataBoundItem is DataRowView drv) || _dtChargeMx == null) return;
            DataRow dr = _dtChargeMx.NewRow();
            // Only columns whose names exist in both tables are copied, and the rest stay DBNull.
            // For example, an old row without a gg column adds a line with an empty gg. Its je is
            // copied as stored, not recomputed.
            foreach (DataColumn dc in _dtChargeMx.Columns)
                if (drv.Row.Table.Columns.Contains(dc.ColumnName)) dr[dc] = drv[dc.ColumnName];
            _dtChargeMx.Rows.Add(dr);
            ShowTotal();
        }

        /// <summary>Charge items (药品 or, with 医技 checked, the exam items).</summary>
        private void LoadChargeData()
        {
            // The table depends on chk_YJ. A null result becomes an empty table so the grid is
            // never bound to null.
            _dtChargeZx = TorbeTro.MyDataConnection.MySql.GetDataTable("*", chk_YJ.Checked ? "yp_sfxm" : "yp_ypxxb", "", "") ?? new DataTable();
            _bsDict.DataSource = _dtChargeZx;
            DgvDict.DataSource = _bsDict;
        }

        /// <summary>Reloads the dictionary, the priced items and the patient's earlier prescriptions.</summary>
        private void RefreshData()
        {
            // Reloads the dictionary first, then the priced prescriptions, then the patient's
            // history.
            LoadChargeData();
            // The empty third and fourth arguments load the view without further restriction. A
            // null result is replaced by an empty table.
            _dtFymx = TorbeTro.MyDataConnection.MySql.GetDataTable("*", "query_cf_cfmxbx", "", "") ?? new DataTable();
            _bsFymx.DataSource = _dtFymx;
            dgvFymx.DataSource = _bsFymx;
            // Exact match on the trimmed patient name, newest id first. An empty name box looks up
            // rows whose xm is the empty string.
            _dtOrder = ZnYkClass.Sql("select * from query_cf_cfmxbx where xm=@p0 order by id desc", txtBrxm.Text.Trim());
            OlcfGrid.DataSource = _dtOrder;
        }

        /// <summary>An empty charge list (划价单), and the departments and doctors to choose from.</summary>
        private void FrmQthjGl_Load(object sender, EventArgs e)
        {
            _dtChargeMx = new DataTable("charge");
            // The column order ypbm, ypmc, gg, dj, sl, je matters, because btnAdd_Click adds rows
            // by position in exactly this order. Only dj, sl and je are decimal, which lets
            // ShowTotal sum je.
            foreach (string c in new[] { "ypbm", "ypmc", "gg" }) _dtChargeMx.Columns.Add(c);
            foreach (string c in new[] { "dj", "sl", "je" }) _dtChargeMx.Columns.Add(c, typeof(decimal));
            _bs.DataSource = _dtChargeMx;
            dgvCharge.DataSource = _bs;
            // Distinct non-empty departments from the user table, preselecting the logged-in
            // user's department.
            myComboBox1.DataSource = ZnYkClass.Sql("select distinct ks from sy_user where ks<>''");
            myComboBox1.DisplayMember = "ks";
            myComboBox1.Text = ZnPublicClass.StrKs;
            myComboBox2.DataSource = ZnYkClass.Sql("select yhxm from sy_user");
            myComboBox2.DisplayMember = "yhxm";
            // The doctor list starts with no selection.
            myComboBox2.Text = "";
            // Default quantity for new lines.
            numEditBox1.Text = "1";
            RefreshData();
        }

        /// <summary>增加: the dictionary's current drug (or item) into the charge list, numEditBox1 of it.</summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            decimal sl;
            // _bsDict.Current is null when the dictionary is empty, so nothing can be added.
            if (!(_bsDict.Current is DataRowView drv))
            {
                ZnGeneral.JbMess("请先查询并选择药品！");
                return;
            }
            // The quantity must parse and be positive. "0", "-1" and "abc" are all rejected.
            if (!decimal.TryParse(numEditBox1.Text, out sl) || sl <= 0)
            {
                ZnGeneral.JbMess("数量须大于0！");
                return;
            }
            // A dictionary with a ypbm column is read as drugs, using lsj, ypmc and gg. Any other
            // dictionary is read as items, using dj, xmbm and xmmc, with gg left blank.
            bool yp = drv.Row.Table.Columns.Contains("ypbm");
            // A missing price counts as 0.
            decimal dj = Convert.ToDecimal(drv[yp ? "lsj" : "dj"] == DBNull.Value ? 0 : drv[yp ? "lsj" : "dj"]);
            // je = dj × sl. For example, lsj 2.50 and quantity 4 give a line of 10.00.
            _dtChargeMx.Rows.Add(drv[yp ? "ypbm" : "xmbm"], drv[yp ? "ypmc" : "xmmc"], yp ? drv["gg"] : "", dj, sl, dj * sl);
            ShowTotal();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // RemoveCurrent deletes the bound row from _dtChargeMx. The null check avoids calling
            // it on an empty list.
            if (_bs.Current != null) _bs.RemoveCurrent();
            ShowTotal();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Discards every line without saving.
            _dtChargeMx.Rows.Clear();
            ShowTotal();
        }

        /// <summary>修改数量 of the current line (FrmEditNum).</summary>
        private void EditNum_Click(object sender, EventArgs e)
        {
            if (!(_bs.Current is DataRowView drv)) return;
            using (var f = new FrmEditNum(Convert.ToDecimal(drv["sl"]), 2, ""))
            {
                // Cancelling the quantity dialog leaves the line unchanged.
                if (f.ShowDialog(this) != DialogResult.OK) return;
                drv["sl"] = f.DecSl;
                // je is recomputed from the line's unit price. For example, dj 2.50 with a new
                // quantity of 3 gives 7.50.
                drv["je"] = f.DecSl * Convert.ToDecimal(drv["dj"]);
            }
            ShowTotal();
        }

        private void ShowTotal()
        {
            // Compute returns DBNull when there are no lines, so the pattern falls back to 0.
            // Lines of 10.00 and 7.50 show "合计：17.50".
            label5.Text = "合计：" + (_dtChargeMx.Compute("sum(je)", "") is decimal d ? d : 0m).ToString("0.00");
        }

        /// <summary>保存: the charge list as a new priced prescription (划价); its number, null when nothing was saved.</summary>
        private string SaveCharge()
        {
            // An empty list saves nothing and returns null, which both callers treat as "not
            // saved".
            if (_dtChargeMx.Rows.Count == 0)
            {
                ZnGeneral.JbMess("划价单中没有药品！");
                return null;
            }
            // SaveHj receives the lines with the trimmed patient name and the department and
            // doctor texts, and returns the prescription number.
            string cfh = _objYf.SaveHj(_dtChargeMx, txtBrxm.Text.Trim(), myComboBox1.Text, myComboBox2.Text);
            // Clearing the list after saving stops the same lines from being saved again by the
            // next click.
            _dtChargeMx.Rows.Clear();
            ShowTotal();
            // Reloads so the new prescription appears in the priced list and the patient's
            // history.
            RefreshData();
            return cfh;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            string cfh = SaveCharge();
            if (cfh != null) ZnGeneral.JbMess("划价已保存，处方号：" + cfh);
        }

        /// <summary>发送: saves the charge list and takes its payment at once.</summary>
        private void btnSend_Click(object sender, EventArgs e)
        {
            string cfh = SaveCharge();
            // Charge runs only when the save returned a number. The grids are reloaded again only
            // when Charge returns true.
            if (cfh != null && _objYf.Charge(cfh, this)) RefreshData();
        }
    }
}
