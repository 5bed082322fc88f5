/*
 * A dialog for the four price tolerances used by FrmRk. The constructor stores the current values
 * in public fields, and the OK button overwrites them from the four numericUpDowns. FrmRk maps
 * decSx and decHx to the upward and downward purchase-price limits, and decSz and decHz to the
 * upward and downward retail-price limits.
 */
using System.Windows;
using System.Windows.Forms;

namespace IxleRen.FrmYf
{
public partial class FrmRkSet : Form
{
#region "Public CurrentParameters"

    /// <summary>
    /// These are the caller's values until OK; FrmRk reads them only when the dialog returns OK.
    /// </summary>
    public decimal decSx;
    public decimal decHx;
    public decimal decSz;
    public decimal decHz;

    private TorbeTro.MyControl.MyPanel myPanel1;
    private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia1;
    private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia2;
    private System.Windows.Forms.NumericUpDown numericUpDown1;
    private TorbeTro.MyControl.MyPanel myPanel2;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.NumericUpDown numericUpDown2;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.Label label6;
    private System.Windows.Forms.NumericUpDown numericUpDown3;
    private System.Windows.Forms.Label label7;
    private System.Windows.Forms.Label label8;
    private System.Windows.Forms.NumericUpDown numericUpDown4;
    private System.ComponentModel.IContainer components = null;

#endregion

#region "Public Function and Sub"


    public FrmRkSet(decimal decSx1, decimal decHx1, decimal decSz1, decimal decHz1)
    {
        this.decHx = decHx1;
        this.decSx = decSx1;
        this.decSz = decSz1;
        this.decHz = decHz1;
        this.InitializeComponent();
    }

    /// <summary>确定: the four percentages go back to the receipt.</summary>
    private void btnOk_Click(object sender, System.EventArgs e)
    {
        // NumericUpDown.Value stays within each control's Minimum and Maximum, so the percentages
        // returned are bounded by them.
        this.decSx = this.numericUpDown1.Value;
        this.decHx = this.numericUpDown2.Value;
        this.decSz = this.numericUpDown3.Value;
        this.decHz = this.numericUpDown4.Value;
        this.DialogResult = System.Windows.Forms.DialogResult.OK;
    }

    #endregion

}

}
