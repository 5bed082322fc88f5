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
            this.label6.Location = new Point(10, 14);
            this.label7.Location = new Point(250, 14); this.label7.Text = "孕周";
            this.txtGrid.Location = new Point(355, 10); this.txtGrid.Tag = "rz";
            this.label33.Location = new Point(490, 14); this.label33.Text = "随访日期";
            this.td1.Location = new Point(595, 10); this.td1.Tag = "sfrq";
            this.cb_Cqxz.Location = new Point(10, 40); this.cb_Cqxz.Tag = "zs";
            this.label11.Location = new Point(250, 44);
            this.label9.Location = new Point(490, 44); this.label9.Text = "下次随访日期";
            this.td2.Location = new Point(595, 40); this.td2.Tag = "xcsfrq";
            this.txtFrdb.Location = new Point(10, 70); this.txtFrdb.Tag = "tz";
            this.label15.Location = new Point(250, 74);
            this.label17.Location = new Point(490, 74);
            this.label18.Location = new Point(10, 104);
            this.label25.Location = new Point(250, 104);
            this.label26.Location = new Point(490, 104);
            this.label27.Location = new Point(10, 134);
            this.label28.Location = new Point(250, 134); this.label28.Text = "ckjc";
            this.txtQsnx.Location = new Point(355, 130); this.txtQsnx.Tag = "ckjc";
            this.label29.Location = new Point(490, 134); this.label29.Text = "ct";
            this.txtSyq.Location = new Point(595, 130); this.txtSyq.Tag = "ct";
            this.label30.Location = new Point(10, 164); this.label30.Text = "分类";
            this.txtJbgs.Location = new Point(115, 160); this.txtJbgs.Tag = "fl";
            this.label31.Location = new Point(250, 164); this.label31.Text = "诊断";
            this.txtZgbm.Location = new Point(355, 160); this.txtZgbm.Tag = "zd";
            this.label19.Location = new Point(490, 164); this.label19.Text = "转诊";
            this.txthtsyzt.Location = new Point(595, 160); this.txthtsyzt.Tag = "zz";
            this.label20.Location = new Point(10, 194); this.label20.Text = "随访医生";
            this.txtBz.Location = new Point(115, 190); this.txtBz.Tag = "sfys";
            this.label10.Location = new Point(250, 194);
            this.label35.Location = new Point(490, 194);
            this.myTextBox1.Location = new Point(595, 190);
            this.label32.Location = new Point(10, 224);
            this.label34.Location = new Point(250, 224);
            this.cb_Zt.Location = new Point(355, 220);
            this.cb_Hycs.Location = new Point(490, 220);
            this.label1.Location = new Point(10, 254);
            this.myTextBox2.Location = new Point(115, 250);
            this.label2.Location = new Point(250, 254);
            this.myTextBox3.Location = new Point(355, 250);
            this.label3.Location = new Point(490, 254);
            this.myTextBox4.Location = new Point(595, 250);
            this.label4.Location = new Point(10, 284);
            this.myTextBox5.Location = new Point(115, 280);
            this.myTextBox6.Location = new Point(250, 280);
            this.label5.Location = new Point(490, 284);
            this.myTextBox7.Location = new Point(595, 280);
            this.label8.Location = new Point(10, 314);
            this.txtZhs.Location = new Point(115, 310);
            this.label12.Location = new Point(250, 314);
            this.label13.Location = new Point(490, 314);
            this.label14.Location = new Point(10, 344);
            this.btnOk.Location = new Point(10, 6); this.btnOk.Size = new Size(85, 28);
            this.btnAgain.Location = new Point(100, 6); this.btnAgain.Size = new Size(85, 28);
            this.myButtonPelmenia1.Location = new Point(190, 6); this.myButtonPelmenia1.Size = new Size(85, 28);
            this.panel3.AutoScroll = true;
            this.panel3.Controls.AddRange(new Control[] { this.label6, this.label7, this.txtGrid, this.label33, this.td1, this.cb_Cqxz, this.label11, this.label9, this.td2, this.txtFrdb, this.label15, this.label17, this.label18, this.label25, this.label26, this.label27, this.label28, this.txtQsnx, this.label29, this.txtSyq, this.label30, this.txtJbgs, this.label31, this.txtZgbm, this.label19, this.txthtsyzt, this.label20, this.txtBz, this.label10, this.label35, this.myTextBox1, this.label32, this.label34, this.cb_Zt, this.cb_Hycs, this.label1, this.myTextBox2, this.label2, this.myTextBox3, this.label3, this.myTextBox4, this.label4, this.myTextBox5, this.myTextBox6, this.label5, this.myTextBox7, this.label8, this.txtZhs, this.label12, this.label13, this.label14 });
            this.panel1.Controls.AddRange(new Control[] { this.btnOk, this.btnAgain, this.myButtonPelmenia1 });
            this.panel1.Dock = DockStyle.Bottom; this.panel1.Height = 40;
            this.panel3.Dock = DockStyle.Fill;
            this.panel2.Dock = DockStyle.Top; this.panel2.Height = 0;
            this.btnOk.Click += new System.EventHandler(this.SaveButton_Click);
            this.btnAgain.Click += new System.EventHandler(this.SaveButton_Click);
            this.Shown += new System.EventHandler(this.FrmSqFncqsf2Edit_Shown);
            this.Controls.AddRange(new Control[] { this.panel3, this.panel1, this.panel2 });
            this.ClientSize = new Size(820, 560);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "第2-5次产前随访";
            this.ResumeLayout(false);
        }
    }
}
