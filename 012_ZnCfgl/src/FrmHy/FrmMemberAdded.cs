using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using TorbeTro.SelteVia;

namespace ZnCfgl.FrmHy
{
    public partial class FrmMemberAdded : System.Windows.Forms.Form
    {

        #region 变量
        /// <summary>
        /// Which constructor assigns this decides whether the layout came from the database or from
        /// the caller. Either way it cannot be replaced afterwards.
        /// </summary>
        private readonly DataTable _dtXt;
        DataTable _dtGet;
        private readonly DataRow _drGet;
        private DataTable _dtfwbj;
        private TorbeTro.MyControl.MyTextBox myTextBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private TorbeTro.MyControl.MyTextBox myTextBox2;
        private TorbeTro.MyControl.MyTextBox myTextBox3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private TorbeTro.MyControl.MyTextBox myTextBox4;
        private TorbeTro.MyControl.MyTextBox myTextBox5;
        private System.Windows.Forms.Label label14;
        private TorbeTro.MyControl.MyTextBox myTextBox6;
        private TorbeTro.MyControl.MyDateTimePicker myDateTimePicker1;
        private TorbeTro.MyControl.MyComboBox myComboBox1;
        private TorbeTro.MyControl.MyTextNumBox myTextNumBox1;
        private TorbeTro.MyControl.MyComboBox myComboBox2;
        private TorbeTro.MyControl.MyDateTimePicker myDateTimePicker2;
        private TorbeTro.MyControl.MyComboBox myComboBox3;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private TorbeTro.MyControl.MyTextNumBox myTextNumBox2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private TorbeTro.MyControl.MyTextBox myTextBox7;
        private System.Windows.Forms.Label label15;
        private TorbeTro.MyControl.MyTextBox myTextBox8;
        private System.Windows.Forms.Label label16;
        private TorbeTro.MyControl.MyTextBox myTextBox9;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private TorbeTro.MyControl.MyComboBox myComboBox4;
        private System.Windows.Forms.Label label19;
        private TorbeTro.MyControl.MyComboBox myComboBox5;
        private System.Windows.Forms.Label label20;
        private TorbeTro.MyControl.MyComboBox myComboBox6;
        private System.Windows.Forms.Label label21;
        private TorbeTro.MyControl.MyComboBox myComboBox7;
        private TorbeTro.MyControl.MyComboBox myComboBox8;
        private TorbeTro.MyControl.MyNumericUpDown myNumericUpDown1;
        private System.Windows.Forms.Label label22;
        private TorbeTro.MyControl.MyNumericUpDown myNumericUpDown2;
        private System.Windows.Forms.Label label23;
        private TorbeTro.MyControl.MyNumericUpDown myNumericUpDown3;
        private System.Windows.Forms.Label label24;
        private readonly valvalio.MyClass.MyCommon _znG = new valvalio.MyClass.MyCommon();
        private readonly string _strType = "";

        private System.ComponentModel.IContainer components = null;
        #endregion

        #region 新增
        public FrmMemberAdded()
        {
            // The condition "1=2" matches no rows, so this returns only the empty column layout of
            // da_hyinfo, to be used as a template for a new member.
            _dtXt = TorbeTro.MyDataConnection.MySql.GetDataTable("*", "da_hyinfo", "1=2");
            // In add mode _drGet is never assigned and stays null, so code that reads the current
            // row has to check _strType first.
            _strType = "新增";
            InitializeComponent();
        }
        #endregion
        #region 修改
        /// <summary>
        /// In edit mode the caller supplies both the row being edited and the table layout, so no
        /// schema query is made here. Passing a null row leaves the form with nothing to edit.
        /// </summary>
        public FrmMemberAdded(string strType, DataRow drdata, DataTable dtXt)
        {
            _strType = strType;
            _drGet = drdata;
            _dtXt = dtXt;
            InitializeComponent();
        }
        #endregion

        #region 关闭退出
        private void tsBtnquit_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion
    }
}
