/*
 * Asks for the quantity of one prescription line. It shows the line's name, spec, unit and unit
 * price, and prefills a whole-number quantity of at least 1. Ok checks the entry, puts it in
 * Quantity and returns OK. The form does not change the row, so the caller reads Quantity and
 * applies it itself.
 */
using System.Windows.Forms;
using BraraRen.MyContral;
using TorbeTro.SelteVia;


using valvalio.MyClass;


namespace ZnCfgl.Forms
{
    public partial class FySgsfForm : System.Windows.Forms.Form
    {
        private readonly System.Data.DataRow drSgsf;
        private TorbeTro.MyControl.MyPanel myPanel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private TorbeTro.MyControl.MyTextNumBox tNumEditBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
      
        /// <summary>
        /// Stays 1 unless Ok accepts an entry, so the caller should only rely on it after
        /// DialogResult is OK.
        /// </summary>
        public int Quantity = 1;
        private readonly MyCommon myCommon1 = new MyCommon();
        private System.ComponentModel.IContainer components = null;
        public FySgsfForm(System.Data.DataRow drSgsf)
        {
            this.drSgsf = drSgsf;
            InitializeComponent();
            label1.Text = drSgsf["XY_YM"] + " " + drSgsf["XY_GG"];
            label3.Text = drSgsf["XY_DW"] + "  单价 " + TorbeTro.SelteVia.ZnGeneral.GetValueDecimal(drSgsf["XY_SJ"]).ToString("0.00");
            // Prefills the current quantity as a whole number, raising anything below 1 to 1.
            tNumEditBox1.Text = System.Math.Max(1, TorbeTro.SelteVia.ZnGeneral.GetValueInt(drSgsf["XY_ZJL"])).ToString();
        }

        /// <summary>The quantity entered, a whole number of at least one.</summary>
        private void Ok_Click(object sender, System.EventArgs e)
        {
            int i = TorbeTro.SelteVia.ZnGeneral.GetValueInt(tNumEditBox1.Text);
            // Zero or a negative entry shows the message and leaves the dialog open.
            if (i < 1) { TorbeTro.SelteVia.ZnGeneral.JbMess("数量必须大于0！"); return; }
            Quantity = i;
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }
    }
}
