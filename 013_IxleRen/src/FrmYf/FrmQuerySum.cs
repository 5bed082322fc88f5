/*
 * A dockable stock-summary window. For either the warehouse stock table (yk_kcxxb) or the pharmacy
 * stock table (yf_kcxxb), btnQuery_Click builds one grouped SQL query joined to the YP_YPXXB
 * catalogue, either per drug category or per drug. It binds the result to bsData through dsmx,
 * then puts the grand totals of quantity, purchase value and retail value into label3. Only drugs
 * whose code or name contains the search text are included.
 */
using System;
using System.Data;
using System.Windows;
using System.Windows.Forms;

using BraraRen;

using Configuration.Models;

namespace IxleRen.FrmYf
{
public partial class FrmQuerySum : WeifenLuo.WinFormsUI.Docking.DockContent
{
#region "Private Variable"

    /// <summary>
    /// The last result table; both the grid binding and the totals line are taken from it.
    /// </summary>
    private System.Data.DataTable dsmx;
    private readonly Configuration.Models.Cfgl oCfgl = new Cfgl();
    private readonly valvalio.MyClass.MyCommon oMyClass = new valvalio.MyClass.MyCommon();
    private readonly BindingSource bsData = new System.Windows.Forms.BindingSource();
    /// <summary>
    /// Holds the lower-cased first constructor argument (named strQx in both constructors), not the
    /// field strQx.
    /// </summary>
    private readonly string strMxreporturl;
    /// <summary>
    /// Holds the GetPower argument of the two-argument constructor, and "" otherwise.
    /// </summary>
    private readonly string strQx = "";
    /// <summary>
    /// The drug catalogue; it is both the table queried and the first argument passed to Query.
    /// </summary>
    private const string StrTable = "YP_YPXXB";
    private string strZt;

    private TorbeTro.MyControl.MyPanel myPanel1;
    private BraraRen.MyContral.TTextBoxEx tTextBoxEx1;
    private System.Windows.Forms.Label label1;
    private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia1;
    private TorbeTro.MyControl.MyPanel myPanel2;
    private System.Windows.Forms.Label label2;
    private TorbeTro.MyControl.MyComboBox myComboBox1;
    private System.Windows.Forms.ToolStrip toolStrip1;
    private System.Windows.Forms.ToolStripButton toolStripButton1;
    private System.Windows.Forms.ToolStripButton toolStripButton2;
    private System.Windows.Forms.ToolStripButton toolStripButton3;
    private System.Windows.Forms.ToolStripButton toolStripButton4;
    private System.Windows.Forms.ToolStripButton toolStripButton5;
    private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
    private System.Windows.Forms.Label label3;
    private TorbeTro.MyControl.MyComboBox myComboBox2;
    private System.Windows.Forms.CheckBox checkBox1;
    private TorbeTro.MyControl.MyC1FlexGrid myC1FlexGrid1;
    private System.Windows.Forms.ToolStripButton toolStripButton6;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
    private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton2;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
    private System.ComponentModel.IContainer components = null;


    #endregion

#region "Public Function and Sub"

    public FrmQuerySum(string strQx)
    {
        // strQx must not be null, because ToLower is called on it.
        this.strMxreporturl = strQx.ToLower();
        this.InitializeComponent();
    }

    public FrmQuerySum(string strQx, string GetPower)
    {
        this.strQx = GetPower;
        this.strMxreporturl = strQx.ToLower();
        this.InitializeComponent();
    }

    #endregion

#region "Events"




    private void btnReturn_Click(object sender, EventArgs e)
    {
        this.Close();
    }

    /// <summary>
    /// 汇总: the stock of the warehouse or the pharmacy (myComboBox2) by drug category or by drug (myComboBox1): the number of
    /// drugs, the quantity, its value at purchase and at retail price (YP_YPXXB with y{k|f}_kcxxb); the drugs whose code or
    /// name hold the text; checkBox1: only those in stock.
    /// </summary>
    private void btnQuery_Click(object sender, EventArgs e)
    {
        // Any text other than exactly "药房", including an empty combo, selects the warehouse table
        // yk_kcxxb.
        string k = this.myComboBox2.Text == "药房" ? "yf_kcxxb" : "yk_kcxxb";
        // Only the exact text "按药品" gives one row per drug; anything else, including empty, groups
        // by category.
        bool byLb = this.myComboBox1.Text != "按药品";
        // In category mode a null lb is mapped to '' so uncategorised drugs form one group, and
        // pzs counts each drug code once, however many stock rows it has.
        string cols = byLb ? "isnull(y.lb,'') as lb, count(distinct y.ypbm) as pzs" : "y.ypbm, y.ypmc, y.gg, y.dw, y.lb";
        // The left join keeps drugs with no stock rows, and isnull turns their null sums into 0.
        // jjje multiplies each stock row by its own jj, while lsje uses the catalogue's lsj: for
        // rows 10 at 2.5 and 4 at 3.0 the result is kcsl 14 and jjje 37. The group-by list must
        // match the non-aggregated columns of cols. With checkBox1 the having clause drops drugs
        // with no stock rows, since their sum is null. "order by 1" sorts by lb or by ypbm.
        string sql = "select " + cols + ", isnull(sum(k.kcsl),0) as kcsl, isnull(sum(k.kcsl*k.jj),0) as jjje, isnull(sum(k.kcsl*y.lsj),0) as lsje from " + StrTable + " y left join " + k +
            " k on k.ypbm=y.ypbm where (y.ypbm like @t or y.ypmc like @t) group by " + (byLb ? "isnull(y.lb,'')" : "y.ypbm, y.ypmc, y.gg, y.dw, y.lb") +
            (this.checkBox1.Checked ? " having sum(k.kcsl)>0" : "") + " order by 1";
        // The text is wrapped in % on both sides, so an empty box matches every drug whose code or
        // name is not null.
        dsmx = IxleRen.YkClass.YkStock.Query(StrTable, sql, IxleRen.YkClass.YkStock.P("@t", "%" + this.tTextBoxEx1.Text.Trim() + "%"));
        bsData.DataSource = dsmx;
        // The totals are summed over the loaded result rows, not queried again. Quantity keeps at
        // most two decimals with no trailing zeros (14 gives "14"), while money always shows two
        // ("37.00").
        strZt = "合计：数量 " + TorbeTro.SelteVia.ZnGeneral.GetValueDecimal(dsmx.Compute("sum(kcsl)", "")).ToString("0.##") + "　进价金额 " + TorbeTro.SelteVia.ZnGeneral.GetValueDecimal(dsmx.Compute("sum(jjje)", "")).ToString("0.00")
            + "　零售金额 " + TorbeTro.SelteVia.ZnGeneral.GetValueDecimal(dsmx.Compute("sum(lsje)", "")).ToString("0.00");
        this.label3.Text = strZt;
    }




    #endregion

}

}
