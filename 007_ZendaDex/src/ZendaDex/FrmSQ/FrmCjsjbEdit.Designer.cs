using ZendaDex.Logic;
using App.Model;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace ZendaDex.FrmSQ
{
    /// <summary>
    /// 程序用窗口
    /// </summary>
    public partial class FrmCjsjbEdit : Form
    {

#region 声明
        private System.Data.DataTable dtSource;                     //列表明细
        private System.Data.DataRow dataRow1;

        #region 自调用声明
        private readonly string newID;
        private readonly System.Data.DataRow drCurrentx;
        private readonly int CldNum;
        private readonly string strCzlx;
        #endregion

        #region 非通用声明
        private readonly ZendaDex.Logic.CaseService bll = new ZendaDex.Logic.CaseService();
        private readonly App.Model.DiseaseReport model = new App.Model.DiseaseReport();
        private readonly valvalio.MyClass.MyCommon myCommon = new valvalio.MyClass.MyCommon();

        #endregion        

#endregion

        #region 控件
        private TorbeTro.MyControl.MyPanel myPanel1;
        private TorbeTro.MyControl.MyPanel myPanel2;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia1;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia2;
        private TorbeTro.MyControl.MyPanel myPanel3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private TorbeTro.MyControl.MyComboBox myComboBox1;
        private System.Windows.Forms.Button button1;
        private TorbeTro.MyControl.MyComboBox myComboBox2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private TorbeTro.MyControl.MyDateTimePicker myDateTimePicker1;
        private TorbeTro.MyControl.MyTextBox myTextBox1;
        private TorbeTro.MyControl.MyTextBox myTextBox2;
        private System.Windows.Forms.Label label6;
        private TorbeTro.MyControl.MyTextBox myTextBox3;
        private System.Windows.Forms.Label label7;
        private TorbeTro.MyControl.MyTextBox myTextBox4;
        private System.Windows.Forms.Label label8;
        private TorbeTro.MyControl.MyTextBox myTextBox5;
        private System.Windows.Forms.Label label9;
        private TorbeTro.MyControl.MyTextBox myTextBox6;
        private System.Windows.Forms.Label label10;
        private TorbeTro.MyControl.MyTextBox myTextBox7;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private TorbeTro.MyControl.MyDateTimePicker myDateTimePicker2;
        private TorbeTro.MyControl.MyComboBox myComboBox3;
        private System.Windows.Forms.Label label13;
        private TorbeTro.MyControl.MyTextBox myTextBox8;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private TorbeTro.MyControl.MyDateTimePicker myDateTimePicker3;
        private TorbeTro.MyControl.MyTextBox myTextBox9;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private TorbeTro.MyControl.MyComboBox myComboBox4;
        private TorbeTro.MyControl.MyTextBox myTextBox10;
        private TorbeTro.MyControl.MyComboBox myComboBox5;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private TorbeTro.MyControl.MyComboBox myComboBox6;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private TorbeTro.MyControl.MyComboBox myComboBox7;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Label label23;
        private TorbeTro.MyControl.MyComboBox myComboBox8;
        private System.Windows.Forms.Label label24;
        private TorbeTro.MyControl.MyComboBox myComboBox9;
        private System.Windows.Forms.Label label25;
        private TorbeTro.MyControl.MyComboBox myComboBox10;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private TorbeTro.MyControl.MyComboBox myComboBox11;
        private System.Windows.Forms.Label label28;
        private TorbeTro.MyControl.MyComboBox myComboBox12;
        private TorbeTro.MyControl.MyComboBox myComboBox13;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private TorbeTro.MyControl.MyComboBox myComboBox14;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Label label31;
        private TorbeTro.MyControl.MyComboBox myComboBox15;
        private System.Windows.Forms.Label label32;
        private TorbeTro.MyControl.MyComboBox myComboBox16;
        private System.Windows.Forms.Label label33;
        private TorbeTro.MyControl.MyComboBox myComboBox17;
        private System.Windows.Forms.Label label34;
        private TorbeTro.MyControl.MyComboBox myComboBox18;
        private System.Windows.Forms.Label label35;
        private TorbeTro.MyControl.MyComboBox myComboBox19;
        private System.Windows.Forms.Label label36;
        private TorbeTro.MyControl.MyDateTimePicker myDateTimePicker4;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia3;
        private System.ComponentModel.IContainer components = null;
        #endregion

        ///<summary>
        /// 窗体构造函数,
        ///</summary>
        public FrmCjsjbEdit(string _ID, DataRow _dr, int _Num, string _CzLx)
            : base()
        {
            strCzlx = _CzLx;
            newID = _ID;
            drCurrentx = _dr;
            CldNum = _Num;
            InitializeComponent();
        }
                
        #region 程序自定义的方法部分
        /// <summary>
        /// 检查数据是否合法
        /// </summary>
        /// <returns></returns>
        private static bool ValueCheck()
        {
            return true;//默认认数据合法，程序将直接执行保存到数据库的操作
        }
        #endregion
        
        #region 自动生成的方法
        private void SetInitialFocus(object sender, System.EventArgs e)
        {
            this.myTextBox5.Focus();
        }

        private void ShowHelp(object sender, System.EventArgs e)
        {
            TorbeTro.SelteVia.ZnGeneral.GetHelp(57);
        }

        #endregion

        private void LoadRecord(object sender, EventArgs e)
        {
            SqBind.Show(this, drCurrentx);
        }

        /// <summary>Saves the annual check of the person (new when no row was given).</summary>
        private void SaveRecord(object sender, EventArgs e)
        {
            SqBind.Fill(this, model, drCurrentx);
            model.sq_sfdm = newID;
            model.jbmc = "精神疾病";
            if (drCurrentx == null) bll.Add(model); else bll.Update(model);
            DialogResult = DialogResult.OK;
        }

        private void CloseForm(object sender, EventArgs e)
        {
            Close();
        }


    }
}
