/*
 * A dockable query window over query_ypxxb that lists drugs by expiry date: those already expired,
 * those expiring within a number of days typed into txtyxq, or all drugs in stock. Both search
 * buttons call Search, which rebuilds the where clause from the radio buttons, reloads dt1,
 * rebinds bsData and shows the row count in label2. Drugs with no expiry date are left out in
 * every mode. The int constructor also checks RadioAll and prefills the day count; the string
 * constructors only store strType and strQx.
 */
using System;
using System.Data;
using System.Windows;
using System.Windows.Forms;

using BraraRen;
using Configuration.Models;

namespace IxleRen.FrmYf
{
public partial class FrmQueryDateyxq : WeifenLuo.WinFormsUI.Docking.DockContent
{
#region "Private Variable"

    private readonly Configuration.Models.Cfgl oCfgl = new Cfgl();
    private readonly valvalio.MyClass.MyCommon oMyClass = new valvalio.MyClass.MyCommon();
    /// <summary>
    /// Search replaces its DataSource on every run, so it always holds the latest result.
    /// </summary>
    private readonly BindingSource bsData = new System.Windows.Forms.BindingSource();
    private DataTable dt1 = new DataTable();
    private readonly string strType;
    private readonly string strQx = "";
    /// <summary>
    /// The where fragment used by the last Search.
    /// </summary>
    private string strZt;
    private const string _strTableName = "query_ypxxb";

    private TorbeTro.MyControl.MyPanel myPanel1;
    private System.Windows.Forms.RadioButton RadioAll;
    private System.Windows.Forms.RadioButton radioButton2;
    private System.Windows.Forms.RadioButton radioButton3;
    private System.Windows.Forms.Label label1;
    private TorbeTro.MyControl.MyTextNumBox txtyxq;
    private System.Windows.Forms.Label label2;
    private TorbeTro.MyControl.MyComboBox myComboBox1;
    private System.Windows.Forms.ToolStrip toolStrip1;
    private System.Windows.Forms.ToolStripButton toolStripButton1;
    private System.Windows.Forms.ToolStripButton toolStripButton2;
    private System.Windows.Forms.ToolStripButton toolStripButton3;
    private System.Windows.Forms.ToolStripButton toolStripButton4;
    private System.Windows.Forms.GroupBox groupBox1;
    private System.Windows.Forms.GroupBox groupBox2;
    private System.Windows.Forms.GroupBox groupBox3;
    private TorbeTro.MyControl.MyC1FlexGrid myC1FlexGrid1;
    private System.Windows.Forms.ToolStripButton toolStripButton5;
    private TorbeTro.MyControl.MyComboBox myComboBox2;
    private System.ComponentModel.IContainer components = null;

    #endregion

    #region "Public Function and Sub"

    /// <summary>
    /// Used when a day count is already known: the type is fixed to "p" and the form opens with
    /// RadioAll checked and the count shown in txtyxq.
    /// </summary>
    public FrmQueryDateyxq(int IYxq)
    {
        this.strType = "p";
        this.strQx = "";
        this.InitializeComponent();
        this.RadioAll.Checked = true;
        this.txtyxq.Text = IYxq.ToString();
    }

    /// <summary>
    /// strQx keeps its initial "" here.
    /// </summary>
    public FrmQueryDateyxq(string strType1)
    {
        this.strType = strType1;
        this.InitializeComponent();
    }

    public FrmQueryDateyxq(string strType1, string strQx1)
    {
        this.strQx = strQx1;
        this.strType = strType1;
        this.InitializeComponent();
    }

    #endregion
    #region "Events"




    private void btnReturn_Click(object sender, EventArgs e)
    {
        this.Close();
    }

    private void ToolStripButton2_Click(object sender, EventArgs e)
    {
        this.Search();
    }

    private void btnSearch_Click(object sender, EventArgs e)
    {
        this.Search();
    }



    #endregion



    /// <summary>查询: the drugs of query_ypxxb whose earliest expiry in stock is past (radioButton2) or within the days typed (radioButton3); RadioAll: every drug in stock, the earliest expiry first.</summary>
    private void Search()
    {
        int days = TorbeTro.SelteVia.ZnGeneral.GetValueInt(this.txtyxq.Text);
        // radioButton2 gives expired drugs, radioButton3 gives drugs expiring from today onward
        // within the window, and anything else (RadioAll) gives drugs with stock above zero.
        strZt = this.radioButton2.Checked ? "yxq<@today" : this.radioButton3.Checked ? "yxq>=@today and yxq<@to" : "kcsl>0";
        // @to is today plus days + 1, and the test is a strict "<", so the last day is included:
        // with today T and 30 days, @to is T+31 and expiries from T to T+30 are listed. Ordering
        // by yxq puts the earliest expiry first.
        dt1 = IxleRen.YkClass.YkStock.Query(_strTableName, "select * from " + _strTableName + " where yxq is not null and " + strZt + " order by yxq",
            IxleRen.YkClass.YkStock.P("@today", System.DateTime.Today), IxleRen.YkClass.YkStock.P("@to", System.DateTime.Today.AddDays(days + 1)));
        bsData.DataSource = dt1;
        // The count shown is the number of rows returned, one per row of query_ypxxb.
        this.label2.Text = "共 " + dt1.Rows.Count + " 种";
    }
}


}
