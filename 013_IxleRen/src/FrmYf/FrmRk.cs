using System;
using System.Data;
using System.Windows.Forms;
using valvalio.MyClass;
using Configuration.Models;

using BraraRen;
using BraraRen.MyContral;

namespace IxleRen.FrmYf
{
public partial class FrmRk : System.Windows.Forms.Form
{
#region "Private"

    private DataTable DtRkyp;
    private DataTable dt1;
    private readonly string strRkType;
    private readonly string strZgwid;
    private readonly System.Data.DataRow dr;

    /// <summary>
    /// These four quantities start at zero and hold running values for the receipt line being
    /// edited.
    /// </summary>
    private decimal BlSl;
    private decimal DlSl;
    private decimal KcSl;
    private decimal KhSl;

    /// <summary>
    /// Starts at zero, meaning the first page.
    /// </summary>
    private int treepage = 0;

    private string[] StrSxPh1;
    private readonly string strAction;
    private DataTable dtypzhxs;
    private readonly Cfgl oCfgl = new Cfgl();
    private readonly MyCommon oMyClass = new MyCommon();
    private readonly BindingSource bsData = new System.Windows.Forms.BindingSource();
    private readonly BindingSource bsArrange = new System.Windows.Forms.BindingSource();
    private readonly string strScheduleTable;

    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.Label label5;
    private TorbeTro.MyControl.MyComboBox myComboBox1;
    private TorbeTro.MyControl.MyComboBox myComboBox2;
    private System.Windows.Forms.Label label6;
    private TorbeTro.MyControl.MyTextBox myTextBox1;
    private System.Windows.Forms.Label label7;
    private System.Windows.Forms.Label label8;
    private TorbeTro.MyControl.MyComboBox myComboBox3;
    private TorbeTro.MyControl.MyComboBox myComboBox4;
    private System.Windows.Forms.Label label9;
    private System.Windows.Forms.Label label10;
    private TorbeTro.MyControl.MyPanel myPanel1;
    private TorbeTro.MyControl.MyPanel myPanel2;
    private System.Windows.Forms.Label label11;
    private TorbeTro.MyControl.MyComboBox myComboBox5;
    private TorbeTro.MyControl.MyComboBox myComboBox6;
    private TorbeTro.MyControl.MyComboBox myComboBox7;
    private TorbeTro.MyControl.MyComboBox myComboBox8;
    private System.Windows.Forms.Label label12;
    private System.Windows.Forms.Label label13;
    private System.Windows.Forms.Label label14;
    private System.Windows.Forms.Label label15;
    private System.Windows.Forms.Label label16;
    private System.Windows.Forms.Label label17;
    private System.Windows.Forms.Label label18;
    private TorbeTro.MyControl.MyTextBox myTextBox2;
    private System.Windows.Forms.Label label19;
    private TorbeTro.MyControl.MyTextBox myTextBox3;
    private System.Windows.Forms.Label label20;
    private TorbeTro.MyControl.MyTextBox myTextBox4;
    private System.Windows.Forms.Label label21;
    private TorbeTro.MyControl.MyTextNumBox tNumEditBox1;
    private System.Windows.Forms.Label label22;
    private TorbeTro.MyControl.MyTextNumBox tNumEditBox2;
    private System.Windows.Forms.Label label23;
    private System.Windows.Forms.Label label24;
    private System.Windows.Forms.Label label25;
    private System.Windows.Forms.Label label26;
    private System.Windows.Forms.Label label27;
    private System.Windows.Forms.Label label28;
    private System.Windows.Forms.Label label29;
    private TorbeTro.MyControl.MyComboBox myComboBox9;
    private System.Windows.Forms.Label label30;
    private System.Windows.Forms.Label label31;
    private System.Windows.Forms.Label label32;
    private TorbeTro.MyControl.MyTextNumBox tNumEditBox3;
    private System.Windows.Forms.Label label33;
    private System.Windows.Forms.Label label34;
    private TorbeTro.MyControl.MyTextNumBox tNumEditBox4;
    private System.Windows.Forms.Label label35;
    private TorbeTro.MyControl.MyTextNumBox tNumEditBox5;
    private System.Windows.Forms.Label label36;
    private System.Windows.Forms.Label label37;
    private TorbeTro.MyControl.MyTextNumBox tNumEditBox6;
    private TorbeTro.MyControl.MyTextNumBox tNumEditBox7;
    private System.Windows.Forms.Label label38;
    private System.Windows.Forms.Label label39;
    private System.Windows.Forms.RadioButton radioButton1;
    private System.Windows.Forms.RadioButton radioButton2;
    private TorbeTro.MyControl.MyPanel myPanel3;
    private TorbeTro.MyControl.MyPanel myPanel4;
    private System.Windows.Forms.CheckBox checkBox1;
    private System.Windows.Forms.Label label40;
    private System.Windows.Forms.Label label41;
    private System.Windows.Forms.Label label42;
    private TorbeTro.MyControl.MyTextBox myTextBox5;
    private System.Windows.Forms.TextBox textBox1;
    private TorbeTro.MyControl.MyPanel myPanel5;
    private BraraRen.MyContral.MyDataGridView myDataGridView1;
    private TorbeTro.MyControl.MyPanel myPanel6;
    private System.Windows.Forms.Label label43;
    private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia1;
    private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia2;
    private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia3;
    private TorbeTro.MyControl.MyComboBox myComboBox10;
    private System.Windows.Forms.StatusStrip statusStrip1;
    private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
    private TorbeTro.MyControl.MyPanel myPanel7;
    private TorbeTro.MyControl.MyDateTimePicker myDateTimePicker1;
    private TorbeTro.MyControl.MyDateTimePicker myDateTimePicker2;
    private System.Windows.Forms.Label label44;
    private TorbeTro.MyControl.MyTextNumBox tNumEditBox8;
    private TorbeTro.MyControl.MyTextNumBox tNumEditBox9;
    private System.Windows.Forms.Label label45;
    private System.Windows.Forms.Label label46;
    private TorbeTro.MyControl.MyPanel myPanel8;
    private System.Windows.Forms.Label label47;
    private System.Windows.Forms.Label label48;
    private System.Windows.Forms.Label label49;
    private System.Windows.Forms.Label label50;
    private TorbeTro.MyControl.MyTextNumBox tNumEditBox10;
    private TorbeTro.MyControl.MyTextNumBox tNumEditBox11;
    private System.Windows.Forms.Label label51;
    private System.Windows.Forms.ToolStrip toolStrip1;
    private System.Windows.Forms.ToolStripButton toolStripButton1;
    private System.Windows.Forms.ToolStripButton toolStripButton2;
    private System.Windows.Forms.ToolStripButton toolStripButton3;
    private System.Windows.Forms.ToolStrip toolStrip2;
    private System.Windows.Forms.ToolStripButton toolStripButton4;
    private System.Windows.Forms.ToolStripButton toolStripButton5;
    private System.Windows.Forms.ToolStripButton toolStripButton6;
    private System.Windows.Forms.ToolStripButton toolStripButton7;
    private System.Windows.Forms.ToolStripButton toolStripButton8;
    private System.Windows.Forms.Label label52;
    private System.Windows.Forms.Label label53;
    private System.Windows.Forms.Label label54;
    private System.Windows.Forms.Label label55;
    private TorbeTro.MyControl.ButtonLabel buttonLabel1;
    private TorbeTro.MyControl.ButtonLabel buttonLabel2;
    private TorbeTro.MyControl.MyDateTimePicker myDateTimePicker3;
    private valvalio.MyContral.MyMaskedTextBox myMaskedTextBox1;
    private System.Windows.Forms.Label label56;
    private System.Windows.Forms.Label label57;
    private TorbeTro.MyControl.MyC1FlexGrid myC1FlexGrid1;
    private System.Windows.Forms.ToolStripButton toolStripButton9;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    private System.Windows.Forms.ToolStripButton toolStripButton10;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
    private System.ComponentModel.IContainer components = null;

