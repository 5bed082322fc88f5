/*
 * Edit form for a record group. The constructor stores the caller's family number, rows, table and
 * flags. Drop-down handlers fill combo boxes through MyCommon.ShowComboxSql from the tables fljzb
 * and tq, passing a DataTable field by ref so the call can replace it. Opening comboBoxQuTn reads
 * its first two characters as a number: 51 or more presets 市外/不在/市外, and anything lower presets
 * 原户籍/在/室外. Each preset also reloads comboBoxQxmc with the matching shsm filter. The add button
 * checks eight required fields of the 小区 group and normalises them, and the delete button blanks
 * all eleven controls of that group.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using valvalio.MyClass;
using TorbeTro.SelteVia;
using ZendaDex.Logic;
using App.Model;

namespace ZendaDex.FrmSQ
{
    public partial class FrmCjktjEdit : Form
    {
        #region 定义参数
     /// <summary>
     /// Helper that runs every combo fill on this form.
     /// </summary>
     readonly MyCommon myCmon = new MyCommon();
     /// <summary>
     /// Business object created with the form.
     /// </summary>
     readonly ApplicationBusiness sqJtgrbtjbBll = new ApplicationBusiness();
     /// <summary>
     /// Empty model instance created with the form.
     /// </summary>
     readonly PhysicalExamRecord sqJtgrbtjbModel = new PhysicalExamRecord();
     /// <summary>
     /// Holds the drSq row from the constructor; not readonly, so it can be reassigned later.
     /// </summary>
     DataRow drSelect;
     /// <summary>
     /// Receives the table from the jwhh fill, because it is passed by ref in
     /// comboBoxJwhh_DropDown.
     /// </summary>
     DataTable dtblSelect;
     /// <summary>
     /// Starts as the caller's dtblCjHqk. It is then passed by ref to the comboBoxQuTn and
     /// comboBoxQxmc fills, so those calls can swap it, and every later fill sees the latest table.
     /// </summary>
     DataTable dtblTjqkTorq;
     /// <summary>
     /// Data tables paired with the binding sources below.
     /// </summary>
     DataTable dtblJthz;
     DataTable dtblJtcy;
     DataTable dtblJtqt;
     /// <summary>
     /// Created once and kept readonly, so the grids keep the same source object even when its
     /// DataSource changes.
     /// </summary>
     readonly BindingSource dtSourceJthz = new BindingSource();
     readonly BindingSource dtSourceJtcy = new BindingSource();
     readonly BindingSource dtSourceJtqt = new BindingSource();
     readonly BindingSource dtSourceJtqk = new BindingSource();
     /// <summary>
     /// Family number from the sqJtbh argument.
     /// </summary>
     readonly string sqJtbhEdi;
     /// <summary>
     /// Taken from sqbz; not readonly, so it may be changed after construction.
     /// </summary>
     string strSqbz;
     /// <summary>
     /// Taken from the sfjz argument.
     /// </summary>
     readonly string strSfjz;
     /// <summary>
     /// Fixed-size arrays of 6, 6, 6 and 4 entries. Readonly only fixes the array reference; the
     /// elements can still be written.
     /// </summary>
     readonly string[] strNullJthz = new string[6];
     readonly string[] strNullJtcy = new string[6];
     readonly string[] strNullJtqk = new string[6];
     readonly string[] strNullJtqt = new string[4];
     /// <summary>
     /// Holds the drBrow row from the constructor.
     /// </summary>
     readonly DataRow rBrow;
        #endregion
        #region 控件
     private TorbeTro.MyControl.MyPanel panel1;
     private TorbeTro.MyControl.MyPanel panel2;
     private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia1;
     private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia2;
     private TorbeTro.MyControl.MyPanel panel3;
     private Button button1;
     private Label label1;
     /// <summary>
     /// Receives focus when the form is first shown.
     /// </summary>
     private TorbeTro.MyControl.MyComboBox comboBoxXqmc;
     private Label label2;
     /// <summary>
     /// Required for add and upper-cased when the add button accepts the input.
     /// </summary>
     private TorbeTro.MyControl.MyTextBox textBoxXqmc;
     private Label label3;
     private Label label4;
     private Label label5;
     private Label label6;
     /// <summary>
     /// Required for add and trimmed there.
     /// </summary>
     private TorbeTro.MyControl.MyTextBox textBoxXqmc1;
     private Label label7;
     /// <summary>
     /// Optional; set to a single space when left blank on add.
     /// </summary>
     private TorbeTro.MyControl.MyTextBox textBoxXqmc2;
     private Label label8;
     /// <summary>
     /// Optional like textBoxXqmc2, and also passed to the jwhh fill in comboBoxJwhh_DropDown.
     /// </summary>
     private TorbeTro.MyControl.MyTextBox textBoxXqmc3;
     private TorbeTro.MyControl.MyTextBox textBox1;
     private Label label9;
     private TorbeTro.MyControl.MyTextBox textBox2;
     /// <summary>
     /// Required for add and trimmed there.
     /// </summary>
     private TorbeTro.MyControl.MyComboBox comboBoxXqmcJcdm;
     private Label label10;
     private TorbeTro.MyControl.MyTextBox textBox3;
     private Label label11;
     private Label label12;
     private Label label13;
     private Label label14;
     private Label label15;
     private BraraRen.MyContral.MyTabControl tabControlXqk;
     private TabPage tabPage1;
     private TorbeTro.MyControl.MyTextBox textBox4;
     private Label label16;
     private TabPage tabPage2;
     private Label label17;
     private Label label18;
     private TorbeTro.MyControl.MyTextBox textBox5;
     private Label label19;
     private TorbeTro.MyControl.MyTextBox textBox6;
     private Label label20;
     private TorbeTro.MyControl.MyTextBox textBox7;
     private Label label21;
     /// <summary>
     /// Required for add, but unlike the other required fields it is not trimmed there.
     /// </summary>
     private TorbeTro.MyControl.MyComboBox comboBoxXqqFljzbJcdm;
     private Label label22;
     private TorbeTro.MyControl.MyComboBox comboBoxXqmcLbsm;
     private Label label23;
     private Label label24;
     private TorbeTro.MyControl.MyTextBox textBox8;
     private Label label25;
     private Label label26;
     private TorbeTro.MyControl.MyComboBox comboBoxXqmcQxmc;
     private TorbeTro.MyControl.MyComboBox comboBoxXqmcSmc;
     private Label label27;
     private Button button2;
     private Label label28;
     private TorbeTro.MyControl.MyComboBox comboBoxXqmcXqfw;
     /// <summary>
     /// Filled from fljzb when opened; set to a single space when left blank on add.
     /// </summary>
     private TorbeTro.MyControl.MyComboBox comboBoxJwhh;
     private Label label29;
     private Label label30;
     /// <summary>
     /// Its first two characters choose the presets and the comboBoxQxmc filter.
     /// </summary>
     private TorbeTro.MyControl.MyComboBox comboBoxQuTn;
     private TorbeTro.MyControl.MyTextBox textBox9;
     private Label label31;
     private TorbeTro.MyControl.MyTextBox textBox10;
     private Label label32;
     private TorbeTro.MyControl.MyTextBox textBox11;
     private Label label33;
     private Label label34;
     /// <summary>
     /// Overwritten by the comboBoxQuTn preset, and its text is passed to the comboBoxQxmc fill.
     /// </summary>
     private TorbeTro.MyControl.MyComboBox comboBoxLbsm;
     private TorbeTro.MyControl.MyTextBox textBox12;
     private Label label35;
     /// <summary>
     /// Overwritten by the comboBoxQuTn preset.
     /// </summary>
     private TorbeTro.MyControl.MyComboBox comboBoxMqzt;
     private Label label36;
     private Button button3;
     /// <summary>
     /// Overwritten by the comboBoxQuTn preset.
     /// </summary>
     private TorbeTro.MyControl.MyComboBox comboBoxHjszd;
     private Label label37;
     /// <summary>
     /// Reloaded by both the comboBoxQuTn and comboBoxQxmc drop-down handlers.
     /// </summary>
     private TorbeTro.MyControl.MyComboBox comboBoxQxmc;
     private Label label38;
     private TorbeTro.MyControl.MyTextBox textBox13;
     private Label label39;
     private Label label40;
     private TorbeTro.MyControl.MyTextBox textBox14;
     private TorbeTro.MyControl.MyComboBox comboBox1;
     private Label label41;
     private TorbeTro.MyControl.MyTextBox textBox15;
     private TorbeTro.MyControl.MyComboBox comboBox2;
     private Label label42;
     private Label label43;
     private TorbeTro.MyControl.MyTextBox textBox16;
     private TorbeTro.MyControl.MyComboBox comboBox3;
     private Label label44;
     private TorbeTro.MyControl.MyPanel panel4;
     private TorbeTro.MyControl.MyPanel panel5;
     private TabPage tabPage3;
     private TorbeTro.MyControl.MyComboBox comboBox4;
     private Label label45;
     private Label label46;
     private Button button4;
     private Label label47;
     private TorbeTro.MyControl.MyComboBox comboBox5;
     private TorbeTro.MyControl.MyComboBox comboBox6;
     private Label label48;
     private TorbeTro.MyControl.MyTextBox textBox17;
     private Label label49;
     private TorbeTro.MyControl.MyComboBox comboBox7;
     private Label label50;
     private Label label51;
     private TorbeTro.MyControl.MyTextBox textBox18;
     private Label label52;
     private TorbeTro.MyControl.MyTextBox textBox19;
     private Label label53;
     private TorbeTro.MyControl.MyTextBox textBox20;
     private Label label54;
     private TorbeTro.MyControl.MyComboBox comboBox8;
     private Label label55;
     private TorbeTro.MyControl.MyComboBox comboBox9;
     private Label label56;
     private Label label57;
     private TorbeTro.MyControl.MyComboBox comboBox10;
     private Label label58;
     private TorbeTro.MyControl.MyComboBox comboBox11;
     private Label label59;
     private Label label60;
     private Label label61;
     private TorbeTro.MyControl.MyComboBox comboBox12;
     private Label label62;
     private TorbeTro.MyControl.MyComboBox comboBox13;
     private Label label63;
     private TorbeTro.MyControl.MyComboBox comboBox14;
     private TorbeTro.MyControl.MyTextBox textBox21;
     private Label label64;
     private TorbeTro.MyControl.MyComboBox comboBox15;
     private Label label65;
     private TorbeTro.MyControl.MyComboBox comboBox16;
     private Label label66;
     private Label label67;
     private TorbeTro.MyControl.MyComboBox comboBox17;
     private Label label68;
     private TorbeTro.MyControl.MyComboBox comboBox18;
     private Label label69;
     private TorbeTro.MyControl.MyComboBox comboBox19;
     private Label label70;
     private TorbeTro.MyControl.MyComboBox comboBox20;
     private Label label71;
     private TorbeTro.MyControl.MyComboBox comboBox21;
     private Label label72;
     private TorbeTro.MyControl.MyComboBox comboBox22;
     private Label label73;
     private TorbeTro.MyControl.MyComboBox comboBox23;
     private Label label74;
     private TorbeTro.MyControl.MyComboBox comboBox24;
     private Label label75;
     private TorbeTro.MyControl.MyComboBox comboBox25;
     private Label label76;
     private TorbeTro.MyControl.MyComboBox comboBox26;
     private Label label77;
     private TorbeTro.MyControl.MyComboBox comboBox27;
     private Label label78;
     private TorbeTro.MyControl.MyComboBox comboBox28;
     private Label label79;
     private Label label80;
     private TorbeTro.MyControl.MyComboBox comboBox29;
     private Label label81;
     private TorbeTro.MyControl.MyComboBox comboBox30;
     private TorbeTro.MyControl.MyTextBox textBox22;
     private Label label82;
     private Label label83;
     private TorbeTro.MyControl.MyTextBox textBox23;
     private Label label84;
     private TorbeTro.MyControl.MyTextBox textBox24;
     private Label label85;
     private TorbeTro.MyControl.MyTextBox textBox25;
     private Label label86;
     private Label label87;
     private TorbeTro.MyControl.MyTextBox textBox26;
     private Label label88;
     private TorbeTro.MyControl.MyTextBox textBox27;
     private Label label89;
     private TorbeTro.MyControl.MyTextBox textBox28;
     private Label label90;
     private TorbeTro.MyControl.MyTextBox textBox29;
     private Label label91;
     private TorbeTro.MyControl.MyTextBox textBox30;
     private TabPage tabPage4;
     private Label label92;
     private TorbeTro.MyControl.MyTextBox textBox31;
     private Label label93;
     private TorbeTro.MyControl.MyTextBox textBox32;
     private Label label94;
     private TorbeTro.MyControl.MyTextBox textBox33;
     private Label label95;
     private Label label96;
     private TorbeTro.MyControl.MyTextBox textBox34;
     private Label label97;
     private Label label98;
     private Label label99;
     private TorbeTro.MyControl.MyTextBox textBox35;
     private Label label100;
     private TorbeTro.MyControl.MyTextBox textBox36;
     private Label label101;
     private Label label102;
     private TorbeTro.MyControl.MyTextBox textBox37;
     private Label label103;
     private Label label104;
     private TorbeTro.MyControl.MyTextBox textBox38;
     private Label label105;
     private TorbeTro.MyControl.MyTextBox textBox39;
     private Label label106;
     private TorbeTro.MyControl.MyTextBox textBox40;
     private Label label107;
     private TorbeTro.MyControl.MyTextBox textBox41;
     private Label label108;
     private TorbeTro.MyControl.MyComboBox comboBox31;
     private Label label109;
     private TorbeTro.MyControl.MyComboBox comboBox32;
     private Label label110;
     private TorbeTro.MyControl.MyComboBox comboBox33;
     private Label label111;
     private TorbeTro.MyControl.MyComboBox comboBox34;
     private TorbeTro.MyControl.MyTextBox textBox42;
     private Label label112;
     private Label label113;
     private TorbeTro.MyControl.MyTextBox textBox43;
     private Label label114;
     private TorbeTro.MyControl.MyPanel panel6;
     private Button button5;
     private TorbeTro.MyControl.MyComboBox comboBox35;
     private Label label115;
     private Button button6;
     private Label label116;
     private Label label117;
     private TorbeTro.MyControl.MyComboBox comboBox36;
     private Label label118;
     private TabPage tabPage5;
     private TorbeTro.MyControl.MyPanel panel7;
     private TorbeTro.MyControl.MyDateTimePicker dateTimePicker1;
     private Label label119;
     private TorbeTro.MyControl.MyComboBox comboBox37;
     private Label label120;
     private Label label121;
     private Button button7;
     private Button button8;
     private BraraRen.MyContral.WhDataGridView dataGridView1;
     private Button button9;
     private TorbeTro.MyControl.MyComboBox comboBox38;
     private Label label122;
     private Button button10;
     private TorbeTro.MyControl.MyComboBox comboBox39;
     private Label label123;
     private Button button11;
     private TorbeTro.MyControl.MyComboBox comboBox40;
     private Label label124;
     private Button button12;
     private TorbeTro.MyControl.MyComboBox comboBox41;
     private Label label125;
     private Button button13;
     private TorbeTro.MyControl.MyComboBox comboBox42;
     private Label label126;
     private Button button14;
     private Button button15;
     private Button button16;
     private Label label127;
     private BraraRen.MyContral.WhDataGridView dataGridView2;
     private Label label128;
     private Label label129;
     private Button button17;
     private Button button18;
     private Button button19;
     private Label label130;
     private BraraRen.MyContral.WhDataGridView dataGridView3;
     private Label label131;
     private Label label132;
     private Button button20;
     private Button button21;
     private BraraRen.MyContral.WhDataGridView dataGridView4;
     private Button button22;
     private Label label133;
     private Button button23;
     private TorbeTro.MyControl.MyComboBox comboBox43;
     private Label label134;
     private Button button24;
     private TorbeTro.MyControl.MyComboBox comboBox44;
     private Label label135;
     private TorbeTro.MyControl.MyComboBox comboBox45;
     private Label label136;
     private TorbeTro.MyControl.MyComboBox comboBox46;
     private Label label137;
     private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia3;
     private TabPage tabPage6;
     private TorbeTro.MyControl.MyPanel panel8;
     private Label label138;
     private TorbeTro.MyControl.MyComboBox comboBox47;
     private Label label139;
     private TorbeTro.MyControl.MyComboBox comboBox48;
     private Label label140;
     private TorbeTro.MyControl.MyComboBox comboBox49;
     private Label label141;
     private TorbeTro.MyControl.MyComboBox comboBox50;
     private Label label142;
     private TorbeTro.MyControl.MyComboBox comboBox51;
     private Label label143;
     private TorbeTro.MyControl.MyComboBox comboBox52;
     private Label label144;
     private TorbeTro.MyControl.MyComboBox comboBox53;
     private Label label145;
     private TorbeTro.MyControl.MyComboBox comboBox54;
     private Label label146;
     private TorbeTro.MyControl.MyComboBox comboBox55;
     private Label label147;
     private TorbeTro.MyControl.MyComboBox comboBox56;
     private Button button25;
     private Label label148;
     private TorbeTro.MyControl.MyComboBox comboBox57;
     private Button button26;
     private Label label149;
     private TorbeTro.MyControl.MyComboBox comboBox58;
     private Button button27;
     private Label label150;
     private TorbeTro.MyControl.MyComboBox comboBox59;
     private Button button28;
     private Label label151;
     private TorbeTro.MyControl.MyComboBox comboBox60;
     private Button button29;
     private Label label152;
     private TorbeTro.MyControl.MyComboBox comboBox61;
     private Button button30;
     private Label label153;
     private TorbeTro.MyControl.MyComboBox comboBox62;
     private Button button31;
     private Label label154;
     private TorbeTro.MyControl.MyComboBox comboBox63;
     private Button button32;
     private Label label155;
     private TorbeTro.MyControl.MyComboBox comboBox64;
     private Button button33;
     private valvalio.MyContral.MyNumericUpDown numericUpDown1;
     private valvalio.MyContral.MyNumericUpDown numericUpDown2;
     private valvalio.MyContral.MyNumericUpDown numericUpDown3;
     private valvalio.MyContral.MyNumericUpDown numericUpDown4;
     private valvalio.MyContral.MyNumericUpDown numericUpDown5;
     private valvalio.MyContral.MyNumericUpDown numericUpDown6;
     private TorbeTro.MyControl.MyComboBox comboBox65;
     private Label label156;
     private TorbeTro.MyControl.MyComboBox comboBox66;
     private Label label157;
     private Label label158;
     private Label label159;
     private TorbeTro.MyControl.MyTextBox textBox44;
     private TorbeTro.MyControl.MyComboBox comboBox67;
     private TorbeTro.MyControl.MyTextBox textBox45;
     private TorbeTro.MyControl.MyComboBox comboBox68;
     private Label label160;
     private Label label161;
     private Label label162;
     private Label label163;
     private TorbeTro.MyControl.MyComboBox comboBox69;
     private Label label164;
     private TorbeTro.MyControl.MyComboBox comboBox70;
     private IContainer components = null;
        #endregion
        #region new方法
        /// <summary>
        /// 家庭基本情况添加
        /// </summary>
        /// <param name="sqJtbh">家庭编号参数</param>
        public FrmCjktjEdit(string sqJtbh, DataRow drBrow,string sqbz,
            DataRow drSq, DataTable dtblCjHqk,string sfjz)
        {
            // All inputs are stored before InitializeComponent, so handlers wired by the designer
            // can already use them.
            strSfjz = sfjz;
            sqJtbhEdi = sqJtbh;
            drSelect = drSq;
            // This keeps the caller's table reference; later ref calls may replace the field, but
            // not the caller's variable.
            dtblTjqkTorq = dtblCjHqk;
            rBrow = drBrow;
            strSqbz = sqbz;
            InitializeComponent();

        }
        #endregion
        #region SHOWN事件
        private void FormCjktjEdit_Shown(object sender, EventArgs e)
        {
            // Sets focus on Shown rather than in the constructor, because the control must be
            // visible to take focus.
            this.comboBoxXqmc.Focus();
        }
        #endregion

        #region 帮助
        private void buttonHelp_Click(object sender, EventArgs e)
        {
            ZnGeneral.GetHelp(43);
        }
        #endregion

        #region 首页设置页下拉选项设置

        private void comboBoxJwhh_DropDown(object sender, EventArgs e)
        {
            // The sender's name lets one handler serve any combo wired to it. The fill reads fljzb
            // with the filter " where iid=-2 " and the column jwhh, and passes textBoxXqmc3 as a
            // further argument.
            myCmon.ShowComboxSql(((System.Windows.Forms.ComboBox)sender).Name, this.textBoxXqmc3, "fljzb",
          " where iid=-2 ", "jwhh", ref this.dtblSelect);
        }

        private void buttonXqmcDelete_Click(object sender, EventArgs e)
        {
            // Clears the same eleven controls that the add button reads or pads.
            this.textBoxXqmc.Text = "";
            this.comboBoxXqmcJcdm.Text = "";
            this.comboBoxXqqFljzbJcdm.Text = "";
            this.comboBoxXqmcLbsm.Text = "";
            this.comboBoxXqmcQxmc.Text = "";
            this.comboBoxXqmcSmc.Text = "";
            this.comboBoxXqmcXqfw.Text = "";
            this.textBoxXqmc1.Text = "";
            this.textBoxXqmc2.Text = "";
            this.textBoxXqmc3.Text = "";
            this.comboBoxJwhh.Text = "";
        }

        private void buttonXqmcAdd_Click(object sender, EventArgs e)
        {
            // All eight fields must be non-blank after trimming; if any one is blank, only a
            // warning is shown and no field is changed.
            if (this.textBoxXqmc.Text.Trim() != "" && this.comboBoxXqqFljzbJcdm.Text.Trim() != "" && this.comboBoxXqmcJcdm.Text.Trim() != "" && this.comboBoxXqmcLbsm.Text.Trim() != "" && this.comboBoxXqmcSmc.Text.Trim() != "" && this.comboBoxXqmcXqfw.Text.Trim() != "" && this.comboBoxXqmcQxmc.Text.Trim() != "" && this.textBoxXqmc1.Text.Trim() != "")
            {
                // Example: " ab12 " becomes "AB12". This is the only field that is upper-cased.
                this.textBoxXqmc.Text = this.textBoxXqmc.Text.Trim().ToUpper();
                this.comboBoxXqmcJcdm.Text = this.comboBoxXqmcJcdm.Text.Trim();
                this.comboBoxXqmcLbsm.Text = this.comboBoxXqmcLbsm.Text.Trim();
                this.comboBoxXqmcQxmc.Text = this.comboBoxXqmcQxmc.Text.Trim();
                this.comboBoxXqmcSmc.Text = this.comboBoxXqmcSmc.Text.Trim();
                this.comboBoxXqmcXqfw.Text = this.comboBoxXqmcXqfw.Text.Trim();
                this.textBoxXqmc1.Text = this.textBoxXqmc1.Text.Trim();
                // A blank optional field becomes one space, so after a successful add these three
                // fields are never empty; for example "   " becomes " ".
                if (this.textBoxXqmc2.Text.Trim() == "")
                    this.textBoxXqmc2.Text = " ";
                if (this.textBoxXqmc3.Text.Trim() == "")
                    this.textBoxXqmc3.Text = " ";
                if (this.comboBoxJwhh.Text.Trim() == "")
                    this.comboBoxJwhh.Text = " ";
            }
            else
                MyCommon.ShowWarnig("请检查录入！");
        }
        #endregion

        #region 户籍状况选项卡设置下拉条设置

        private void comboBoxQuTn_DropDown(object sender, EventArgs e)
        {
            try
            {
                // Example: "52..." gives 52, which takes the first branch, and "37..." gives 37,
                // which takes the second. Text shorter than two characters makes Substring throw,
                // and non-numeric text makes Convert.ToInt32 throw; the empty catch swallows both,
                // so no preset is applied.
                if (Convert.ToInt32(this.comboBoxQuTn.Text.Trim().Substring(0, 2)) >= 51)
                {
                    this.comboBoxLbsm.Text = "市外";
                    this.comboBoxMqzt.Text = "不在";
                    this.comboBoxHjszd.Text = "市外";
                    // Reloads comboBoxQxmc from tq filtered by shsm='市外', passing the comboBoxLbsm
                    // text that was just set.
                    myCmon.ShowComboxSql(this.comboBoxQxmc.Name, this.comboBoxLbsm.Text.ToString().Trim(), "tq", " where shsm='市外' ", this.comboBoxQxmc.Name, ref this.dtblTjqkTorq);
                }
                else
                {
                    this.comboBoxLbsm.Text = "原户籍";
                    this.comboBoxMqzt.Text = "在";
                    this.comboBoxHjszd.Text = "室外";
                    // Same reload with the shsm='室外' filter, matching the comboBoxHjszd value set
                    // just above.
                    myCmon.ShowComboxSql(this.comboBoxQxmc.Name, this.comboBoxLbsm.Text.ToString().Trim(), "tq", " where shsm='室外' ", this.comboBoxQxmc.Name, ref this.dtblTjqkTorq);
                }
            }
            catch
            {
            }
           // Runs whether or not the try succeeded, and after any preset, filling the opened combo
           // itself from tq through the three-argument overload.
           myCmon.ShowComboxSql(((System.Windows.Forms.ComboBox)sender).Name, "tq", ref this.dtblTjqkTorq);
        }

        private void comboBoxQxmc_DropDown(object sender, EventArgs e)
        {
            // When the trimmed comboBoxQuTn text is shorter than two characters, the list is
            // not reloaded.
            if (this.comboBoxQuTn.Text.ToString().Trim().Length < 2)
                return;
            // Example: "5101..." passes "51" as the value, with the filter " where iid=0 ", into
            // the shared dtblTjqkTorq.
            myCmon.ShowComboxSql(((System.Windows.Forms.ComboBox)sender).Name, this.comboBoxQuTn.Text.ToString().Trim().Substring(0, 2), "tq", " where iid=0 ", this.comboBoxQxmc.Name, ref this.dtblTjqkTorq);
        }
        #endregion
      #region 退出
      /// <summary>
      /// Empty handler: closing the form runs no extra step.
      /// </summary>
      private void FormCjktjEdit_FormClosed(object sender, FormClosedEventArgs e)
        {
        }
        #endregion

    }//类结束
}//空间结束
