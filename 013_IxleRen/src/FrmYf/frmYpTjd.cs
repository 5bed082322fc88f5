/*
 * A docked window for changing drug prices in yp_ypxxb. QueryData loads the catalogue into
 * bsYpxxb. The two menu items call AdjustPrice with 零售价 or 会员价, which writes the entered price
 * into lsj or hyj of the current row and saves the row through RunDataEdit. It then inserts a
 * history row holding the old and new prices into yp_kctjb and shows the change in the status bar.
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
    public partial class FrmYpTjd : DockContent
    {
        private DataTable ypjgData;
        readonly string mJgid;
        /// <summary>
        /// The table read by QueryData and updated through AdjustPrice.
        /// </summary>
        const string StrTable = "yp_ypxxb";
        string _strHelp;
        readonly string _strYblxbm;
        private readonly BindingSource bsYpxxb = new BindingSource();
        private readonly Configuration.Models.Cfgl cfgl = new Configuration.Models.Cfgl();
        private TorbeTro.MyControl.MyPanel myPanel1;
        private TorbeTro.MyControl.MyPanel myPanel2;
        private System.Windows.Forms.Label label1;
        private BraraRen.MyContral.TTextBoxEx tTextBoxEx1;
        private TorbeTro.MyControl.MyC1FlexGrid myC1FlexGrid1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private TorbeTro.MyControl.ButtonFrame buttonFrame1;
        private TorbeTro.MyControl.ButtonFrame buttonFrame2;
        private TorbeTro.MyControl.ButtonFrame buttonFrame3;
        private TorbeTro.MyControl.ButtonFrame buttonFrame4;
        private TorbeTro.MyControl.ButtonFrame buttonFrame5;
        private TorbeTro.MyControl.ButtonFrame buttonFrame6;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia1;
        private IContainer components = null;

        public FrmYpTjd(string strLx)
        {
            _strYblxbm = "";
            // Both constructors lower-case mJgid.
            mJgid = strLx.ToLower();
            InitializeComponent();
        }

        public FrmYpTjd(string strLx, string strBz)
        {
            _strYblxbm = strBz;
            mJgid = strLx.ToLower();
            InitializeComponent();
        }

        private void tsmiRetailPrice_Click(object sender, EventArgs e)
        {
            AdjustPrice("零售价");
        }

        private void tsmiMemberPrice_Click(object sender, EventArgs e)
        {
            AdjustPrice("会员价");
        }

        private void tsbOut_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void tsbHelp_Click(object sender, EventArgs e)
        {
            ZnGeneral.ShowHelp(_strHelp);
        }

        private void tsbQuery_Click(object sender, EventArgs e)
        {
            QueryData(1);
        }


        /// <summary>调价: the price column (零售价 lsj, 会员价 hyj) of the current drug from the entered price; the change is recorded in yp_kctjb.</summary>
        private void AdjustPrice(string strCol)
        {
            // With no current row, FunShowinfo1 is shown and nothing changes.
            if (!(bsYpxxb.Current is DataRowView drv)) { new valvalio.MyClass.MyCommon().FunShowinfo1(); return; }
            // Text that is not a decimal, or a negative value, is rejected; 0 is accepted.
            if (!decimal.TryParse(tTextBoxEx1.Text, out decimal d) || d < 0) { ZnGeneral.JbMess("请输入正确的" + strCol + "！"); return; }
            // Any strCol other than 零售价 maps to hyj.
            string col = strCol == "零售价" ? "lsj" : "hyj";
            // The old value is kept before it is overwritten, for the history row and the status
            // text.
            object old = drv[col];
            drv[col] = d;
            // The edited row is saved first, and the history insert follows.
            TorbeTro.MyDataConnection.RunSqlCommon.RunDataEdit(drv.Row);
            // yjg receives the price before the change and xjg the price after it. jglx stores
            // strCol itself (零售价 or 会员价), which is the value FrmYpTjQuery filters on.
            TorbeTro.MyDataConnection.DbHelperMsSql.ExecuteSql("", "insert into yp_kctjb (rq,ypbm,ypmc,gg,jglx,yjg,xjg,czy) values (@rq,@bm,@mc,@gg,@lx,@yjg,@xjg,@czy)",
                IxleRen.YkClass.YkStock.P("@rq", DateTime.Now), IxleRen.YkClass.YkStock.P("@bm", drv["ypbm"]), IxleRen.YkClass.YkStock.P("@mc", drv["ypmc"]), IxleRen.YkClass.YkStock.P("@gg", drv["gg"]),
                IxleRen.YkClass.YkStock.P("@lx", strCol), IxleRen.YkClass.YkStock.P("@yjg", old), IxleRen.YkClass.YkStock.P("@xjg", d), IxleRen.YkClass.YkStock.P("@czy", TorbeTro.SelteVia.ZnPublicClass.StrCzy));
            // The format 0.#### shows up to four decimals; e.g. an old 12.5000 and a new 13 show
            // as 12.5 → 13.
            toolStripStatusLabel1.Text = drv["ypmc"] + " " + strCol + " " + ZnGeneral.GetValueDecimal(old).ToString("0.####") + " → " + d.ToString("0.####");
        }
        /// <summary>Drugs to adjust.</summary>
        private void QueryData(int i)
        {
            // A null result becomes an empty table, so bsYpxxb never receives null.
            ypjgData = TorbeTro.MyDataConnection.MySql.GetDataTable("*", StrTable, "", "id") ?? new DataTable();
            bsYpxxb.DataSource = ypjgData;
        }
    }
}
