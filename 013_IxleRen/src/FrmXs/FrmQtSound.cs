/*
 * A modal payment dialog for one prescription. The caller passes the amount due and the
 * prescription row, and on load the amount box and the cash box are both set to that amount. The
 * 报销 button runs the insurance settlement, which sets DecYbjz and lowers the suggested cash.
 * ShowChange works out the change in label6 from the cash, the arrears and DecYbjz. On 确定 the
 * arrears and the cash are checked against DecJe less DecYbjz, then DecQf, DecGrjf and StrFkfs are
 * set for the caller to read once DialogResult is OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using IxleRen.YkClass;
using TorbeTro.MyControl;
using BraraRen.MyContral;
using TorbeTro.SelteVia;

namespace IxleRen.FrmXs
{
    /// <summary>
    /// FrmQtSound 的摘要说明
    /// </summary>
    public partial class FrmQtSound : Form
    {
        private readonly RcYf _objYf = new RcYf();

        private readonly valvalio.MyClass.MyCommon _myCommon = new valvalio.MyClass.MyCommon();
        private readonly Configuration.Models.Cfgl _myCfgl = new Configuration.Models.Cfgl();
        /// <summary>
        /// The DataTables and strings below are set only by the constructor. The dtBzmx argument is
        /// kept as _dtFyfs, and dtFymx as _dtYtmx.
        /// </summary>
        private readonly DataTable _dtFl;
        private readonly DataTable _dtBz;
        private readonly DataTable _dtFyfs;
        private readonly DataTable _dtYtmx;
        private readonly string _strSearch;
        private readonly int _intRowIndex;
        private readonly string _strYptbms;
        private readonly string _ywlx;
        private bool _blPrint;
        private readonly DataTable _dtModel;
        private System.Collections.Hashtable _htlPrintPort;
        private readonly System.Collections.Hashtable _htlPrintSet = null;
        private bool _blSave;
        private bool _blFirst;
        private string _sbsg;
        private string _strBsnc;
        private DataTable _dtBsxx;
        private System.ComponentModel.IContainer components = null;

        private TorbeTro.MyControl.MyButtonPelmenia btnOk;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private TorbeTro.MyControl.MyPanel myPanel1;
        private TorbeTro.MyControl.MyTextNumBox txtYsje;
        private TorbeTro.MyControl.MyTextNumBox txtQf;
        private TorbeTro.MyControl.MyTextNumBox txtXjsr;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private TorbeTro.MyControl.MyPanel myPanel2;
        private System.Windows.Forms.TextBox txtBz;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private TorbeTro.MyControl.MyPanel myPanel3;
        private TorbeTro.MyControl.MyPanel myPanel4;
        private System.Windows.Forms.CheckBox chkPrint;
        private TorbeTro.MyControl.MyPanel myPanel5;
        private TorbeTro.MyControl.MyButtonPelmenia btnSave;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private TorbeTro.MyControl.MyButtonPelmenia btnPrintSet;
        private System.Windows.Forms.Label label10;
        private TorbeTro.MyControl.MyComboBox cmbFkfs;
        private TorbeTro.MyControl.MyTextBox txtKh;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton rbtnFkfs1;
        private System.Windows.Forms.RadioButton rbtnFkfs2;
        private System.Windows.Forms.RadioButton rbtnFkfs3;
        private TorbeTro.MyControl.MyButtonPelmenia btnCancel;
        private TorbeTro.MyControl.MyButtonPelmenia btnBs;
        private TorbeTro.MyControl.ButtonLabel btnLabel;
        private TorbeTro.MyControl.MyTextBox txtBsnc;
        private System.Windows.Forms.Label label12;

        /// <summary>
        /// The amount due. It comes from the constructor, and every total the form checks or shows
        /// is derived from it.
        /// </summary>
        public decimal DecJe { get; set; }

        /// <summary>
        /// Set only by btnOk_Click, so it keeps its earlier value when the dialog is cancelled.
        /// </summary>
        public decimal DecQf { get; set; }

        public bool BlFkfs { get; set; }

        public decimal DecKlye { get; set; }

        /// <summary>
        /// Starts at 0 and is changed only by btnBs_Click. Every remaining-amount formula here
        /// subtracts it from DecJe.
        /// </summary>
        public decimal DecYbjz { get; set; }

        /// <summary>
        /// The cash part the patient pays: DecJe less DecYbjz less the arrears. It is written on
        /// 确定.
        /// </summary>
        public decimal DecGrjf { get; set; }

        public string StrFkfs { get; set; }

        public string StrSaveBs { get; set; }

        /// <summary>
        /// btnBs_Click reads the CF_CFQX, CF_CFH and CF_FYB values of this row.
        /// </summary>
        public DataRow _drCfmxbx { get; set; }

        /// <summary>
        /// strYwlx must not be null, because ToUpper is called on it. InitializeComponent runs
        /// after the fields are stored.
        /// </summary>
        public FrmQtSound(decimal decInJe, DataTable dtFl, DataTable dtBz, DataTable dtBzmx, DataTable dtFymx,
            string strInYptbms, DataRow drCfmxbx, int intRowIndex, string strSearch, string strYwlx,DataTable dtmodel)
        {
            _dtModel = dtmodel;
            DecJe = decInJe;
            _dtFl = dtFl;
            _dtBz = dtBz;
            _strYptbms = strInYptbms;
            _dtFyfs = dtBzmx;
            _dtYtmx = dtFymx;
            _drCfmxbx = drCfmxbx;
            _intRowIndex = intRowIndex;
            _strSearch = strSearch;
            _ywlx = strYwlx.ToUpper();
            InitializeComponent();
        }

        private void FrmQtSound_Shown(object sender, EventArgs e)
        {
            // Focuses the cash box so the cashier can type the tendered amount right away.
            txtXjsr.Focus();
        }

        private void txtXjsr_GotFocus(object sender, EventArgs e)
        {
            ((TextBoxBase)txtXjsr).SelectAll();
        }

        private static decimal Num(Control c)
        {
            // Trims the control's text and parses it. Empty or unparsable text counts as 0: "12.5
            // " gives 12.5, and "" or "abc" gives 0.
            decimal d;
            return decimal.TryParse(c.Text.Trim(), out d) ? d : 0;
        }

        /// <summary>应收 and the cash default to the amount due, with nothing owed.</summary>
        private void FrmQtSound_Load(object sender, EventArgs e)
        {
            // Shown with two decimals, so a DecJe of 35.5 appears as "35.50".
            txtYsje.Text = DecJe.ToString("0.00");
            txtQf.Text = "0";
            txtXjsr.Text = DecJe.ToString("0.00");
            rbtnFkfs1.Checked = true;
            // With the cash equal to DecJe, arrears of 0 and DecYbjz still 0, the first change
            // shown is 0.00.
            ShowChange(sender, e);
        }

        /// <summary>找零: the cash less what is paid now (应收 less 医保报销 and 欠费).</summary>
        private void ShowChange(object sender, EventArgs e)
        {
            // Example: DecJe 100, DecYbjz 30, arrears 10 and cash 70 give 70 − (100 − 30 − 10) =
            // 10.00. Cash below the amount due gives a negative figure.
            label6.Text = (Num(txtXjsr) - (DecJe - DecYbjz - Num(txtQf))).ToString("0.00");
        }

        /// <summary>报销: the prescription's insurance settlement (001 MzClass.Mzsf, the scheme's dialog) on its lines (CF_CFQX)
        /// and fee lines (CF_FYB); the amount it settles is 医保记账, and the cash covers the rest.</summary>
        private void btnBs_Click(object sender, EventArgs e)
        {
            _dtBsxx = _myCfgl.GetCfq(_drCfmxbx["CF_CFQX"]);
            // These four columns are added to the returned table, so it must not already contain
            // any of them, or Columns.Add throws. XDSJ and ZY_XDR are left empty.
            _dtBsxx.Columns.Add("ID", typeof(int));
            _dtBsxx.Columns.Add("CF_CFH");
            _dtBsxx.Columns.Add("XDSJ");
            _dtBsxx.Columns.Add("ZY_XDR");
            foreach (DataRow dr in _dtBsxx.Rows)
            {
                // Each line's ID copies its XH, and every line gets the prescription's CF_CFH.
                dr["ID"] = dr["XH"];
                dr["CF_CFH"] = _drCfmxbx["CF_CFH"];
            }
            // dtFyb starts from GetFybNew and is passed, together with the row's CF_FYB value, to
            // StringToDataTable before the settlement receives it.
            DataTable dtFyb = _myCfgl.GetFybNew();
            _myCommon.StringToDataTable(_drCfmxbx["CF_FYB"], dtFyb, true);
            // A property cannot be passed by ref, so a local copy goes to Mzsf and its result is
            // written back afterwards.
            decimal decYbjz = DecYbjz;
            ZnybInterface.MainClass.MzClass.Mzsf(_drCfmxbx, _dtBsxx, ref decYbjz, dtFyb);
            DecYbjz = decYbjz;
            txtBsnc.Text = DecYbjz.ToString("0.00");
            // A positive settlement selects the third payment option. A zero result leaves the
            // current choice unchanged.
            if (DecYbjz > 0) rbtnFkfs3.Checked = true;
            // Suggests the remaining cash. For example, 100 due with 30 settled gives 70.00.
            txtXjsr.Text = (DecJe - DecYbjz).ToString("0.00");
        }

        /// <summary>确定: the arrears must lie between 0 and what the insurance leaves, and the cash cover the rest.</summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            decimal qf = Num(txtQf);
            // Example: with DecJe 100 and DecYbjz 30, the arrears must be between 0 and 70, so 80
            // or −5 is rejected.
            if (qf < 0 || qf > DecJe - DecYbjz)
            {
                ZnGeneral.JbMess("欠费金额须在0和应收金额之间！");
                return;
            }
            // Continuing the example with arrears of 10, the cash must be at least 60. A cash
            // amount of 50 is rejected, and 60 is accepted.
            if (Num(txtXjsr) < DecJe - DecYbjz - qf)
            {
                ZnGeneral.JbMess("现金不足！");
                return;
            }
            DecQf = qf;
            DecGrjf = DecJe - DecYbjz - qf;
            // StrFkfs takes the Text of the checked button. If none is checked it keeps its
            // previous value.
            foreach (RadioButton r in new[] { rbtnFkfs1, rbtnFkfs2, rbtnFkfs3 })
                if (r.Checked) StrFkfs = r.Text;
            // Setting DialogResult closes the dialog when it was opened with ShowDialog.
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Runs obvozo.Startup once per process, before the first FrmQtSound is created.
        /// </summary>
        static FrmQtSound()
        {
            obvozo.Startup();
        }
    }
}
