using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using valvalio.MyContral;
using BraraRen.MyContral;

namespace ZendaDex.FrmSQ
{
    public partial class FrmAjkJtdaEdita : Form
    {        
        #region 声明变量
        private readonly valvalio.MyClass.MyCommon myCommon = new valvalio.MyClass.MyCommon();
        private readonly System.Data.DataTable dt1 = new System.Data.DataTable();
        private readonly ZendaDex.Logic.ArchiveService bll = new ZendaDex.Logic.ArchiveService();
        private readonly App.Model.FamilyArchive tjm = new App.Model.FamilyArchive();
        private readonly System.Data.DataTable dtList1 = new System.Data.DataTable();
        private readonly System.Windows.Forms.BindingSource bsList1 = new System.Windows.Forms.BindingSource();
        private readonly System.Data.DataTable dtList2 = new System.Data.DataTable();
        private readonly System.Windows.Forms.BindingSource bsList2 = new System.Windows.Forms.BindingSource();
        private readonly System.Data.DataTable dtList3 = new System.Data.DataTable();
        private readonly System.Windows.Forms.BindingSource bsList3 = new System.Windows.Forms.BindingSource();
        private readonly System.Data.DataTable dtList4 = new System.Data.DataTable();
        private readonly System.Windows.Forms.BindingSource bsList4 = new System.Windows.Forms.BindingSource();

        #region 自调用声明
        private readonly DataRow dr4;
        private string strCurRow;        
        private string str1;
        private string str2;
        private string str3;

        #endregion

        #region 非通用声明
        private readonly string[] s1 = new string[4];
        private readonly string[] s2 = new string[4];
        private readonly string[] s3 = new string[4];
        private readonly string mstr = "";
        private readonly int[] IntLb = new int[2];
        #endregion        

        #endregion

