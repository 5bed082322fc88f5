/*
 * A dialog that fills the sl column of DataRows handed in by the caller, changing those rows in
 * place. On OK it loads sx and xx for every drug from yp_ypxxb and reads each drug's stock through
 * YkStock.Stock. It then picks a quantity according to the two check boxes, rounds it up to a
 * multiple and clamps it at zero.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace IxleRen.FrmYf
{
    public partial class FrmYpfyAuto : System.Windows.Forms.Form
    {
        /// <summary>
        /// The caller's rows, written directly; no copy is committed back.
        /// </summary>
        private readonly DataRow[] mrow;
        private readonly string _strYplx;
        private DataTable mftable;
        private readonly string mJgid;
        readonly string strcsdm = "";
        private TorbeTro.MyControl.MyTextNumBox tNumEditBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox checkBox1;
        private TorbeTro.MyControl.MyTextNumBox tNumEditBox2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.Label label5;
        private TorbeTro.MyControl.MyPanel myPanel1;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia1;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia2;
        private TorbeTro.MyControl.MyPanel myPanel2;
        private IContainer components = null;

        public FrmYpfyAuto(string csdm, DataRow[] row, string strLx, string jgid)
        {
            mJgid = jgid;
            _strYplx = strLx;
            mrow = row;
            strcsdm = csdm;
            InitializeComponent();
        }

        private void simpleButtonOut_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 确定: each row's quantity from the stock of y{lx}_kcxxb: up to the drug's upper limit (checkBox1) or the quantity
        /// given (tNumEditBox1); checkBox2: only drugs below their lower limit; rounded up to a multiple of tNumEditBox2.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // def is the fixed quantity and mul the multiple; a mul of 0 or less means no rounding
            // up.
            decimal def = TorbeTro.SelteVia.ZnGeneral.GetValueDecimal(tNumEditBox1.Text), mul = TorbeTro.SelteVia.ZnGeneral.GetValueDecimal(tNumEditBox2.Text);
            mftable = IxleRen.YkClass.YkStock.Query("yp_ypxxb", "select ypbm, sx, xx from yp_ypxxb");
            foreach (DataRow r in mrow)
            {
                // A linear search of the catalogue for each row. yp is null when the code is
                // absent, and ?. then passes null to GetValueDecimal.
                DataRow yp = System.Linq.Enumerable.FirstOrDefault(mftable.Select(), y => y["ypbm"].ToString() == r["ypbm"].ToString());
                decimal kc = IxleRen.YkClass.YkStock.Stock(_strYplx, r["ypbm"], null), sx = TorbeTro.SelteVia.ZnGeneral.GetValueDecimal(yp?["sx"]), xx = TorbeTro.SelteVia.ZnGeneral.GetValueDecimal(yp?["xx"]);
                // The choice runs in order. With checkBox2 checked and stock at or above xx, the
                // row gets 0; otherwise, with checkBox1 checked and sx above 0, it gets sx-kc;
                // otherwise it gets def. For example, kc 8, xx 10 and sx 30 give 22 when both
                // boxes are checked.
                decimal sl = checkBox2.Checked && kc >= xx ? 0 : checkBox1.Checked && sx > 0 ? sx - kc : def;
                // For example, 22 with mul 10 becomes Ceiling(2.2) × 10 = 30.
                if (mul > 0 && sl > 0) sl = Math.Ceiling(sl / mul) * mul;
                // A negative result, such as sx-kc when stock is above sx, is stored as 0.
                r["sl"] = Math.Max(0, sl);
            }
            DialogResult = DialogResult.OK;
        }
    }
}
