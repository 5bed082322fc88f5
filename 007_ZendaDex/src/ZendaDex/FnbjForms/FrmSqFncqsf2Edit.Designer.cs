namespace ZendaDex.FnbjForms
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;
    using BraraRen.MyContral;
    using valvalio.MyClass;
    using valvalio.MyContral;
    using WeifenLuo.WinFormsUI.Docking;
    using App.Model;
    using ZendaDex.Logic;
    using TorbeTro;
    using TorbeTro.SelteVia;
    using System.Drawing;

    partial class FrmSqFncqsf2Edit
    {
        private void InitializeComponent()
        {
            this.btnOk = new TorbeTro.MyControl.MyButtonPelmenia(); this.btnAgain = new TorbeTro.MyControl.MyButtonPelmenia(); this.panel1 = new TorbeTro.MyControl.MyPanel(); this.panel2 = new TorbeTro.MyControl.MyPanel();
            this.panel3 = new TorbeTro.MyControl.MyPanel(); this.label6 = new Label(); this.label7 = new Label(); this.txtGrid = new TorbeTro.MyControl.MyTextBox();
            this.label33 = new Label(); this.td1 = new TorbeTro.MyControl.MyDateTimePicker(); this.cb_Cqxz = new TorbeTro.MyControl.MyComboBox(); this.label11 = new Label();
            this.label9 = new Label(); this.td2 = new TorbeTro.MyControl.MyDateTimePicker(); this.txtFrdb = new TorbeTro.MyControl.MyTextBox(); this.label15 = new Label();
            this.label17 = new Label(); this.label18 = new Label(); this.label25 = new Label(); this.label26 = new Label();
            this.label27 = new Label(); this.label28 = new Label(); this.txtQsnx = new TorbeTro.MyControl.MyTextBox(); this.label29 = new Label();
            this.txtSyq = new TorbeTro.MyControl.MyTextBox(); this.label30 = new Label(); this.txtJbgs = new TorbeTro.MyControl.MyTextBox(); this.label31 = new Label();
            this.txtZgbm = new TorbeTro.MyControl.MyTextBox(); this.label19 = new Label(); this.txthtsyzt = new TorbeTro.MyControl.MyTextBox(); this.label20 = new Label();
            this.txtBz = new TorbeTro.MyControl.MyTextBox(); this.label10 = new Label(); this.label35 = new Label(); this.myTextBox1 = new TorbeTro.MyControl.MyTextBox();
            this.label32 = new Label(); this.label34 = new Label(); this.cb_Zt = new TorbeTro.MyControl.MyComboBox(); this.cb_Hycs = new TorbeTro.MyControl.MyComboBox();
            this.label1 = new Label(); this.myTextBox2 = new TorbeTro.MyControl.MyTextBox(); this.label2 = new Label(); this.myTextBox3 = new TorbeTro.MyControl.MyTextBox();
            this.label3 = new Label(); this.myTextBox4 = new TorbeTro.MyControl.MyTextBox(); this.label4 = new Label(); this.myTextBox5 = new TorbeTro.MyControl.MyTextBox();
            this.myTextBox6 = new TorbeTro.MyControl.MyTextBox(); this.label5 = new Label(); this.myTextBox7 = new TorbeTro.MyControl.MyTextBox(); this.label8 = new Label();
            this.txtZhs = new TorbeTro.MyControl.MyTextBox(); this.label12 = new Label(); this.label13 = new Label(); this.label14 = new Label();
            this.myButtonPelmenia1 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.SuspendLayout();
            this.btnOk.Text = "保存"; this.btnAgain.Text = "保存并新增"; this.myButtonPelmenia1.Text = "帮助";
            this.btnOk.Location = new Point(10, 6); this.btnOk.Size = new Size(85, 28);
            this.btnAgain.Location = new Point(100, 6); this.btnAgain.Size = new Size(85, 28);
            this.myButtonPelmenia1.Location = new Point(190, 6); this.myButtonPelmenia1.Size = new Size(85, 28);
            this.panel3.AutoScroll = true;
            // Each column of the record with its caption; the other inputs declared for this screen are not placed.
            ZendaDex.FrmSQ.SqBind.Place(this.panel3,
                new Label[] { this.label6, this.label7, this.label33, this.label11, this.label9, this.label15, this.label17, this.label18, this.label25, this.label26, this.label27 },
                new Control[] { this.td1, this.txtGrid, this.cb_Cqxz, this.txtFrdb, this.txtQsnx, this.txtSyq, this.txtJbgs, this.txtZgbm, this.txthtsyzt, this.td2, this.txtBz },
                new[] { "随访日期", "孕周", "主诉", "体重", "产科检查", "查体", "分类", "诊断", "转诊", "下次随访日期", "随访医生" },
                new[] { "sfrq", "rz", "zs", "tz", "ckjc", "ct", "fl", "zd", "zz", "xcsfrq", "sfys" });
            this.panel1.Controls.AddRange(new Control[] { this.btnOk, this.btnAgain, this.myButtonPelmenia1 });
            this.panel1.Dock = DockStyle.Bottom; this.panel1.Height = 40;
            this.panel3.Dock = DockStyle.Fill;
            this.panel2.Dock = DockStyle.Top; this.panel2.Height = 0;
            this.Load += new System.EventHandler(this.LoadRecord);
            this.btnOk.Click += new System.EventHandler(this.SaveButton_Click);
            this.btnAgain.Click += new System.EventHandler(this.SaveButton_Click);
            this.myButtonPelmenia1.Click += new System.EventHandler(this.myButtonPelmenia1_Click);
            this.Shown += new System.EventHandler(this.FrmSqFncqsf2Edit_Shown);
            this.Controls.AddRange(new Control[] { this.panel3, this.panel1, this.panel2 });
            this.ClientSize = new Size(820, 560);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "第2-5次产前随访";
            this.ResumeLayout(false);
        }
    }
}