    #endregion

    /// <summary>
    /// Renames the caller's own DataTable, so after this call the table passed in carries the
    /// per-post name "Y{gwid}_RKMAIN", for example "Y01_RKMAIN" for the id "01".
    /// </summary>
    public FrmRk(System.Data.DataRow dr1, string strGwid, string strRkType1, string strAction1)
    {
        // The action and the receipt type are upper-cased here, so any later comparisons must use
        // upper-case literals; null arguments throw.
        this.strAction = strAction1.ToUpper();
        this.dr = dr1;
        // The renaming must happen before the designer code runs, so everything built later sees
        // the new table name.
        this.dr.Table.TableName = string.Format("Y{0}_RKMAIN", strGwid);
        // The post id keeps its original case for the two table names but is stored lower-cased,
        // so comparisons against this field must use lower case.
        this.strZgwid = strGwid.ToLower();
        // The schedule table follows the same pattern as the main table, so "01" gives
        // "Y01_RKSCHEDULE".
        this.strScheduleTable = string.Format("Y{0}_RKSCHEDULE", strGwid);
        this.strRkType = strRkType1.ToUpper();
        this.InitializeComponent();
    }

#region "Private Sub"

    private void btnQuit_Click(object sender, EventArgs e)
    {
        Close();
    }

    /// <summary>
    /// The button only delegates to Fungypbm.
    /// </summary>
    private void btnYpbm_Click(object sender, EventArgs e)
    {
        Fungypbm();
    }

    /// <summary>
    /// Left empty, so key presses in this combo box get no special handling here.
    /// </summary>
    private void cmbYpbm_KeyPress(object sender, KeyPressEventArgs e)
    {
    }

    /// <summary>
    /// The menu item forwards to the save button handler with the same sender and arguments, so
    /// both paths save in the same way.
    /// </summary>
    private void mnuSave_Click(object sender, EventArgs e)
    {
        btnSave_Click(sender, e);
    }

    #endregion


    /// <summary>药品编码: the catalogue to pick the receipt's drug from.</summary>
    private void Fungypbm()
    {
        DtRkyp = TorbeTro.MyDataConnection.MySql.GetDataTable("*", "yp_ypxxb", "", "id") ?? new DataTable();
        bsArrange.DataSource = DtRkyp;
        myC1FlexGrid1.DataSource = bsArrange;
    }

    /// <summary>保存: the receipt head (Y{gwid}_RKMAIN) by its state.</summary>
    private void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            if (dr.RowState == DataRowState.Detached) { TorbeTro.MyDataConnection.RunSqlCommon.RunDataAdd(dr); dr.Table.Rows.Add(dr); }
            else TorbeTro.MyDataConnection.RunSqlCommon.RunDataEdit(dr);
            DialogResult = DialogResult.OK;
        }
        catch (Exception ex)
        {
            TorbeTro.SelteVia.ZnGeneral.JbMess(ex.Message);
        }
    }
}
}
