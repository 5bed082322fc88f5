/*
 * Edits one purchase order: a head row supplied by the caller plus its lines in yp_cgschedule. On
 * load, a detached head gets an order number, the date, the source, the operator and the state
 * 未入库. The supplier list and the catalogue search (yp_ypxxb) are filled, and the order number is
 * placed as the only item of myComboBox1. query loads the lines into _mDt for that number.
 * Double-clicking a catalogue drug adds a line, and Total recomputes each line amount and the
 * status text after every change. Saving checks the supplier and the lines, copies the inputs into
 * the head and calls YkStock.SaveDoc. A head in the state 已入库 opens with the line toolbar
 * disabled.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

using valvalio.MyClass;

using Configuration.Models;
using IxleRen.YkClass;
using TorbeTro.SelteVia;
using BraraRen.MyContral;
using TorbeTro.MyControl;
using ZnCfgl;
using TorbeTro;
using valvalio;


namespace IxleRen.FrmYf
{
    public partial class FrmCg : Form
    {
        // 参数
        private DataTable _mDtBarCode = null;
        /// <summary>
        /// Holds the order's lines and stays null until query runs. Total, ProcessCellDoubleClick,
        /// btnDelLine_Click and btnSave_Click all read it without a null check.
        /// </summary>
        private DataTable _mDt = null;
        private DataRow _mDrHT = null;
        // 处方来源
        private readonly string _strCfly;
        // 处方单据行数据
        private readonly DataRow _mDr处方单;

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private TorbeTro.MyControl.MyComboBox myComboBox1;
        private TorbeTro.MyControl.MyComboBox myComboBox2;
        private System.Windows.Forms.Label label5;
        private TorbeTro.MyControl.MyPanel myPanel1;
        private TorbeTro.MyControl.MyPanel myPanel2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private BraraRen.MyContral.MyDataGridView myDataGridView1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private TorbeTro.MyControl.MyTextNumBox tNumEditBox1;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private TorbeTro.MyControl.MyTextNumBox tNumEditBox2;
        private TorbeTro.MyControl.MyTextNumBox tNumEditBox3;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private TorbeTro.MyControl.MyPanel myPanel3;
        private TorbeTro.MyControl.MyPanel myPanel4;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox mtxtBYPBM;
        private TorbeTro.MyControl.MyPanel myPanel5;
        private BraraRen.MyContral.MyDataGridView myDataGridView2;
        private TorbeTro.MyControl.MyPanel myPanel6;
        private System.Windows.Forms.Label label21;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia1;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia2;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private TorbeTro.MyControl.MyPanel myPanel7;
        private TorbeTro.MyControl.MyDateTimePicker myDateTimePicker1;
        private TorbeTro.MyControl.MyDateTimePicker myDateTimePicker2;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.ToolStripButton toolStripButton7;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private TorbeTro.MyControl.MyComboBox myComboBox3;
        private TorbeTro.MyControl.MyComboBox myComboBox4;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private TorbeTro.MyControl.MyComboBox myComboBox5;
        private System.Windows.Forms.ToolStripButton toolStripButton8;

        // 配置类
        private readonly Cfgl _oCfgl = new Cfgl();
        // 公用类
        private readonly MyCommon _bll = new MyCommon();

        // 绑定数据集
        private readonly BindingSource _bindingSource = new BindingSource();
        /// <summary>
        /// Bound to the catalogue search result. It is kept apart from _bindingSource, which serves
        /// the order lines, so each grid keeps its own current row.
        /// </summary>
        private readonly BindingSource _bindingSourceCF = new BindingSource();

        // 采购单号
        private readonly string _strCgdh = "";

        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// p处方 is the head row, which may be detached for a new order. pParent is the order number;
        /// FrmCgBrow passes "" when adding and the existing cgdh when editing.
        /// </summary>
        public FrmCg(DataRow p处方, string p处方来源, string pParent)
        {
            _strCfly = p处方来源;
            _mDr处方单 = p处方;
            _strCgdh = pParent;
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }

        private void mbtnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void mbtnSelect_Click(object sender, EventArgs e)
        {
            query();
        }

        private void mbarBCGDH_Click(object sender, EventArgs e)
        {
            ZnGeneral.GetHelp(79);
        }


        private void mcboBCGDH_Enter(object sender, EventArgs e)
        {
            mtxtBYPBM.Focus();
        }

        private void mcboBCGDH_SelectedIndexChanged(object sender, EventArgs e)
        {
            ProcessCgdhChanged(sender, e);
        }

        private void mdatagridview_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ProcessCellDoubleClick(sender, e);
        }


        /// <summary>A new order gets its number, today's date and the operator; the catalogue to pick from; the order's lines.</summary>
        private void FrmCg_Load(object sender, EventArgs e)
        {
            // A detached row was made with NewRow and never added to a table, so only a new order
            // gets default values. An existing order keeps its stored ones.
            if (_mDr处方单.RowState == DataRowState.Detached)
            {
                // An order number passed in is reused. With "" a new one comes from YkStock.NewDh,
                // using the prefix "CG", the table yp_cgmain and the column cgdh.
                _mDr处方单["cgdh"] = _strCgdh != "" ? _strCgdh : YkStock.NewDh("CG", "yp_cgmain", "cgdh");
                _mDr处方单["rq"] = DateTime.Now;
                _mDr处方单["ly"] = _strCfly;
                _mDr处方单["czy"] = ZnPublicClass.StrCzy;
                // This state matters beyond display: at the end of load, any state other than
                // "已入库" leaves the line toolbar enabled.
                _mDr处方单["zt"] = "未入库";
            }
            YkStock.Items(myComboBox2, "select dwmc from yp_ghs order by id");
            // The combo holds just this order's number, so index 0 at the select below is that
            // number.
            myComboBox1.Items.Add(_mDr处方单["cgdh"].ToString());
            _bll.FunDataRowToControl(myPanel1, _mDr处方单);
            // The date picker is set from rq here and read back into rq in btnSave_Click,
            // separately from the myPanel1 round trip.
            myDateTimePicker1.Value = ZnGeneral.GetValueDateTime(_mDr处方单["rq"]);
            // Selecting the number moves the index from -1 to 0. mcboBCGDH_SelectedIndexChanged →
            // ProcessCgdhChanged → query is the path that loads _mDt for this number.
            myComboBox1.SelectedIndex = 0;
            FindDrugs(sender, e);
            // For a received order, disabling toolStrip1 also blocks catalogue double-clicks,
            // since ProcessCellDoubleClick checks this flag.
            toolStrip1.Enabled = _mDr处方单["zt"].ToString() != "已入库";
        }

        /// <summary>The catalogue's drugs whose code, name or pinyin hold the text.</summary>
        private void FindDrugs(object sender, EventArgs e)
        {
            // The text is wrapped in % and sent as a parameter. Empty text lists every drug with a
            // non-null code, name or pinyin, sorted by name.
            _bindingSourceCF.DataSource = YkStock.Query("yp_ypxxb", "select * from yp_ypxxb where ypbm like @t or ypmc like @t or pym like @t order by ypmc", YkStock.P("@t", "%" + mtxtBYPBM.Text.Trim() + "%"));
        }

        /// <summary>采购单 lines of the current order number.</summary>
        private void query()
        {
            // If the combo is empty, the number passed to the constructor is used instead, which
            // is "" for a new order.
            _mDt = YkStock.Lines("yp_cgschedule", "cgdh", myComboBox1.Text == "" ? _strCgdh : myComboBox1.Text);
            _bindingSource.DataSource = _mDt;
            Total();
        }

        private void Total()
        {
            // Each line's amount is sl × jj rounded to 2 places. Math.Round on decimal rounds
            // halves to even, so sl 3 and jj 1.255 give 3.765 → 3.76.
            foreach (DataRow r in _mDt.Select()) r["je"] = Math.Round(ZnGeneral.GetValueDecimal(r["sl"]) * ZnGeneral.GetValueDecimal(r["jj"]), 2);
            // Select() and Compute both skip deleted rows, so a line removed with btnDelLine_Click
            // drops out of both the count and the sum.
            toolStripStatusLabel1.Text = "品种 " + _mDt.Select().Length + "　合计金额 " + ZnGeneral.GetValueDecimal(_mDt.Compute("sum(je)", "")).ToString("0.00");
        }

        /// <summary>Another order number chosen: its lines.</summary>
        private void ProcessCgdhChanged(object sender, EventArgs e)
        {
            // An empty number is ignored, so clearing the combo keeps the lines already shown.
            if (myComboBox1.Text != "") query();
        }

        /// <summary>A drug double-clicked in the catalogue grid is added as an order line, with the quantity typed (1 when none) and its purchase price.</summary>
        private void ProcessCellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header click (row index -1) and an order that can no longer be edited are both
            // ignored.
            if (e.RowIndex < 0 || !toolStrip1.Enabled) return;
            // The catalogue's current row is moved to the clicked row before it is read, so the
            // line copies the drug actually double-clicked.
            _bindingSourceCF.Position = e.RowIndex;
            if (!(_bindingSourceCF.Current is DataRowView drv)) return;
            DataRow dr = _mDt.NewRow();
            // je is not copied; Total computes it just after. Double-clicking the same drug twice
            // adds two separate lines.
            foreach (string c in new[] { "ypbm", "ypmc", "gg", "cd", "jj" }) dr[c] = drv[c];
            // The unit falls back to xdw when dw is empty.
            dr["dw"] = drv["dw"].ToString() != "" ? drv["dw"] : drv["xdw"];
            decimal sl = ZnGeneral.GetValueDecimal(tNumEditBox1.Text);
            // A quantity of 0 or less becomes 1. For example, 2.5 stays 2.5 and 0 becomes 1.
            dr["sl"] = sl > 0 ? sl : 1;
            _mDt.Rows.Add(dr);
            Total();
        }

        private void btnDelLine_Click(object sender, EventArgs e)
        {
            // In ADO.NET, deleting a row that was added and never saved removes it outright. A row
            // loaded from the database is marked Deleted instead.
            if (_bindingSource.Current is DataRowView v) v.Row.Delete();
            Total();
        }

        /// <summary>保存: the order (supplier required) and its lines.</summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // EndEdit commits a cell still being edited, so the Total that follows and the save
            // both see the typed value.
            myDataGridView1.EndEdit();
            Total();
            // The supplier is checked before the lines. Either failure returns with nothing
            // written.
            if (myComboBox2.Text.Trim() == "") { ZnGeneral.JbMess("请输入供货商！"); myComboBox2.Focus(); return; }
            if (_mDt.Select().Length == 0) { ZnGeneral.JbMess("请添加采购药品（双击药品目录中的药品）！"); return; }
            // The panel values are copied first and rq is set from the picker after, so the
            // picker's date is the one saved.
            _bll.FunControlToDataRow(_mDr处方单, myPanel1);
            _mDr处方单["rq"] = myDateTimePicker1.Value;
            // Setting DialogResult to OK closes a form shown modally. If SaveDoc returns false,
            // the form stays open.
            if (YkStock.SaveDoc(_mDr处方单, _mDt, "cgdh")) DialogResult = DialogResult.OK;
        }
    }
}
