using System.Data;
using System.Windows.Forms;
using BraraRen;
using valvalio.MyClass;
using valvalio.MyContral;

namespace IxleRen.FrmYf
{
public partial class FrmStorageEdit : Form
{

    #region
    private readonly System.Data.DataRowView drv;
    private readonly string strQx = "";

    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label label3;
    private TorbeTro.MyControl.MyTextNumBox tNumEditBox1;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.Label label5;
    private TorbeTro.MyControl.MyTextNumBox tNumEditBox2;
    private TorbeTro.MyControl.MyTextNumBox tNumEditBox3;
    private System.Windows.Forms.Label label6;
    private System.Windows.Forms.Label label7;
    private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia1;
    private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia2;
    private TorbeTro.MyControl.MyPanel myPanel1;
    private System.Windows.Forms.Label label8;
    private System.Windows.Forms.Label label9;
    private TorbeTro.MyControl.MyTextNumBox tNumEditBox4;
    private TorbeTro.MyControl.MyTextNumBox tNumEditBox5;
    private TorbeTro.MyControl.MyTextNumBox tNumEditBox6;
    private TorbeTro.MyControl.MyTextNumBox tNumEditBox7;
    private System.Windows.Forms.Label label10;
    private System.Windows.Forms.Label label11;
    private System.Windows.Forms.Label label12;
    private System.Windows.Forms.Label label13;
    private System.Windows.Forms.Label label14;
    private System.Windows.Forms.Label label15;
    private TorbeTro.MyControl.MyPanel myPanel2;
    private System.Windows.Forms.Label label16;
    private System.Windows.Forms.Label label17;
    private TorbeTro.MyControl.MyTextNumBox tNumEditBox8;
    private TorbeTro.MyControl.MyTextNumBox tNumEditBox9;
    private System.Windows.Forms.Label label18;
    private System.Windows.Forms.Label label19;
    private System.ComponentModel.IContainer components = null;

    #endregion

    #region

    /// <summary>
    /// Keeps the caller's row view itself rather than a copy, so edits made through it land
    /// directly in the caller's view.
    /// </summary>
    public FrmStorageEdit(System.Data.DataRowView drv1, string strQx1)
    {
        // The permission string keeps its empty default unless the caller passes a value here.
        this.strQx = strQx1;
        this.drv = drv1;
        this.InitializeComponent();
    }

    #endregion



}

}
