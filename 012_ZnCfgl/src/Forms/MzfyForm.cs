/*
 * Settlement dialog for a fee. The constructor stores the caller's amounts in public properties
 * and its tables in fields. It shows the payer, the fee amount, the discount and a default paid
 * amount equal to what is due, and lists the detail lines. Editing the discount or the paid amount
 * shows either the change or what is still owed. Settling sets TotalAmount and ArrearsAmount and
 * returns OK, and the caller reads the results from the properties.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using TorbeTro.MyControl;
using TorbeTro.SelteVia;
using BraraRen.MyContral;
using valvalio.MyClass;


namespace ZnCfgl.Forms
{
    public partial class MzfyForm : System.Windows.Forms.Form
    {
        private readonly System.Data.DataTable _dtFyMain;
        private readonly System.Data.DataTable _dtFyDetail;
        private System.Data.DataTable _dtHyinfo;
        public System.Data.DataTable _dtDaHyinfo;
        private readonly System.Data.DataTable _dtZfbl;
        private readonly System.Data.DataTable _dtBgcf;
        private readonly System.Data.DataTable _dtFymz;
        /// <summary>
        /// The fee amount that every figure here is derived from. Settle replaces TotalAmount with
        /// it.
        /// </summary>
        private readonly decimal _decFyje;
        private readonly System.Data.DataTable _dtFy21hj;

        private TorbeTro.MyControl.MyPanel myPanel1;
        private TorbeTro.MyControl.MyPanel myPanel2;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private BraraRen.MyContral.MyDataGridView dataGridView1;
        private TorbeTro.MyControl.MyPanel myPanel3;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private TorbeTro.MyControl.MyPanel myPanel4;
        private BraraRen.MyContral.MyDataGridView dataGridView2;
        private TorbeTro.MyControl.MyTextNumBox tNumEditBox1;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private TorbeTro.MyControl.MyTextBox myTextBox1;
        private System.Windows.Forms.Label label4;
        private valvalio.MyContral.MyNumericUpDown myNumericUpDown1;
        private TorbeTro.MyControl.MyTextNumBox tNumEditBox2;
        private System.Windows.Forms.Label label5;
        private TorbeTro.MyControl.MyComboBox myComboBox1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private TorbeTro.MyControl.MyPanel myPanel5;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia2;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia3;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia4;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia5;
        private System.Windows.Forms.SplitContainer splitContainer3;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private TorbeTro.MyControl.MyPanel myPanel6;
        private System.Windows.Forms.GroupBox groupBox3;
        private BraraRen.MyContral.WhDataGridView whDataGridView1;
        private System.Windows.Forms.GroupBox groupBox4;


        /// <summary>
        /// These properties are the dialog's results; the caller reads them after DialogResult OK.
        /// </summary>
        public decimal TotalAmount { get; set; }
        public decimal DiscountAmount { get; set; }
        public decimal FyBdys { get; set; }
        public string MemberNo { get; set; }
        public decimal FyKlre { get; set; }
        public bool IsMemberFree { get; set; }
        public string PayerName { get; set; }
        public decimal ArrearsAmount { get; set; }



        readonly MyCommon myCommon1 = new MyCommon();
        readonly BindingSource bsFymz = new BindingSource();
        readonly BindingSource bsBgcf = new BindingSource();
        readonly BindingSource bsZfbl = new BindingSource();
        private readonly Configuration.Models.Cfgl cfgl = new Configuration.Models.Cfgl();
        private BindingSource bsHykh = new BindingSource();
        private System.ComponentModel.IContainer components = null;

        public MzfyForm(decimal totalAmount, decimal discountAmount,
            decimal fyBdys, string memberNo, decimal fyKlre, bool isMemberFree, string payerName, decimal arrearsAmount,
            System.Data.DataTable dtFyMain, System.Data.DataTable dtFyDetail,
             System.Data.DataTable dtHyinfo, System.Data.DataTable dtZfbl,
             System.Data.DataTable dtBgcf, System.Data.DataTable dtFymz,
            decimal decFyje, System.Data.DataTable fy21hj)
        {
            TotalAmount = totalAmount;
            DiscountAmount = discountAmount;
            FyBdys = fyBdys;
            MemberNo = memberNo;
            FyKlre = fyKlre;
            IsMemberFree = isMemberFree;
            PayerName = payerName;
            ArrearsAmount = arrearsAmount;
            this._dtHyinfo = dtHyinfo;
            this._dtFyMain = dtFyMain;
            this._dtFyDetail = dtFyDetail;
            this._dtZfbl = dtZfbl;
            this._dtBgcf = dtBgcf;
            this._dtFymz = dtFymz;

            this._decFyje = decFyje;
            this._dtFy21hj = fy21hj;
            InitializeComponent();
            label4.Text = PayerName;
            label5.Text = _decFyje.ToString("0.00");
            tNumEditBox1.Text = DiscountAmount.ToString("0.00");
            // The paid amount defaults to what is due, for example 100.00 − 10.00 = 90.00, so the
            // form opens with no change and no arrears.
            textBox1.Text = (_decFyje - DiscountAmount).ToString("0.00");
            if (_dtFyDetail != null)
            {
                // The detail lines are bound directly, and SetCaptions replaces the generated
                // columns with four named ones.
                dataGridView1.DataSource = _dtFyDetail;
                Configuration.Models.Cfgl.SetCaptions(dataGridView1, "XY_YM:名称,XY_ZJL:数量,XY_SJ:单价,XY_SE:金额");
            }
        }

        /// <summary>Discount or the amount paid changed: the change due, or what is left owing, shows.</summary>
        private void AmountChanged(object sender, EventArgs e)
        {
            // The discount is stored as soon as it changes, so Settle uses the latest value.
            DiscountAmount = ZnGeneral.GetValueDecimal(tNumEditBox1.Text);
            // d = paid − (fee − discount). With a fee of 100, a discount of 10 and 80 paid, d is
            // −10 and the form shows 10.00 owed; with 100 paid it shows 10.00 change.
            decimal d = ZnGeneral.GetValueDecimal(textBox1.Text) - (_decFyje - DiscountAmount);
            label6.Text = d >= 0 ? "找零 " + d.ToString("0.00") : "欠费 " + (-d).ToString("0.00");
        }


        /// <summary>
        /// The settle button goes through Settle.
        /// </summary>
        private void button20_Click(object sender, EventArgs e)
        {
            Settle();
        }

        /// <summary>
        /// Sends the cursor to the paid-amount box.
        /// </summary>
        private void SetFocusToInput(object sender, System.EventArgs e)
        {
            textBox1.Focus();
        }
    
        /// <summary>Settles: the amount paid (textBox1) goes back through the public amounts.</summary>
        private void Settle()
        {
            // The total is always the fee amount the form was opened with, whatever totalAmount
            // the caller passed.
            TotalAmount = _decFyje;
            // Arrears = total − discount − paid; for example, 100 − 10 − 80 = 10.
            ArrearsAmount = TotalAmount - DiscountAmount - TorbeTro.SelteVia.ZnGeneral.GetValueDecimal(textBox1.Text);
            // Overpayment would give a negative arrears, so it is set to 0; the change itself is
            // not stored.
            if (ArrearsAmount < 0) ArrearsAmount = 0;
            // OK closes the dialog so the caller can read the amounts.
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }
}
}
