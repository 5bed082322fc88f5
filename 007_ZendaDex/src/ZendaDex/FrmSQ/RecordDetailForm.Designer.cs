using System;
using System.Data;
using System.Windows.Forms;

namespace ZendaDex.FrmSQ
{
    public partial class RecordDetailForm : Form
    {
        public RecordDetailForm(string FormTitle, DataRow Drw, int Drw1, string SFZH)
        {
            SFZHs = SFZH;
            FormTitles = FormTitle;
            DrwIn = Drw;
            SQLx = Drw1;
            InitializeComponent();
        }

        private DataTable dtList;
        private DataRow drwCurrent;
        private readonly string FormTitles;
        private readonly DataRow DrwIn;
        private DataTable dtDetail;
        private readonly int SQLx;
        private readonly string SFZHs;

        private TorbeTro.MyControl.MyPanel myPanel1;
        private TorbeTro.MyControl.MyPanel myPanel2;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia1;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia2;
        private Label label1;
        private TorbeTro.MyControl.MyPanel myPanel3;
        private Label label2;
        private TextBox textBox1;
        private Label label3;
        private Label label4;
        private Button button1;
        private Button button2;
        private Button button3;
        private Label label5;
        private BraraRen.MyContral.WhDataGridView dGV;
        private Label label6;
        private TorbeTro.MyControl.MyComboBox myComboBox1;
        private Button button4;
        private TorbeTro.MyControl.MyComboBox myComboBox2;
        private Label label7;
        private TorbeTro.MyControl.MyDateTimePicker myDateTimePicker1;
        private TorbeTro.MyControl.MyComboBox myComboBox3;
        private Label label8;
        private Label label9;
        private Label label10;
        private TorbeTro.MyControl.MyDateTimePicker myDateTimePicker2;
        private TorbeTro.MyControl.MyTextBox myTextBox1;
        private TorbeTro.MyControl.MyTextBox myTextBox2;
        private Label label11;
        private TorbeTro.MyControl.MyComboBox myComboBox4;
        private Label label12;
        private TorbeTro.MyControl.MyTextBox myTextBox3;
        private Label label13;
        private TorbeTro.MyControl.MyTextBox myTextBox4;
        private Label label14;
        private TorbeTro.MyControl.MyTextBox myTextBox5;
        private Label label15;
        private TorbeTro.MyControl.MyTextBox myTextBox6;
        private Label label16;
        private TorbeTro.MyControl.MyComboBox myComboBox5;
        private Label label17;
        private TorbeTro.MyControl.MyComboBox myComboBox6;
        private Label label18;
        private TorbeTro.MyControl.MyComboBox myComboBox7;
        private Label label19;

        private readonly ZendaDex.Logic.RecordDetailService Bll_SqmbsfXnxg = new ZendaDex.Logic.RecordDetailService();
        private readonly App.Model.StrokeFollowUpForm Model_SqmbsfXnxg = new App.Model.StrokeFollowUpForm();

        private readonly valvalio.MyClass.MyCommon M_Common = new valvalio.MyClass.MyCommon();
        private readonly BindingSource bdsList = new BindingSource();

        readonly string[] Strarr = new string[4];
        private System.ComponentModel.IContainer components = null;

        #region 窗体执行方法

        /// <summary>
        /// 信息检查
        /// </summary>
        /// <returns></returns>
        private static bool ValueCheck()
        {
            return true;
        }

        #endregion

        #region 控件事件方法

        private void RecordDetailForm_Shown(object sender, EventArgs e)
        {
            myComboBox4.Focus();
        }

        private void dGV_MouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            ControlSwich(sender, e);
        }

        #endregion

        /// <summary>The person's follow-up visits.</summary>
        private void LoadList(object sender, EventArgs e)
        {
            dtList = Bll_SqmbsfXnxg.GetTable(SqBind.Where("sq_sfdm", SFZHs));
            bdsList.DataSource = dtList;
            dGV.DataSource = bdsList;
            drwCurrent = null;
        }

        /// <summary>The clicked visit comes into the fields and is the one saved next.</summary>
        private void ControlSwich(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0) return;
            drwCurrent = ((DataRowView)bdsList[e.RowIndex]).Row;
            SqBind.Show(this, drwCurrent);
        }

        /// <summary>A new visit: the next save adds a row.</summary>
        private void NewRecord(object sender, EventArgs e)
        {
            drwCurrent = null;
        }

        private void SaveRecord(object sender, EventArgs e)
        {
            SqBind.Fill(this, Model_SqmbsfXnxg, drwCurrent);
            Model_SqmbsfXnxg.sq_sfdm = SFZHs;
            Model_SqmbsfXnxg.jbmc = "心脑血管病";
            if (drwCurrent == null) Bll_SqmbsfXnxg.Add(Model_SqmbsfXnxg); else Bll_SqmbsfXnxg.Update(Model_SqmbsfXnxg);
            LoadList(sender, e);
        }

        private void CloseForm(object sender, EventArgs e)
        {
            Close();
        }

    }
}
