namespace Registration.Forms
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using BraraRen.MyContral;
    using valvalio.MyClass;
    using valvalio.MyContral;
    using ZendaDex.Logic;
    using App.Model;

    partial class FrmSqCrbbgkEdit
    {
        private void InitializeComponent()
        {
            this.myPanel1 = new TorbeTro.MyControl.MyPanel(); this.myPanel2 = new TorbeTro.MyControl.MyPanel(); this.myButtonPelmenia1 = new TorbeTro.MyControl.MyButtonPelmenia(); this.myButtonPelmenia2 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.label1 = new Label(); this.label2 = new Label(); this.label3 = new Label(); this.label4 = new Label();
            this.label5 = new Label(); this.label6 = new Label(); this.myButtonPelmenia3 = new TorbeTro.MyControl.MyButtonPelmenia(); this.label7 = new Label();
            this.label8 = new Label(); this.label9 = new Label(); this.label10 = new Label(); this.label11 = new Label();
            this.label12 = new Label(); this.label13 = new Label(); this.label14 = new Label(); this.label15 = new Label();
            this.label16 = new Label(); this.label17 = new Label(); this.label18 = new Label(); this.label19 = new Label();
            this.myText1 = new My_Text(); this.myText2 = new My_Text(); this.radioButton1 = new RadioButton(); this.radioButton2 = new RadioButton();
            this.myText3 = new My_Text(); this.label20 = new Label(); this.myText4 = new My_Text(); this.label21 = new Label();
            this.myText5 = new My_Text(); this.label22 = new Label(); this.myText6 = new My_Text(); this.myText7 = new My_Text();
            this.myText8 = new My_Text(); this.myText9 = new My_Text(); this.myText10 = new My_Text(); this.myText11 = new My_Text();
            this.myText12 = new My_Text(); this.checkBox1 = new CheckBox(); this.checkBox2 = new CheckBox(); this.checkBox3 = new CheckBox();
            this.myText13 = new My_Text(); this.myText14 = new My_Text(); this.checkBox4 = new CheckBox(); this.checkBox5 = new CheckBox();
            this.checkBox6 = new CheckBox(); this.checkBox7 = new CheckBox(); this.checkBox8 = new CheckBox(); this.checkBox9 = new CheckBox();
            this.checkBox10 = new CheckBox(); this.checkBox11 = new CheckBox(); this.checkBox12 = new CheckBox(); this.checkBox13 = new CheckBox();
            this.checkBox14 = new CheckBox(); this.checkBox15 = new CheckBox(); this.checkBox16 = new CheckBox(); this.checkBox17 = new CheckBox();
            this.checkBox18 = new CheckBox(); this.checkBox19 = new CheckBox(); this.checkBox20 = new CheckBox(); this.myText15 = new My_Text();
            this.myText16 = new My_Text(); this.myText17 = new My_Text(); this.myText18 = new My_Text(); this.myText19 = new My_Text();
            this.myText20 = new My_Text(); this.checkBox21 = new CheckBox(); this.checkBox22 = new CheckBox(); this.checkBox23 = new CheckBox();
            this.checkBox24 = new CheckBox(); this.checkBox25 = new CheckBox(); this.checkBox26 = new CheckBox(); this.checkBox27 = new CheckBox();
            this.checkBox28 = new CheckBox(); this.checkBox29 = new CheckBox(); this.checkBox30 = new CheckBox(); this.checkBox31 = new CheckBox();
            this.checkBox32 = new CheckBox(); this.checkBox33 = new CheckBox(); this.label23 = new Label(); this.myText21 = new My_Text();
            this.label24 = new Label(); this.myText22 = new My_Text(); this.label25 = new Label(); this.myText23 = new My_Text();
            this.label26 = new Label(); this.myText24 = new My_Text(); this.label27 = new Label(); this.myText25 = new My_Text();
            this.label28 = new Label(); this.myText26 = new My_Text(); this.label29 = new Label(); this.myText27 = new My_Text();
            this.label30 = new Label(); this.myText28 = new My_Text(); this.label31 = new Label(); this.myText29 = new My_Text();
            this.label32 = new Label(); this.checkBox34 = new CheckBox(); this.checkBox35 = new CheckBox(); this.checkBox36 = new CheckBox();
            this.checkBox37 = new CheckBox(); this.checkBox38 = new CheckBox(); this.checkBox39 = new CheckBox(); this.checkBox40 = new CheckBox();
            this.checkBox41 = new CheckBox(); this.checkBox42 = new CheckBox(); this.checkBox43 = new CheckBox(); this.checkBox44 = new CheckBox();
            this.checkBox45 = new CheckBox(); this.checkBox46 = new CheckBox(); this.checkBox47 = new CheckBox(); this.label33 = new Label();
            this.checkBox48 = new CheckBox(); this.checkBox49 = new CheckBox(); this.checkBox50 = new CheckBox(); this.checkBox51 = new CheckBox();
            this.checkBox52 = new CheckBox(); this.checkBox53 = new CheckBox(); this.checkBox54 = new CheckBox(); this.checkBox55 = new CheckBox();
            this.checkBox56 = new CheckBox(); this.checkBox57 = new CheckBox(); this.checkBox58 = new CheckBox(); this.checkBox59 = new CheckBox();
            this.checkBox60 = new CheckBox(); this.checkBox61 = new CheckBox(); this.checkBox62 = new CheckBox(); this.checkBox63 = new CheckBox();
            this.checkBox64 = new CheckBox(); this.checkBox65 = new CheckBox(); this.checkBox66 = new CheckBox(); this.checkBox67 = new CheckBox();
            this.checkBox68 = new CheckBox(); this.checkBox69 = new CheckBox(); this.checkBox70 = new CheckBox(); this.label34 = new Label();
            this.label35 = new Label(); this.checkBox71 = new CheckBox(); this.checkBox72 = new CheckBox(); this.checkBox73 = new CheckBox();
            this.checkBox74 = new CheckBox(); this.checkBox75 = new CheckBox(); this.label36 = new Label(); this.checkBox76 = new CheckBox();
            this.checkBox77 = new CheckBox(); this.checkBox78 = new CheckBox(); this.checkBox79 = new CheckBox(); this.checkBox80 = new CheckBox();
            this.checkBox81 = new CheckBox(); this.checkBox82 = new CheckBox(); this.checkBox83 = new CheckBox(); this.checkBox84 = new CheckBox();
            this.checkBox85 = new CheckBox(); this.label37 = new Label(); this.label38 = new Label(); this.myText30 = new My_Text();
            this.label39 = new Label(); this.myText31 = new My_Text(); this.label40 = new Label(); this.myText32 = new My_Text();
            this.label41 = new Label(); this.myText33 = new My_Text(); this.label42 = new Label(); this.myText34 = new My_Text();
            this.label43 = new Label(); this.myText35 = new My_Text(); this.label44 = new Label(); this.label45 = new Label();
            this.myText36 = new My_Text(); this.label46 = new Label(); this.myText37 = new My_Text(); this.label47 = new Label();
            this.myText38 = new My_Text(); this.label48 = new Label(); this.myText39 = new My_Text(); this.label49 = new Label();
            this.label50 = new Label(); this.label51 = new Label(); this.label52 = new Label(); this.label53 = new Label();
            this.label54 = new Label(); this.label55 = new Label(); this.label56 = new Label(); this.label57 = new Label();
            this.panel1 = new Panel(); this.panel2 = new Panel(); this.radioButton3 = new RadioButton(); this.radioButton4 = new RadioButton();
            this.panel3 = new Panel(); this.panel4 = new Panel(); this.panel5 = new Panel(); this.panel6 = new Panel();
            this.panel7 = new Panel(); this.panel8 = new Panel(); this.panel9 = new Panel(); this.myText40 = new My_Text();
            this.label58 = new Label();
            this.SuspendLayout();
            this.myButtonPelmenia1.Text = "保存"; this.myButtonPelmenia2.Text = "关闭"; this.myButtonPelmenia3.Text = "帮助"; this.radioButton1.Text = "初次报告";
            this.radioButton2.Text = "订正报告"; this.radioButton3.Text = "男"; this.radioButton4.Text = "女";
            // The card: a caption and an input for each column (报卡类别 and 性别 are choices in a panel tagged with the column).
            Label[] labels = { this.label1, this.label2, this.label3, this.label4, this.label5, this.label6, this.label7, this.label8, this.label9, this.label10,
                this.label11, this.label12, this.label13, this.label14, this.label15, this.label16, this.label17, this.label18, this.label19, this.label20,
                this.label21, this.label22, this.label23, this.label24, this.label25, this.label26, this.label27, this.label28 };
            Control[] inputs = { this.myText3, this.panel1, this.myText2, this.myText1, this.myText4, this.panel2, this.myText5, this.myText6, this.myText7, this.myText8,
                this.myText9, this.myText10, this.myText11, this.myText12, this.myText13, this.myText14, this.myText15, this.myText16, this.myText17, this.myText18,
                this.myText19, this.myText20, this.myText21, this.myText22, this.myText23, this.myText24, this.myText25, this.myText26 };
            string[] captions = { "卡片编号", "报卡类别", "患者姓名", "患儿家长姓名", "身份证号", "性别", "出生日期", "工作(学习)单位", "联系电话", "病人属于",
                "现住址", "职业", "病例分类", "急性/慢性", "发病日期", "诊断日期", "死亡日期", "甲类传染病", "乙类传染病", "丙类传染病",
                "其他传染病", "订正病名", "退卡原因", "报告单位", "报告单位电话", "报告医生", "填卡日期", "备注" };
            string[] columns = { "kpbh", "bklb", "fzxm", "jzxm", "sfzh", "xb", "csrq", "gzdw", "lxdh1", "brsy", "xzz", "fzzy", "blfl1", "blfl2",
                "fbrq", "zdrq", "swrq", "jlcrb", "ylcrb", "blcrb", "qtcrb", "dzbm", "tkyy", "bgdw", "lxdh2", "bgr", "tkrq", "bz" };
            this.radioButton1.SetBounds(0, 2, 84, 20); this.radioButton2.SetBounds(86, 2, 84, 20);
            this.radioButton3.SetBounds(0, 2, 50, 20); this.radioButton4.SetBounds(60, 2, 50, 20);
            this.panel1.Height = 24; this.panel2.Height = 24;
            this.panel1.Controls.AddRange(new Control[] { this.radioButton1, this.radioButton2 });
            this.panel2.Controls.AddRange(new Control[] { this.radioButton3, this.radioButton4 });
            this.myButtonPelmenia1.Location = new Point(10, 6); this.myButtonPelmenia1.Size = new Size(85, 28);
            this.myButtonPelmenia2.Location = new Point(100, 6); this.myButtonPelmenia2.Size = new Size(85, 28);
            this.myButtonPelmenia3.Location = new Point(190, 6); this.myButtonPelmenia3.Size = new Size(85, 28);
            this.myPanel1.AutoScroll = true;
            ZendaDex.FrmSQ.SqBind.Place(this.myPanel1, labels, inputs, captions, columns);
            this.myPanel2.Controls.AddRange(new Control[] { this.myButtonPelmenia1, this.myButtonPelmenia2, this.myButtonPelmenia3 });
            this.myPanel2.Dock = DockStyle.Bottom; this.myPanel2.Height = 40;
            this.myPanel1.Dock = DockStyle.Fill;
            this.myButtonPelmenia1.Click += new System.EventHandler(this.OkButton_Click);
            this.myButtonPelmenia2.Click += new System.EventHandler(this.CloseButton_Click);
            this.myButtonPelmenia3.Click += new System.EventHandler(this.HelpButton_Click);
            this.Load += new System.EventHandler(this.FrmSqCrbbgkEdit_Load);
            this.Load += new System.EventHandler(this.LoadRecord);
            this.myPanel1.Scroll += new ScrollEventHandler(this.Panel_Scroll);
            this.myPanel1.MouseWheel += new MouseEventHandler(this.Panel_MouseWheel);
            this.Controls.AddRange(new Control[] { this.myPanel1, this.myPanel2 });
            this.ClientSize = new Size(900, 380);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "传染病报告卡";
            this.ResumeLayout(false);
        }
    }
}
