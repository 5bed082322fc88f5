using System;
using System.Data;
using System.Windows.Forms;

namespace ZendaDex.FrmSQ
{
    public partial class OtherRecordForm : Form
    {
        public OtherRecordForm(string FormTitle, DataRow Drw,int Drw1,string XinXId, string SFZH)
        {
            SFZHs = SFZH;
            FormTitles = FormTitle;
            DrwIn = Drw;
            SQLx = Drw1;
            XXId = XinXId;

            InitializeComponent();
        }

        private DataTable dtList;
        private DataRow drwCurrent;
        private readonly string FormTitles;
        private readonly DataRow DrwIn;
        private readonly string XXId;
        private DataTable dtDetail;
        private readonly int SQLx;
        private readonly string SFZHs;

        private TorbeTro.MyControl.MyPanel myPanel1;
        private TorbeTro.MyControl.MyPanel myPanel2;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia1;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia2;
        private TorbeTro.MyControl.MyPanel myPanel3;
        private Label label1;
        private Button button1;
        private Label label2;
        private Label label3;
        private TorbeTro.MyControl.MyComboBox myComboBox1;
        private Label label4;
        private TorbeTro.MyControl.MyTextBox myTextBox1;
        private Label label5;
        private TorbeTro.MyControl.MyTextBox myTextBox2;
        private Label label6;
        private TorbeTro.MyControl.MyTextBox myTextBox3;
        private Label label7;
        private Label label8;
        private Label label9;
        private Label label10;
        private Label label11;
        private Label label12;
        private BraraRen.MyContral.WhDataGridView dGV;
        private Label label13;
        private Label label14;
        private Label label15;
        private Label label16;
        private Label label17;
        private Button button2;
        private Button button3;
        private Button button4;
        private TorbeTro.MyControl.MyTextBox myTextBox4;
        private Label label18;
        private TorbeTro.MyControl.MyTextBox myTextBox5;
        private Label label19;
        private TorbeTro.MyControl.MyComboBox myComboBox2;
        private Label label20;
        private TorbeTro.MyControl.MyComboBox myComboBox3;
        private Label label21;
        private TorbeTro.MyControl.MyComboBox myComboBox4;
        private Label label22;
        private TorbeTro.MyControl.MyComboBox myComboBox5;
        private Label label23;
        private TorbeTro.MyControl.MyComboBox myComboBox6;
        private Label label24;
        private Label label25;
        private TorbeTro.MyControl.MyTextBox myTextBox6;
        private Label label26;
        private Label label27;
        private TorbeTro.MyControl.MyTextBox myTextBox7;
        private Label label28;
        private TorbeTro.MyControl.MyTextBox myTextBox8;
        private Label label29;
        private TorbeTro.MyControl.MyDateTimePicker myDateTimePicker1;
        private TorbeTro.MyControl.MyComboBox myComboBox7;
        private Label label30;
        private Label label31;
        private TextBox textBox1;
        private Label label32;
        private TorbeTro.MyControl.MyTextBox myTextBox9;
        private TorbeTro.MyControl.MyComboBox myComboBox8;
        private Label label33;
        private Label label34;
        private Label label35;
        private TorbeTro.MyControl.MyDateTimePicker myDateTimePicker2;
        private TorbeTro.MyControl.MyTextBox myTextBox10;
        private valvalio.MyContral.MyNumericUpDown myNumericUpDown1;
        private TorbeTro.MyControl.MyComboBox myComboBox9;
        private valvalio.MyContral.MyNumericUpDown myNumericUpDown2;
        private valvalio.MyContral.MyNumericUpDown myNumericUpDown3;

        private readonly ZendaDex.Logic.OtherRecordService Bll_SqmbsfQt = new ZendaDex.Logic.OtherRecordService();
        private readonly App.Model.OtherRecordForm Model_SqmbsfQt = new App.Model.OtherRecordForm();
        private readonly valvalio.MyClass.MyCommon M_Common = new valvalio.MyClass.MyCommon();
        private readonly BindingSource bdsList = new BindingSource();

        readonly string[] Strarr = new string[4];
        private System.ComponentModel.IContainer components = null;

        #region 控件事件方法

        private void OtherRecordForm_Shown(object sender, EventArgs e)
        {
            myComboBox1.Focus();
        }

        private void dGV_MouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            ControlSwich(sender, e);
        }

        #endregion

        /// <summary>The person's follow-up visits.</summary>
        private void LoadList(object sender, EventArgs e)
        {
            dtList = Bll_SqmbsfQt.GetTable(SqBind.Where("sq_sfdm", SFZHs));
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
            SqBind.Fill(this, Model_SqmbsfQt, drwCurrent);
            Model_SqmbsfQt.sq_sfdm = SFZHs;
            Model_SqmbsfQt.jbmc = FormTitles;
            if (drwCurrent == null) Bll_SqmbsfQt.Add(Model_SqmbsfQt); else Bll_SqmbsfQt.Update(Model_SqmbsfQt);
            LoadList(sender, e);
        }

        private void CloseForm(object sender, EventArgs e)
        {
            Close();
        }

    }
}
