using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace ZendaDex.FrmSQ
{
    public partial class FrmSqxxPrint : Form
    {
        #region 声明变量
        private Hashtable htPrintHeard;
        private System.Data.DataTable dt;
        private readonly System.Data.DataRow currentRow;
        private readonly valvalio.MyClass.MyCommon myCommon = new valvalio.MyClass.MyCommon();
        #endregion

        #region 控件
        private TorbeTro.MyControl.MyPanel myPanel1;
        private TorbeTro.MyControl.MyPanel myPanel2;
        private TorbeTro.MyControl.MyPanel myPanel3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private TorbeTro.MyControl.MyPanel myPanel4;
        private TorbeTro.MyControl.ButtonFrame buttonFrame1;
        private TorbeTro.MyControl.ButtonFrame buttonFrame2;
        private TorbeTro.MyControl.ButtonFrame buttonFrame3;
        private TorbeTro.MyControl.ButtonFrame buttonFrame4;
        private TorbeTro.MyControl.ButtonFrame buttonFrame5;
        private TorbeTro.MyControl.ButtonFrame buttonFrame6;
        private TorbeTro.MyControl.ButtonFrame buttonFrame7;
        private TorbeTro.MyControl.ButtonFrame buttonFrame8;
        private TorbeTro.MyControl.ButtonFrame buttonFrame9;
        private System.ComponentModel.IContainer components = null;
        #endregion

        public FrmSqxxPrint(System.Data.DataRow dr)
            : base()
        {
            currentRow = dr;
            InitializeComponent();
        }

        private void IgnoreEvent(object sender, System.EventArgs e)
        {
        }

        /// <summary>Previews the chosen part of the person's archive: the rows of its table (button Tag: report, table).</summary>
        private void PrintClick(object sender, System.EventArgs e)
        {
            string[] t = ((Control)sender).Tag.ToString().Split(',');
            dt = TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql("select * from " + t[1] + " where sq_sfdm=@sfdm", new[] { new System.Data.SqlClient.SqlParameter("@sfdm", currentRow["sq_sfdm"].ToString()) });
            htPrintHeard = new Hashtable { { "姓名", currentRow["sq_xm"].ToString() } };
            ZendaDex.FrmSQ.SqPrint.Run(t[0], dt, htPrintHeard, 0);
        }
    }
}
