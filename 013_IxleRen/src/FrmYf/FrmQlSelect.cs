/*
 * A dialog for picking a requisition number (请领单). LoadDh reads the numbers from y{gwid}_qlmain,
 * limited to the department in myComboBox1 when one is given, and fills myComboBox2 with them.
 * btnOk_Click closes the dialog with OK only when a number has been picked, and the caller then
 * reads it from RunDh.
 */
using System;
using System.Windows;
using System.Windows.Forms;

using BraraRen;

namespace IxleRen.FrmYf
{
public partial class FrmQlSelect : Form
{

    private readonly valvalio.MyClass.MyCommon oMyCommon = new valvalio.MyClass.MyCommon();
    /// <summary>
    /// Set by btnOk_Click to the trimmed combo text even when that text is empty and the dialog
    /// stays open, so it is only meaningful after the dialog has closed with OK.
    /// </summary>
    private string _RunDh;
    /// <summary>
    /// Kept upper-cased here and lower-cased again in LoadDh, so the case the caller passes in
    /// never reaches the table name.
    /// </summary>
    private readonly string strGwid;

    private TorbeTro.MyControl.MyPanel myPanel1;
    private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia1;
    private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia2;
    private TorbeTro.MyControl.MyPanel myPanel2;
    private TorbeTro.MyControl.MyComboBox myComboBox1;
    private System.Windows.Forms.Label label1;
    private TorbeTro.MyControl.MyComboBox myComboBox2;
    private System.Windows.Forms.Label label2;
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// The requisition number chosen, for the caller to read once the dialog closes.
    /// </summary>
    public string RunDh
    {
        get { return this._RunDh; }

        set { this._RunDh = value; }
    }

    public FrmQlSelect(string strGwid)
    {
        // strGwid must not be null, because ToUpper is called on it; for example "f" is stored as
        // "F".
        this.strGwid = strGwid.ToUpper();
        this.InitializeComponent();
    }

    /// <summary>The requisition numbers (of the department chosen), newest first.</summary>
    private void LoadDh(object sender, EventArgs e)
    {
        // For a stored strGwid of "F" this gives "yf_qlmain".
        string t = "y" + this.strGwid.ToLower() + "_qlmain";
        // Cleared first so that a reload replaces the list rather than adding to it.
        this.myComboBox2.Items.Clear();
        // An empty department adds no where clause, so every requisition is listed; id desc puts
        // the highest id first.
        foreach (System.Data.DataRow dr in IxleRen.YkClass.YkStock.Query(t, "select qldh from " + t + (this.myComboBox1.Text == "" ? "" : " where ks=@ks") + " order by id desc",
            IxleRen.YkClass.YkStock.P("@ks", this.myComboBox1.Text)).Rows)
            this.myComboBox2.Items.Add(dr["qldh"].ToString());
        // The first (highest-id) number is preselected so OK works without a click; an empty
        // result leaves the combo with no item selected.
        if (this.myComboBox2.Items.Count > 0) this.myComboBox2.SelectedIndex = 0;
    }

    private void btnOk_Click(object sender, EventArgs e)
    {
        this._RunDh = this.myComboBox2.Text.Trim();
        // With nothing picked the message is shown and DialogResult is not set, so the dialog
        // stays open.
        if (this._RunDh == "") TorbeTro.SelteVia.ZnGeneral.JbMess("请选择请领单！");
        else this.DialogResult = DialogResult.OK;
    }

}

}
