using System;
using System.Windows;
using System.Windows.Forms;

using BraraRen;

namespace IxleRen.FrmYf
{
public partial class FrmQlSelect : Form
{

    private readonly valvalio.MyClass.MyCommon oMyCommon = new valvalio.MyClass.MyCommon();
    private string _RunDh;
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
    /// Holds a value for the caller to read once the dialog closes; the form itself never checks or
    /// changes it.
    /// </summary>
    public string RunDh
    {
        get { return this._RunDh; }

        set { this._RunDh = value; }
    }

    /// <summary>
    /// The id is upper-cased once here, so later uses see one case whatever the caller passed; a
    /// null id throws before the form is built.
    /// </summary>
    public FrmQlSelect(string strGwid)
    {
        this.strGwid = strGwid.ToUpper();
        this.InitializeComponent();
    }

}

}
