/*
 * A dockable query window over query_ypxxb that lists drugs whose stock is outside their upper
 * limit (sx) or lower limit (xx), optionally within one category. Both search buttons run Search,
 * which binds the result to bsData. btnEdit_Click opens FrmStorageEdit for the current row and
 * searches again after a successful save, so the list reflects the new limits.
 */
using System;
using System.Data;
using System.Windows;
using System.Windows.Forms;

using BraraRen;
using Configuration.Models;


namespace IxleRen.FrmYf
{
public partial class FrmQuerylimitsSx : WeifenLuo.WinFormsUI.Docking.DockContent
{

#region "Private Variable"

    private readonly Configuration.Models.Cfgl oCfgl = new Cfgl();
    private readonly valvalio.MyClass.MyCommon oMyClass = new valvalio.MyClass.MyCommon();
    private readonly BindingSource bsData = new System.Windows.Forms.BindingSource();
    private DataTable dt1 = new DataTable();
    private readonly string strOp;
    /// <summary>
    /// Passed through to FrmStorageEdit.
    /// </summary>
    private readonly string strQx = "";
    private string strZt;
    private const string _strTableName = "query_ypxxb";

    private TorbeTro.MyControl.MyPanel myPanel1;
    private TorbeTro.MyControl.MyPanel myPanel2;
    private System.Windows.Forms.RadioButton radioButton1;
    private System.Windows.Forms.RadioButton radioButton2;
    private System.Windows.Forms.RadioButton radioButton3;
    private TorbeTro.MyControl.MyComboBox myComboBox1;
    private System.Windows.Forms.CheckBox checkBox1;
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

    public FrmQuerylimitsSx(string strOp1)
    {
        this.strOp = strOp1;
        this.InitializeComponent();
    }

    public FrmQuerylimitsSx(string strOp, string strQx1)
    {
        this.strQx = strQx1;
        this.strOp = strOp;
        this.InitializeComponent();
    }

#endregion

#region "Events"




    private void btnReturn_Click(object sender, EventArgs e)
    {
        this.Close();
    }

    private void toolStripButton1_Click(object sender, EventArgs e)
    {
        this.Search();
    }

    private void btnSearch_Click(object sender, EventArgs e)
    {
        this.Search();
    }



    #endregion



    /// <summary>查询: the drugs of query_ypxxb whose warehouse stock is outside their limits (radioButton2: above the upper, radioButton3: below the lower; a limit of 0 or none is not checked), of the category chosen.</summary>
    private void Search()
    {
        // A limit that is null or 0 is never tested: with sx 100, stock 120 counts as over, and
        // with xx 0 no stock counts as under.
        string up = "isnull(sx,0)>0 and kcsl>sx", down = "isnull(xx,0)>0 and kcsl<xx";
        // radioButton1, or no radio checked, combines both tests with "or", in parentheses so the
        // category condition that follows applies to both.
        strZt = radioButton2.Checked ? up : radioButton3.Checked ? down : "(" + up + " or " + down + ")";
        // An empty category or "全部" adds no filter; the results are ordered by drug name.
        dt1 = IxleRen.YkClass.YkStock.Query(_strTableName, "select * from " + _strTableName + " where " + strZt + (myComboBox1.Text == "" || myComboBox1.Text == "全部" ? "" : " and lb=@lb") + " order by ypmc",
            IxleRen.YkClass.YkStock.P("@lb", myComboBox1.Text));
        bsData.DataSource = dt1;
    }

    /// <summary>修改上下限: the current drug's limits in FrmStorageEdit.</summary>
    private void btnEdit_Click(object sender, EventArgs e)
    {
        // With no current row, FunShowinfo1 is called and no editor opens.
        if (!(bsData.Current is DataRowView v)) { oMyClass.FunShowinfo1(); return; }
        // Search runs again only after an OK save, which can drop the edited drug from the list if
        // it is now within its limits.
        using (var f = new FrmStorageEdit(v, strQx))
            if (f.ShowDialog(this) == DialogResult.OK) Search();
    }
}


}
