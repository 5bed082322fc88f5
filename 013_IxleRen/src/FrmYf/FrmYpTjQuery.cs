/*
 * A docked window that lists price adjustments from yp_kctjb for a date range taken from
 * mydatetime021, newest first. QueryData builds the WHERE text, runs it through YkStock.Query with
 * the parameters @a, @b, @t and @lx, and binds the rows to bsypxxb.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using System.Data.Common;
using TorbeTro;
using TorbeTro.SelteVia;

namespace IxleRen.FrmYf
{
    public partial class FrmYpTjQuery : DockContent
    {

        readonly string mJgid;
        DataTable _kctjdData;
        readonly valvalio.MyClass.MyCommon mycommon = new valvalio.MyClass.MyCommon();
        private readonly BindingSource bsypxxb = new BindingSource();
        string _strTableName = "yp_kctjb";
        /// <summary>
        /// The last WHERE clause QueryData built; it is kept after the query runs.
        /// </summary>
        string _strwhere;
        readonly string _strBz = "";
        private TorbeTro.MyControl.MyPanel myPanel1;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia1;
        private valvalio.MyContral.Mydatetime02 mydatetime021;
        private TorbeTro.MyControl.MyComboBox myComboBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox1;
        private TorbeTro.MyControl.MyPanel myPanel2;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia2;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia3;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia4;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia5;
        private TorbeTro.MyControl.MyC1FlexGrid myC1FlexGrid1;
        private IContainer components = null;
               

              
        public FrmYpTjQuery(string strLx)
        {
            // The strLx argument is stored as mJgid.
            mJgid = strLx;
            InitializeComponent();
        }

        public FrmYpTjQuery(string strLx, string strBz)
        {
            _strBz = strBz;
            mJgid = strLx;
            InitializeComponent();
        }

        private void simpleButtonOut_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>查询: the price adjustments (yp_kctjb) of the date range, of the price kind chosen, whose drug holds the text.</summary>
        private void QueryData(object sender, EventArgs e)
        {
            // r[0] and r[1] are the two ends of the range used below.
            DateTime[] r = IxleRen.YkClass.YkStock.Range(mydatetime021);
            // The range is half-open: rq>=r[0] and rq<r[1]. The jglx filter is added only for 零售价
            // or 会员价; any other combo text lists every price kind.
            _strwhere = "rq>=@a and rq<@b and (ypbm like @t or ypmc like @t)" + (myComboBox1.Text == "零售价" || myComboBox1.Text == "会员价" ? " and jglx=@lx" : "");
            // @lx is passed even when the SQL has no jglx term. @t is %text% over ypbm or ypmc, so
            // empty text matches every drug in the range.
            _kctjdData = IxleRen.YkClass.YkStock.Query(_strTableName, "select * from " + _strTableName + " where " + _strwhere + " order by rq desc",
                IxleRen.YkClass.YkStock.P("@a", r[0]), IxleRen.YkClass.YkStock.P("@b", r[1]), IxleRen.YkClass.YkStock.P("@t", "%" + textBox1.Text.Trim() + "%"), IxleRen.YkClass.YkStock.P("@lx", myComboBox1.Text));
            bsypxxb.DataSource = _kctjdData;
        }
    }
}
