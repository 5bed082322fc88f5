/*
 * A quantity-editing dialog. It is constructed with the current quantity, a count of decimal
 * places and jgid, and shows the quantity when it loads. On OK it validates the typed text and
 * returns the rounded value in DecSl.
 */
using System.ComponentModel;
using System.Windows.Forms;
using BraraRen.MyContral;

namespace IxleRen.FrmXs
{
    public partial class FrmEditNum : System.Windows.Forms.Form
    {
        readonly valvalio.MyClass.MyCommon myCommon = new valvalio.MyClass.MyCommon();
        /// <summary>
        /// The result field. It means something only after the dialog ends with OK; otherwise it
        /// stays 0.
        /// </summary>
        public decimal DecSl;
        readonly string mJgid;
        readonly decimal mgsl;
        readonly int xsdm;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button1;
        private TorbeTro.MyControl.MyTextNumBox tNumEditBox1;
        private TorbeTro.MyControl.MyPanel myPanel1;
        private System.Windows.Forms.Button button2;
        private IContainer components = null;
        public FrmEditNum(decimal sl,int lx,string jgid)
        {
            mJgid = jgid;
            mgsl = sl;
            xsdm = lx;
            InitializeComponent();
            
        }

        private void FrmEditNum_Load(object sender, System.EventArgs e)
        {
            // The format "0.##" drops trailing zeros and keeps at most two decimals, e.g. 3.500
            // shows as 3.5 and 1.257 as 1.26.
            tNumEditBox1.Text = mgsl.ToString("0.##");
        }

        /// <summary>确定: the quantity, above 0, rounded to xsdm decimals, into DecSl.</summary>
        private void OkButton_Click(object sender, System.EventArgs e)
        {
            decimal d;
            // Text that does not parse and values of 0 or less both show the message and leave the
            // dialog open.
            if (!decimal.TryParse(tNumEditBox1.Text.Trim(), out d) || d <= 0)
            {
                TorbeTro.SelteVia.ZnGeneral.JbMess("数量须大于0！");
                return;
            }
            // Math.Round uses banker's rounding by default: with xsdm 0, 2.5 becomes 2 and 3.5
            // becomes 4. xsdm must lie between 0 and 28, or Round throws.
            DecSl = System.Math.Round(d, xsdm);
            DialogResult = DialogResult.OK;
        }
    }
}