        #region 控件
        private TorbeTro.MyControl.MyPanel myPanel1;
        private TorbeTro.MyControl.MyPanel myPanel2;
        private BraraRen.MyContral.MyDataGridView myDataGridView1;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia1;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia2;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia3;
        private TorbeTro.MyControl.MyPanel myPanel3;
        private TorbeTro.MyControl.MyPanel myPanel4;
        private BraraRen.MyContral.MyDataGridView myDataGridView2;
        private TorbeTro.MyControl.MyPanel myPanel5;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia4;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia5;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia6;
        private BraraRen.MyContral.MyDataGridView myDataGridView3;
        private TorbeTro.MyControl.MyPanel myPanel6;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia7;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia8;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia9;
        private TorbeTro.MyControl.MyPanel myPanel7;
        private BraraRen.MyContral.MyDataGridView myDataGridView4;
        private TorbeTro.MyControl.MyPanel myPanel8;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia10;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia11;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia12;
        private TorbeTro.MyControl.MyPanel myPanel9;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private TorbeTro.MyControl.MyPanel myPanel10;
        private System.Windows.Forms.Label label3;
        private TorbeTro.MyControl.MyTextBox myTextBox1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private TorbeTro.MyControl.MyComboBox myComboBox1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private TorbeTro.MyControl.MyTextBox myTextBox2;
        private TorbeTro.MyControl.MyTextBox myTextBox3;
        private TorbeTro.MyControl.MyTextBox myTextBox4;
        private TorbeTro.MyControl.MyTextBox myTextBox5;
        private TorbeTro.MyControl.MyTextBox myTextBox6;
        private TorbeTro.MyControl.MyTextBox myTextBox7;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private TorbeTro.MyControl.MyTextBox myTextBox8;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private TorbeTro.MyControl.MyTextBox myTextBox9;
        private TorbeTro.MyControl.MyTextBox myTextBox10;
        private TorbeTro.MyControl.MyTextBox myTextBox11;
        private TorbeTro.MyControl.MyPanel myPanel11;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia13;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia14;
        private BraraRen.MyContral.MyTabControl myTabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private TorbeTro.MyControl.MyPanel myPanel12;
        private TorbeTro.MyControl.MyPanel myPanel13;
        private System.Windows.Forms.Label label16;
        private TorbeTro.MyControl.MyDateTimePicker myDateTimePicker1;
        private TorbeTro.MyControl.MyPanel myPanel14;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private TorbeTro.MyControl.MyComboBox myComboBox2;
        private System.Windows.Forms.Label label21;
        private TorbeTro.MyControl.MyTextBox myTextBox12;
        private TorbeTro.MyControl.MyTextBox myTextBox13;
        private System.Windows.Forms.Label label22;
        private TorbeTro.MyControl.MyComboBox myComboBox3;
        private TorbeTro.MyControl.MyComboBox myComboBox4;
        private TorbeTro.MyControl.MyComboBox myComboBox5;
        private TorbeTro.MyControl.MyComboBox myComboBox6;
        private TorbeTro.MyControl.MyComboBox myComboBox7;
        private TorbeTro.MyControl.MyComboBox myComboBox8;
        private System.Windows.Forms.Label label23;
        private TorbeTro.MyControl.MyComboBox myComboBox9;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private TorbeTro.MyControl.MyTextBox myTextBox14;
        private TorbeTro.MyControl.MyTextBox myTextBox15;
        private TorbeTro.MyControl.MyTextBox myTextBox16;
        private TorbeTro.MyControl.MyTextBox myTextBox17;
        private TorbeTro.MyControl.MyTextBox myTextBox18;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label34;
        private TorbeTro.MyControl.MyPanel myPanel15;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label36;
        private TorbeTro.MyControl.MyComboBox myComboBox10;
        private System.Windows.Forms.Label label37;
        private TorbeTro.MyControl.MyComboBox myComboBox11;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label39;
        private TorbeTro.MyControl.MyComboBox myComboBox12;
        private TorbeTro.MyControl.MyComboBox myComboBox13;
        private System.Windows.Forms.Label label40;
        private TorbeTro.MyControl.MyComboBox myComboBox14;
        private TorbeTro.MyControl.MyComboBox myComboBox15;
        private System.Windows.Forms.Label label41;
        private TorbeTro.MyControl.MyComboBox myComboBox16;
        private TorbeTro.MyControl.MyComboBox myComboBox17;
        private System.ComponentModel.IContainer components = null;
        #endregion
        
        #region DevelopRule
        #region 窗体构造函数,
        public FrmAjkJtdaEdita(System.Data.DataTable dt, DataRow dataRow4, string czlx)
            : base()
        {
            mstr = czlx;
            dt1 = dt;
            dr4 = dataRow4;
            //组件初始化
            InitializeComponent();            
        }
        #endregion

        private void CloseForm(object sender, System.EventArgs e) => Close();        
        #endregion

        /// <summary>The family (sq_jtdab) of the row's family number and its members (sq_jtgrb).</summary>
        private void LoadRecord(object sender, EventArgs e)
        {
            if (dr4 == null) return;
            string w = ZendaDex.FrmSQ.SqBind.Where("sq_jtbh", dr4["sq_jtbh"]);
            dtList1.Merge(bll.GetTable(w));
            strCurRow = dtList1.Rows.Count > 0 ? dtList1.Rows[0]["id"].ToString() : null;
            ZendaDex.FrmSQ.SqBind.Show(this, dtList1.Rows.Count > 0 ? dtList1.Rows[0] : dr4);
            bsList2.DataSource = new ZendaDex.Logic.RecordManager().GetTable(w);
            myDataGridView1.DataSource = bsList2;
        }

        /// <summary>Saves the family archive (new when the family number has none yet).</summary>
        private void SaveRecord(object sender, EventArgs e)
        {
            ZendaDex.FrmSQ.SqBind.Fill(this, tjm, strCurRow == null ? null : dtList1.Rows[0]);
            tjm.sq_sfdm = myTextBox1.Text.Trim();
            if (strCurRow == null) bll.Add(tjm); else bll.Update(tjm);
            DialogResult = DialogResult.OK;
        }


    }
}
