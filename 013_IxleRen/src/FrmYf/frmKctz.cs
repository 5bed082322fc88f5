/*
 * A docked window for stock adjustments in per-type tables: y{lx}_kcxxb for batches and
 * y{lx}_kctzb for adjustment records, where lx is the constructor's strLx. QueryData binds the
 * matching batches to bsypxxb and the adjustment history, newest first, to bsypkctz. Adjust(i)
 * takes the current batch and the typed quantity, checks stock for the decreasing kinds and asks
 * for confirmation. It then writes one record through FunInsertUpdateAll, moves the stock through
 * YkStock.Move by a signed quantity, and queries both lists again.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using TorbeTro.MyControl;
using System.Data.Common;
using TorbeTro;
using TorbeTro.SelteVia;


namespace IxleRen.FrmYf
{
    /// <summary>
    /// 库存调整处理模块
    /// </summary>
    public partial class Frm库存调整 : DockContent
    {
        #region MyRegion
        private DataTable ypjgData;
        readonly string _strTabelName;
        readonly string mJgid;
        readonly valvalio.MyClass.MyCommon mycommon = new valvalio.MyClass.MyCommon();
        readonly BindingSource bsypxxb = new BindingSource();
        readonly BindingSource bsypkctz = new BindingSource();
        /// <summary>
        /// The index order matters: Adjust treats the even positions (报溢, 盘盈) as additions and the
        /// odd ones (报损, 盘亏) as removals.
        /// </summary>
        readonly string[] myWzsm = new[] { "报溢", "报损", "盘盈", "盘亏" };
        /// <summary>
        /// The reason written when textBox3 is empty. It is "" unless the two-argument constructor
        /// supplies it.
        /// </summary>
        private readonly string mbz = "";
        #endregion
        private TorbeTro.MyControl.MyPanel myPanel1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label1;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Label label2;
        private TorbeTro.MyControl.MyPanel myPanel2;
        private TorbeTro.MyControl.MyPanel myPanel3;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private valvalio.MyContral.Mydatetime01 mydatetime011;
        private BraraRen.MyContral.MyDataGridView myDataGridView1;
        private TorbeTro.MyControl.MyC1FlexGrid myC1FlexGrid1;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private IContainer components = null;

        public Frm库存调整(string strLx)
        {
            // For example, strLx "f" gives the table yf_kctzb.
            _strTabelName = string.Format("y{0}_kctzb", strLx);
            mJgid = strLx;
            InitializeComponent();
        }
      

        public Frm库存调整(string strLx, string strBz)
        {
            mbz = strBz;
            _strTabelName = string.Format("y{0}_kctzb", strLx);
            mJgid = strLx;
            InitializeComponent();
        }

            private void simpleButtonOut_Click(object sender, EventArgs e)
        {
            Close();
        }
    
        /// <summary>调整数量 and 原因 of an adjustment; the adjustments made.</summary>
        private System.Windows.Forms.TextBox textBox2, textBox3;
        private BraraRen.MyContral.MyDataGridView dgvKctz;

        /// <summary>The stock batches (y{lx}_kcxxb) whose code or name hold the find text, and the recent adjustments.</summary>
        private void QueryData(object sender, EventArgs e)
        {
            // The table name is built from mJgid; the search text is passed as %text% in @t, so an
            // empty box lists every batch by ypmc, then ph.
            ypjgData = IxleRen.YkClass.YkStock.Query("y" + mJgid + "_kcxxb", "select * from y" + mJgid + "_kcxxb where ypbm like @t or ypmc like @t order by ypmc, ph",
                IxleRen.YkClass.YkStock.P("@t", "%" + textBox1.Text.Trim() + "%"));
            bsypxxb.DataSource = ypjgData;
            bsypkctz.DataSource = IxleRen.YkClass.YkStock.Query(_strTabelName, "select * from " + _strTabelName + " order by id desc");
        }

        /// <summary>报溢 / 报损 / 盘盈 / 盘亏 (myWzsm by position) of the picked batch by the quantity typed: a row of y{lx}_kctzb, the stock moved.</summary>
        private void Adjust(int i)
        {
            if (!(bsypxxb.Current is DataRowView k)) { ZnGeneral.JbMess("请先选择要调整的药品！"); return; }
            decimal sl = ZnGeneral.GetValueDecimal(textBox2.Text);
            if (sl <= 0) { ZnGeneral.JbMess("调整数量必须大于零！"); textBox2.Focus(); return; }
            // An i of 0 or 2 gives +1; an i of 1 or 3 gives -1.
            int sign = i % 2 == 0 ? 1 : -1;
            // Only removals are checked against kcsl. With kcsl 5, a 报损 of 6 stops here, while a
            // 报溢 of 6 goes ahead.
            if (sign < 0 && sl > ZnGeneral.GetValueDecimal(k["kcsl"])) { ZnGeneral.JbMess(k["ypmc"] + " 库存不足（库存 " + ZnGeneral.GetValueDecimal(k["kcsl"]).ToString("0.##") + "）！"); return; }
            // JbMess with "yesno" acts as a confirmation. Declining returns before anything is
            // written.
            if (!ZnGeneral.JbMess("确定" + myWzsm[i] + " " + k["ypmc"] + " " + sl + " 吗？", "yesno")) return;
            // The condition 1=2 returns no rows but keeps the table's columns, giving an empty
            // table shaped like y{lx}_kctzb for the new record.
            DataTable tz = IxleRen.YkClass.YkStock.Query(_strTabelName, "select * from " + _strTabelName + " where 1=2");
            DataRow r = tz.NewRow();
            foreach (string c in new[] { "ypbm", "ypmc", "gg", "dw", "ph", "jj" }) r[c] = k[c];
            r["tzdh"] = IxleRen.YkClass.YkStock.NewDh("TZ", _strTabelName, "tzdh");
            r["rq"] = DateTime.Now;
            r["lx"] = myWzsm[i];
            r["sl"] = sl;
            // je is sl times the batch's jj, rounded to 2 places and never signed; the direction
            // is carried by lx. For example, 4 at 1.255 gives 5.02.
            r["je"] = Math.Round(sl * ZnGeneral.GetValueDecimal(k["jj"]), 2);
            // A typed reason takes priority; otherwise mbz is stored.
            r["yy"] = textBox3.Text.Trim() == "" ? mbz : textBox3.Text.Trim();
            r["czy"] = TorbeTro.SelteVia.ZnPublicClass.StrCzy;
            tz.Rows.Add(r);
            // The stock moves only after the record is saved; a failed save stops here.
            if (!mycommon.FunInsertUpdateAll(_strTabelName, myWzsm[i], tz)) return;
            // The quantity is signed: -sl for 报损 and 盘亏.
            IxleRen.YkClass.YkStock.Move(mJgid, r, sign * sl);
            textBox2.Text = "";
            // Both lists are queried again so that kcsl and the history show the change.
            QueryData(this, EventArgs.Empty);
        }
    }
}
