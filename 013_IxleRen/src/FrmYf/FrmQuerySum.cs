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

    private System.Data.DataTable dsmx;
    private readonly Configuration.Models.Cfgl oCfgl = new Cfgl();
    private readonly valvalio.MyClass.MyCommon oMyClass = new valvalio.MyClass.MyCommon();
    private readonly BindingSource bsData = new System.Windows.Forms.BindingSource();
    private readonly string strMxreporturl;
    private readonly string strQx = "";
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

    /// <summary>
    /// Despite its name, the argument is stored lower-cased as the report key, and the permission
    /// string stays empty.
    /// </summary>
    public FrmQuerySum(string strQx)
    {
        // ToLower throws on null, so the form cannot be created without a value for this argument.
        this.strMxreporturl = strQx.ToLower();
        this.InitializeComponent();
    }

    /// <summary>
    /// Here the first argument again becomes the lower-cased report key, while the second,
    /// GetPower, fills the permission string.
    /// </summary>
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




    #endregion

}

}
