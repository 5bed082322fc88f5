/*
 * Records one stock issue (a head row plus its lines) against the stock of a source. Sys is the
 * lower-cased source, which picks the tables y{Sys}_ckschedule for lines and y{Sys}_kcxxb for
 * stock. On load, a detached head gets a number, the date, the type, the operator and the draft
 * state. The head is shown, its lines are loaded into _dt and bound, and editing is locked when
 * the state is YkStock.Done. Lines come from picking a batch in stock (limited to what the batch
 * still holds after lines already entered) or from a receipt chosen in FrmYfSelect. FrmDjEdit
 * edits one line, and every change ends in Total. Saving checks the lines and the department, then
 * writes the head and lines with YkStock.SaveDoc.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;

using valvalio;
using valvalio.MyClass;

using ZnCfgl;
using Configuration.Models;
using TorbeTro.SelteVia;
using TorbeTro.MyControl;
using BraraRen.MyContral;
using TorbeTro;
using System.Data.SqlClient;
using IxleRen.YkClass;

namespace IxleRen.FrmYf
{
    /// <summary>
    /// 发药登记
    /// </summary>
    public partial class FrmCk : Form
    {
        private readonly Configuration.Models.Cfgl _oPublic = new Cfgl();
        // 公用类
        private static readonly MyCommon _mycommon = new MyCommon();
        // 药房信息dt格式
        private DataTable _dt;
        // 药房信息相应的行数据
        private DataRow _mDrYF;
        // 出库单行数据
        private DataRow _mDr出库单;

        /// <summary>
        /// Kept as passed by the first constructor and lower-cased by the second.
        /// </summary>
        private readonly string _strXTSZSY = "";
        /// <summary>
        /// Upper-cased in both constructors, so a null pSrc throws. Sys derives the table names
        /// from it.
        /// </summary>
        private readonly string _strCRLB;
        private string[] _strParams;
        private string _strValue1;

        // 调用的来源
        private readonly string _strZD = "";
        private string _strValue2;
        private string _strValue3;
        private int _intValue;

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private TorbeTro.MyControl.MyComboBox myComboBox1;
        private TorbeTro.MyControl.MyComboBox myComboBox2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private TorbeTro.MyControl.MyComboBox myComboBox3;
        private TorbeTro.MyControl.MyTextBox myTextBox1;
        private System.Windows.Forms.Label label9;
        private TorbeTro.MyControl.MyPanel myPanel1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private TorbeTro.MyControl.MyTextNumBox tNumEditBox1;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private TorbeTro.MyControl.MyComboBox myComboBox4;
        private TorbeTro.MyControl.MyComboBox myComboBox5;
        private System.Windows.Forms.Label label24;
        private TorbeTro.MyControl.MyPanel myPanel2;
        private TorbeTro.MyControl.MyPanel myPanel3;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private TorbeTro.MyControl.MyPanel myPanel4;
        private BraraRen.MyContral.MyDataGridView myDataGridView1;
        private TorbeTro.MyControl.MyPanel myPanel5;
        private System.Windows.Forms.Label label29;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia1;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia2;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.TextBox textBox1;
        private TorbeTro.MyControl.MyPanel myPanel6;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.Label label54;
        private TorbeTro.MyControl.MyDateTimePicker myDateTimePicker1;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.ToolStripButton toolStripButton7;
        private System.Windows.Forms.Panel panel1;
        private TorbeTro.MyControl.MyC1FlexGrid myC1FlexGrid1;
        private System.Windows.Forms.ToolStripButton toolStripButton8;

        // 绑定数据集
        private readonly BindingSource _bindingSource = new BindingSource();
        /// <summary>
        /// Holds the stock batches from the latest FindStock and is replaced on each search.
        /// </summary>
        private DataTable dtSong = new DataTable();
        /// <summary>
        /// Bound to the stock batches, separate from _bindingSource, which serves the issue lines.
        /// </summary>
        private readonly BindingSource _bindingSourceCF = new BindingSource();

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 出库处方浏览
        /// </summary>
        /// <param name="pDrCK">出库单数据行</param>
        /// <param name="pXTSZSY">系统参数:是否使用配制柜</param>
        /// <param name="pSrc">来源</param>
        public FrmCk(DataRow pDrCK, string pXTSZSY, string pSrc)
        {
            // _strZD is readonly, so each constructor sets it once: "" here, the upper-cased pZD
            // in the other.
            _strZD = "";
            _mDr出库单 = pDrCK;
            _strXTSZSY = pXTSZSY;
            _strCRLB = pSrc.ToUpper();
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }

        /// <summary>
        /// 用药审核
        /// </summary>
        /// <param name="pDrCK">出库单数据行</param>
        /// <param name="pXTSZSY">系统参数:是否使用配制柜</param>
        /// <param name="pSrc">来源</param>
        public FrmCk(DataRow pDrCK, string pXTSZSY, string pSrc, string pZD)
        {
            // A null pZD or pXTSZSY throws here.
            _strZD = pZD.ToUpper();
            _mDr出库单 = pDrCK;
            _strXTSZSY = pXTSZSY.ToLower();
            _strCRLB = pSrc.ToUpper();

            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }

        private void mbarDYMX_Click(object sender, EventArgs e)
        {
            mbdulDYBYD();
        }

        private void mbtnDYBYD_Click(object sender, EventArgs e)
        {
            mbdulDYBYD();
        }

        private void mbtnExit_Click(object sender, EventArgs e)
        {
            Close();
        }


        /// <summary>打印摆药单: prints the issue lines.</summary>
        private void mbdulDYBYD()
        {
            // The title joins the head's ckdh and ks values, for example "摆药单 " + number + " " +
            // department.
            myC1FlexGrid1.PrintGrid("摆药单 " + _mDr出库单["ckdh"] + " " + _mDr出库单["ks"]);
        }

        /// <summary>Prints the slip of this issue (the browse's 打印).</summary>
        public void PrintSlip() => mbdulDYBYD();

        /// <summary>
        /// For example, pSrc "Yf" becomes _strCRLB "YF" and Sys "yf", so the tables read are
        /// yyf_ckschedule and yyf_kcxxb.
        /// </summary>
        private string Sys => _strCRLB.ToLower();

        /// <summary>A new issue gets its number, today's date and the operator; the stock of the source (y{src}_kcxxb) to pick from; its lines.</summary>
        private void FrmCk_Load(object sender, EventArgs e)
        {
            // Only a detached (never added) head gets defaults. An existing issue keeps its stored
            // values.
            if (_mDr出库单.RowState == DataRowState.Detached)
            {
                // The number is drawn against the head's own table name, with the prefix "CK" and
                // the column ckdh.
                _mDr出库单["ckdh"] = YkStock.NewDh("CK", _mDr出库单.Table.TableName, "ckdh");
                _mDr出库单["rq"] = DateTime.Now;
                _mDr出库单["lx"] = "科室领用";
                _mDr出库单["czy"] = ZnPublicClass.StrCzy;
                // A new issue starts as YkStock.Draft. Only YkStock.Done locks editing below.
                _mDr出库单["zt"] = YkStock.Draft;
            }
            YkStock.Items(myComboBox2, "select yfmc from di_YKYF order by id");
            _mycommon.FunDataRowToControl(myPanel1, _mDr出库单);
            myDateTimePicker1.Value = ZnGeneral.GetValueDateTime(_mDr出库单["rq"]);
            // Lines are loaded after the head is shown. Total, called at the end, needs _dt to be
            // set.
            _dt = YkStock.Lines("y" + Sys + "_ckschedule", "ckdh", _mDr出库单["ckdh"]);
            _bindingSource.DataSource = _dt;
            // One value goes to both: the add button and the line toolbar are enabled unless the
            // issue is done. EditLine also checks toolStrip1.Enabled.
            myButtonPelmenia2.Enabled = toolStrip1.Enabled = _mDr出库单["zt"].ToString() != YkStock.Done;
            FindStock(sender, e);
            Total();
        }

        /// <summary>The batches in stock whose drug code or name holds the find text.</summary>
        private void FindStock(object sender, EventArgs e)
        {
            // Only batches with kcsl > 0 are listed, sorted by drug and then by yxq, so each
            // drug's earliest-expiring batch comes first.
            dtSong = YkStock.Query("y" + Sys + "_kcxxb", "select * from y" + Sys + "_kcxxb where kcsl>0 and (ypbm like @t or ypmc like @t) order by ypmc, yxq",
                YkStock.P("@t", "%" + textBox1.Text.Trim() + "%"));
            _bindingSourceCF.DataSource = dtSong;
        }

        private void Total()
        {
            // Each line's amount is sl × jj rounded to 2 places. Deleted rows are skipped by both
            // Select() and Compute.
            foreach (DataRow r in _dt.Select()) r["je"] = Math.Round(ZnGeneral.GetValueDecimal(r["sl"]) * ZnGeneral.GetValueDecimal(r["jj"]), 2);
            toolStripStatusLabel1.Text = "品种 " + _dt.Select().Length + "　合计金额 " + ZnGeneral.GetValueDecimal(_dt.Compute("sum(je)", "")).ToString("0.00");
        }

        /// <summary>添加: the picked batch with the quantity typed becomes a line; no more than the batch holds.</summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Nothing happens without a picked batch; the user gets a message first.
            if (!(_bindingSourceCF.Current is DataRowView k)) { ZnGeneral.JbMess("请先选择库存药品！"); return; }
            decimal sl = ZnGeneral.GetValueDecimal(tNumEditBox1.Text);
            // Available equals the batch stock minus the quantity already on lines with the same
            // ypbm and ph. Single quotes are doubled to keep the filter expression valid. For
            // example, kcsl 10 with 4 already entered leaves 6, so typing 7 is refused with "可出
            // 6".
            decimal have = ZnGeneral.GetValueDecimal(k["kcsl"]) - ZnGeneral.GetValueDecimal(_dt.Compute("sum(sl)", "ypbm='" + k["ypbm"].ToString().Replace("'", "''") + "' and ph='" + k["ph"].ToString().Replace("'", "''") + "'"));
            // A quantity of 0 or less is refused before the stock check, and focus returns to the
            // quantity box.
            if (sl <= 0) { ZnGeneral.JbMess("数量必须大于零！"); tNumEditBox1.Focus(); return; }
            if (sl > have) { ZnGeneral.JbMess(k["ypmc"] + " 批号 " + k["ph"] + " 库存不足（可出 " + have.ToString("0.##") + "）！"); return; }
            DataRow r = _dt.NewRow();
            // Batch number, expiry and both prices are copied, which ties the line to the batch it
            // was taken from. je is filled in by Total.
            foreach (string c in new[] { "ypbm", "ypmc", "gg", "dw", "ph", "yxq", "cd", "jj", "lsj" }) r[c] = k[c];
            r["sl"] = sl;
            _dt.Rows.Add(r);
            // The quantity box is cleared, so each add needs a newly typed amount.
            tNumEditBox1.Text = "";
            Total();
        }

        /// <summary>按入库单退货: the lines of an approved receipt (FrmYfSelect) as the lines of a 退货出库.</summary>
        private void btnReturn_Click(object sender, EventArgs e)
        {
            // _dt goes to the dialog together with Sys, "r" and "rkdh". On OK, the type becomes
            // 退货出库 and the note records the receipt number.
            using (var f = new FrmYfSelect(Sys, "r", "rkdh", _dt))
                if (f.ShowDialog(this) == DialogResult.OK) { myComboBox1.Text = "退货出库"; myComboBox3.Text = "退入库单 " + f.RunDh; }
            // Runs whatever the dialog result, so the totals follow any lines the dialog changed.
            Total();
        }

        private void btnDelLine_Click(object sender, EventArgs e)
        {
            // An unsaved line is removed outright, while a loaded one is marked Deleted. Either
            // way it leaves the totals.
            if (_bindingSource.Current is DataRowView v) v.Row.Delete();
            Total();
        }

        /// <summary>A line double-clicked: its quantity and prices in FrmDjEdit.</summary>
        private void EditLine(object sender, EventArgs e)
        {
            // Does nothing without a current line or when the issue is locked.
            if (!(_bindingSource.Current is DataRowView v) || !toolStrip1.Enabled) return;
            // The line's DataRowView goes to FrmDjEdit along with Sys and "出库". Total then picks
            // up changed quantities or prices.
            using (var f = new FrmDjEdit(v, Sys, "出库")) f.ShowDialog(this);
            Total();
        }

        /// <summary>明细: the batches and the movements of the picked drug.</summary>
        private void btnMx_Click(object sender, EventArgs e)
        {
            // Opens FrmMx only when a stock batch is picked, passing its row and Sys.
            if (_bindingSourceCF.Current is DataRowView k) using (var f = new FrmMx(k.Row, Sys)) f.ShowDialog(this);
        }

        /// <summary>保存: the head and its lines; the stock moves when the browse approves it.</summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Total runs first, so je is current before anything is written.
            Total();
            // Lines are checked before the department, and either failure returns without saving.
            if (_dt.Select().Length == 0) { ZnGeneral.JbMess("请添加出库药品！"); return; }
            if (myComboBox2.Text.Trim() == "") { ZnGeneral.JbMess("请输入领用科室！"); myComboBox2.Focus(); return; }
            // The panel values are copied first and rq from the picker after, so the picker's date
            // wins.
            _mycommon.FunControlToDataRow(_mDr出库单, myPanel1);
            _mDr出库单["rq"] = myDateTimePicker1.Value;
            // Closes with OK only when SaveDoc returns true. Otherwise the form stays open for
            // another try.
            if (YkStock.SaveDoc(_mDr出库单, _dt, "ckdh")) DialogResult = DialogResult.OK;
        }
    }
}
