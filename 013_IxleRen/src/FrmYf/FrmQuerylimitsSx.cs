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

    /// <summary>
    /// The permission string keeps its empty default here; only the two-argument overload sets it.
    /// </summary>
    public FrmQuerylimitsSx(string strOp1)
    {
        this.strOp = strOp1;
        this.InitializeComponent();
    }

    /// <summary>
    /// The parameter strOp hides the field of the same name, so the "this." prefix is what makes
    /// the assignment reach the field.
    /// </summary>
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

    /// <summary>
    /// The toolbar button and the search button both run Search, so the two stay in step.
    /// </summary>
    private void toolStripButton1_Click(object sender, EventArgs e)
    {
        this.Search();
    }

    private void btnSearch_Click(object sender, EventArgs e)
    {
        this.Search();
    }



    #endregion



    /// <summary>查询 query_ypxxb.</summary>
    private void Search()
    {
        dt1 = TorbeTro.MyDataConnection.MySql.GetDataTable("*", _strTableName, "", "") ?? new DataTable();
        bsData.DataSource = dt1;
        myC1FlexGrid1.DataSource = bsData;
    }
}


}
