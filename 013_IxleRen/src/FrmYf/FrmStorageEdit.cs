/*
 * A dialog that shows one drug's stock and limits from a row of the caller's list and writes new
 * upper and lower limits (sx and xx) into yp_ypxxb. The row itself is not changed; the caller sees
 * the new limits by querying again after OK.
 */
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
    /// <summary>
    /// The caller's row, from which ypmc, gg, kcsl, sx, xx and id are read.
    /// </summary>
    private readonly System.Data.DataRowView drv;
    /// <summary>
    /// Stored from the constructor.
    /// </summary>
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

    public FrmStorageEdit(System.Data.DataRowView drv1, string strQx1)
    {
        this.strQx = strQx1;
        this.drv = drv1;
        this.InitializeComponent();
    }


    /// <summary>The drug, its stock and its limits.</summary>
    private void FrmStorageEdit_Load(object sender, System.EventArgs e)
    {
        this.label2.Text = this.drv["ypmc"] + "　" + this.drv["gg"];
        // Values are shown with at most two decimals and no trailing zeros.
        this.tNumEditBox1.Text = TorbeTro.SelteVia.ZnGeneral.GetValueDecimal(this.drv["kcsl"]).ToString("0.##");
        this.tNumEditBox2.Text = TorbeTro.SelteVia.ZnGeneral.GetValueDecimal(this.drv["sx"]).ToString("0.##");
        this.tNumEditBox3.Text = TorbeTro.SelteVia.ZnGeneral.GetValueDecimal(this.drv["xx"]).ToString("0.##");
    }

    /// <summary>保存: the upper and lower limit (the upper not below the lower) into the drug's record.</summary>
    private void btnSave_Click(object sender, System.EventArgs e)
    {
        decimal sx = TorbeTro.SelteVia.ZnGeneral.GetValueDecimal(this.tNumEditBox2.Text), xx = TorbeTro.SelteVia.ZnGeneral.GetValueDecimal(this.tNumEditBox3.Text);
        // An upper limit of 0 means none, so any lower limit is accepted with it: sx 50 with xx 80
        // is refused, while sx 0 with xx 80 is saved.
        if (sx > 0 && sx < xx) { TorbeTro.SelteVia.ZnGeneral.JbMess("库存上限不能小于下限！"); return; }
        // The id of the query_ypxxb row is used as the key for yp_ypxxb.
        TorbeTro.MyDataConnection.DbHelperMsSql.ExecuteSql("", "update yp_ypxxb set sx=@sx, xx=@xx where id=@id",
            IxleRen.YkClass.YkStock.P("@sx", sx), IxleRen.YkClass.YkStock.P("@xx", xx), IxleRen.YkClass.YkStock.P("@id", this.drv["id"]));
        // OK makes FrmQuerylimitsSx run its search again.
        this.DialogResult = System.Windows.Forms.DialogResult.OK;
    }

    #endregion



}

}
