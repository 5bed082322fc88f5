/*
 * Shows a read-only summary of an inpatient compensation pre-settlement. The constructor keeps the
 * caller's data row and hashtable of computed figures. When the form loads, it copies the patient
 * name and medical number from the row, and the amounts, counts and formula text from the
 * hashtable, into read-only text boxes. The button closes the form.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace SylaFen.FrmZy {
    public class Frm住院补偿预结算 : Form {
        /// <summary>
        /// The constructor replaces this empty table with the caller's, so Load reads the passed
        /// values.
        /// </summary>
        private readonly Hashtable _hs = new Hashtable();
        private readonly DataRow _dr;
        private TextBox T患者姓名;
        private Label label1;
        private Label label3;
        private TextBox T医疗证号;
        private Label label14;
        private TextBox T起伏线;
        private Label label15;
        private TextBox T保内总费用;
        private Label label16;
        private TextBox T住院总费用;
        private Label label17;
        private TextBox T年度累计补偿次数;
        private Label label20;
        private TextBox T实际补偿;
        private Label label21;
        private TextBox T瓮安包干补偿费用;
        private Label label23;
        private TextBox T其中家庭账户支付;
        private Label label24;
        private TextBox T计算公式;
        private TextBox T年度累计补偿费用;
        private Label label2;
        private Button B返回系统;
        private IContainer components = null;

        /// <summary>
        /// The fields are assigned before InitializeComponent, which only hooks up Load, so they
        /// are set before Load runs.
        /// </summary>
        public Frm住院补偿预结算(Hashtable hs,DataRow dr) {
            _dr = dr;
            _hs = hs;
            InitializeComponent();
        }

        /// <summary>
        /// The row must have both columns and the hashtable every key used here. A missing key
        /// returns null, so ToString throws.
        /// </summary>
        private void Frm住院补偿预结算_Load(object sender,EventArgs e) {
            T患者姓名.Text = _dr["name"].ToString();
            T医疗证号.Text = _dr["medicalNo"].ToString();
            T住院总费用.Text = _hs["住院总费用"].ToString();
            T保内总费用.Text = _hs["保内总费用"].ToString();
            T起伏线.Text = _hs["起伏线"].ToString();
            T实际补偿.Text = _hs["实际补偿"].ToString();
            T计算公式.Text = _hs["计算公式"].ToString();
            T年度累计补偿次数.Text = _hs["年度累计补偿次数"].ToString();
            T年度累计补偿费用.Text = _hs["年度累计补偿费用"].ToString();
            T其中家庭账户支付.Text = _hs["其中家庭账户支付"].ToString();
            T瓮安包干补偿费用.Text = _hs["瓮安包干补偿费用"].ToString();
        }

        private void B返回系统_Click_1(object sender,EventArgs e) {
            Close();
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            // Only the managed components are released, and only when disposing is true.
            if ( disposing && (components != null) ) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            T患者姓名 = new TextBox();
            label1 = new Label();
            label3 = new Label();
            T医疗证号 = new TextBox();
            label14 = new Label();
            T起伏线 = new TextBox();
            label15 = new Label();
            T保内总费用 = new TextBox();
            label16 = new Label();
            T住院总费用 = new TextBox();
            label17 = new Label();
            T年度累计补偿次数 = new TextBox();
            label20 = new Label();
            T实际补偿 = new TextBox();
            label21 = new Label();
            T瓮安包干补偿费用 = new TextBox();
            label23 = new Label();
            T其中家庭账户支付 = new TextBox();
            label24 = new Label();
            T计算公式 = new TextBox();
            T年度累计补偿费用 = new TextBox();
            label2 = new Label();
            B返回系统 = new Button();
            SuspendLayout();
            // 
            // T患者姓名
            // 
            T患者姓名.BackColor = Color.White;
            T患者姓名.Location = new Point(88,25);
            T患者姓名.Name = "T患者姓名";
            T患者姓名.ReadOnly = true;
            T患者姓名.Size = new Size(117,21);
            T患者姓名.TabIndex = 0;
            T患者姓名.TextAlign = HorizontalAlignment.Center;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.BackColor = Color.Transparent;
            label1.Location = new Point(28,29);
            label1.Name = "label1";
            label1.Size = new Size(53,12);
            label1.TabIndex = 9;
            label1.Text = "患者姓名";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.BackColor = Color.Transparent;
            label3.Location = new Point(212,29);
            label3.Name = "label3";
            label3.Size = new Size(53,12);
            label3.TabIndex = 14;
            label3.Text = "医疗证号";
            // 
            // T医疗证号
            // 
            T医疗证号.BackColor = Color.White;
            T医疗证号.Location = new Point(272,25);
            T医疗证号.Name = "T医疗证号";
            T医疗证号.ReadOnly = true;
            T医疗证号.Size = new Size(117,21);
            T医疗证号.TabIndex = 1;
            T医疗证号.TextAlign = HorizontalAlignment.Center;
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.BackColor = Color.Transparent;
            label14.Location = new Point(212,68);
            label14.Name = "label14";
            label14.Size = new Size(53,12);
            label14.TabIndex = 38;
            label14.Text = "起 伏 线";
            // 
            // T起伏线
            // 
            T起伏线.BackColor = Color.White;
            T起伏线.Location = new Point(268,64);
            T起伏线.Name = "T起伏线";
            T起伏线.ReadOnly = true;
            T起伏线.Size = new Size(117,21);
            T起伏线.TabIndex = 4;
            T起伏线.TextAlign = HorizontalAlignment.Right;
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.BackColor = Color.Transparent;
            label15.Location = new Point(16,68);
            label15.Name = "label15";
            label15.Size = new Size(65,12);
            label15.TabIndex = 36;
            label15.Text = "保内总费用";
            // 
            // T保内总费用
            // 
            T保内总费用.BackColor = Color.White;
            T保内总费用.Location = new Point(88,64);
            T保内总费用.Name = "T保内总费用";
            T保内总费用.ReadOnly = true;
            T保内总费用.Size = new Size(117,21);
            T保内总费用.TabIndex = 3;
            T保内总费用.TextAlign = HorizontalAlignment.Right;
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.BackColor = Color.Transparent;
            label16.Location = new Point(396,29);
            label16.Name = "label16";
            label16.Size = new Size(65,12);
            label16.TabIndex = 34;
            label16.Text = "住院总费用";
            // 
            // T住院总费用
            // 
            T住院总费用.BackColor = Color.White;
            T住院总费用.Location = new Point(468,25);
            T住院总费用.Name = "T住院总费用";
            T住院总费用.ReadOnly = true;
            T住院总费用.Size = new Size(117,21);
            T住院总费用.TabIndex = 2;
            T住院总费用.TextAlign = HorizontalAlignment.Right;
            // 
            // label17
            // 
            label17.BackColor = Color.Transparent;
            label17.Location = new Point(28,100);
            label17.Name = "label17";
            label17.Size = new Size(53,29);
            label17.TabIndex = 48;
            label17.Text = "年度累计补偿次数";
            // 
            // T年度累计补偿次数
            // 
            T年度累计补偿次数.BackColor = Color.White;
            T年度累计补偿次数.Location = new Point(88,104);
            T年度累计补偿次数.Name = "T年度累计补偿次数";
            T年度累计补偿次数.ReadOnly = true;
            T年度累计补偿次数.Size = new Size(117,21);
            T年度累计补偿次数.TabIndex = 6;
            T年度累计补偿次数.TextAlign = HorizontalAlignment.Right;
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.BackColor = Color.Transparent;
            label20.Location = new Point(408,68);
            label20.Name = "label20";
            label20.Size = new Size(53,12);
            label20.TabIndex = 42;
            label20.Text = "实际补偿";
            // 
            // T实际补偿
            // 
            T实际补偿.BackColor = Color.White;
            T实际补偿.Location = new Point(469,64);
            T实际补偿.Name = "T实际补偿";
            T实际补偿.ReadOnly = true;
            T实际补偿.Size = new Size(117,21);
            T实际补偿.TabIndex = 5;
            T实际补偿.TextAlign = HorizontalAlignment.Right;
            // 
            // label21
            // 
            label21.BackColor = Color.Transparent;
            label21.Location = new Point(28,140);
            label21.Name = "label21";
            label21.Size = new Size(53,29);
            label21.TabIndex = 56;
            label21.Text = "瓮安包干补偿费用";
            // 
            // T瓮安包干补偿费用
            // 
            T瓮安包干补偿费用.BackColor = Color.White;
            T瓮安包干补偿费用.Location = new Point(88,144);
            T瓮安包干补偿费用.Name = "T瓮安包干补偿费用";
            T瓮安包干补偿费用.ReadOnly = true;
            T瓮安包干补偿费用.Size = new Size(117,21);
            T瓮安包干补偿费用.TabIndex = 9;
            T瓮安包干补偿费用.TextAlign = HorizontalAlignment.Right;
            // 
            // label23
            // 
            label23.BackColor = Color.Transparent;
            label23.Location = new Point(406,100);
            label23.Name = "label23";
            label23.Size = new Size(55,28);
            label23.TabIndex = 52;
            label23.Text = "其中家庭账户支付";
            // 
            // T其中家庭账户支付
            // 
            T其中家庭账户支付.BackColor = Color.White;
            T其中家庭账户支付.Location = new Point(469,104);
            T其中家庭账户支付.Name = "T其中家庭账户支付";
            T其中家庭账户支付.ReadOnly = true;
            T其中家庭账户支付.Size = new Size(117,21);
            T其中家庭账户支付.TabIndex = 8;
            T其中家庭账户支付.TextAlign = HorizontalAlignment.Right;
            // 
            // label24
            // 
            label24.AutoSize = true;
            label24.BackColor = Color.Transparent;
            label24.Location = new Point(212,148);
            label24.Name = "label24";
            label24.Size = new Size(53,12);
            label24.TabIndex = 50;
            label24.Text = "计算公式";
            // 
            // T计算公式
            // 
            T计算公式.BackColor = Color.White;
            T计算公式.Location = new Point(268,144);
            T计算公式.Name = "T计算公式";
            T计算公式.ReadOnly = true;
            T计算公式.Size = new Size(318,21);
            T计算公式.TabIndex = 10;
            T计算公式.TextAlign = HorizontalAlignment.Center;
            // 
            // T年度累计补偿费用
            // 
            T年度累计补偿费用.BackColor = Color.White;
            T年度累计补偿费用.Location = new Point(268,104);
            T年度累计补偿费用.Name = "T年度累计补偿费用";
            T年度累计补偿费用.ReadOnly = true;
            T年度累计补偿费用.Size = new Size(117,21);
            T年度累计补偿费用.TabIndex = 7;
            T年度累计补偿费用.TextAlign = HorizontalAlignment.Right;
            // 
            // label2
            // 
            label2.BackColor = Color.Transparent;
            label2.Location = new Point(210,100);
            label2.Name = "label2";
            label2.Size = new Size(55,28);
            label2.TabIndex = 58;
            label2.Text = "年度累计补偿费用";
            // 
            // B返回系统
            // 
            B返回系统.Location = new Point(430,186);
            B返回系统.Name = "B返回系统";
            B返回系统.Size = new Size(92,25);
            B返回系统.TabIndex = 11;
            B返回系统.Text = "返回系统";
            B返回系统.UseVisualStyleBackColor = true;
            B返回系统.Click += new EventHandler(B返回系统_Click_1);
            // 
            // Frm住院补偿预结算
            // 
            AutoScaleDimensions = new SizeF(6F,12F);
            AutoScaleMode = AutoScaleMode.Font;
            BackgroundImage = global::SylaFen.Properties.Resources.tool;
            BackgroundImageLayout = ImageLayout.Stretch;
            ClientSize = new Size(610,231);
            Controls.Add(B返回系统);
            Controls.Add(T年度累计补偿费用);
            Controls.Add(label2);
            Controls.Add(T瓮安包干补偿费用);
            Controls.Add(T其中家庭账户支付);
            Controls.Add(T计算公式);
            Controls.Add(T年度累计补偿次数);
            Controls.Add(T实际补偿);
            Controls.Add(T起伏线);
            Controls.Add(T保内总费用);
            Controls.Add(T住院总费用);
            Controls.Add(T医疗证号);
            Controls.Add(T患者姓名);
            Controls.Add(label24);
            Controls.Add(label20);
            Controls.Add(label16);
            Controls.Add(label1);
            Controls.Add(label15);
            Controls.Add(label17);
            Controls.Add(label21);
            Controls.Add(label23);
            Controls.Add(label14);
            Controls.Add(label3);
            MaximizeBox = false;
            MaximumSize = new Size(626,269);
            MinimizeBox = false;
            MinimumSize = new Size(626,269);
            Name = "Frm住院补偿预结算";
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "住院补偿预结算";
            TopMost = true;
            Load += new EventHandler(Frm住院补偿预结算_Load);
            ResumeLayout(false);
            PerformLayout();

        }

        #endregion
    }
}
