namespace ZendaDex.Frm3Rtgl
{
    using System;
    using System.Data;
    using System.Windows.Forms;
    using BraraRen.MyContral;
    using WeifenLuo.WinFormsUI.Docking;
    using ZendaDex.Logic;
    using App.Model;
    using valvalio.MyClass;
    using TorbeTro.SelteVia;
    using System.Drawing;

    partial class FrmSqRtjdEdit
    {
        private TorbeTro.MyControl.MyTextBox textBoxSfdm;

        private void InitializeComponent()
        {
            this.panel1 = new TorbeTro.MyControl.MyPanel(); this.panel2 = new TorbeTro.MyControl.MyPanel(); this.button1 = new TorbeTro.MyControl.MyButtonPelmenia(); this.label1 = new Label();
            this.comboBox1 = new TorbeTro.MyControl.MyComboBox(); this.label2 = new Label(); this.textBox1 = new TorbeTro.MyControl.MyTextBox(); this.label3 = new Label();
            this.textBox2 = new TorbeTro.MyControl.MyTextBox(); this.panel3 = new TorbeTro.MyControl.MyPanel(); this.dateTimePicker1 = new TorbeTro.MyControl.MyDateTimePicker(); this.label4 = new Label();
            this.button2 = new Button(); this.panel4 = new TorbeTro.MyControl.MyPanel(); this.label5 = new Label(); this.label6 = new Label();
            this.label7 = new Label(); this.label8 = new Label(); this.label9 = new Label(); this.label10 = new Label();
            this.label11 = new Label(); this.label12 = new Label(); this.label13 = new Label(); this.label14 = new Label();
            this.comboBox2 = new TorbeTro.MyControl.MyComboBox(); this.label15 = new Label(); this.numericUpDown1 = new valvalio.MyContral.MyNumericUpDown(); this.numericUpDown2 = new valvalio.MyContral.MyNumericUpDown();
            this.label16 = new Label(); this.comboBox3 = new TorbeTro.MyControl.MyComboBox(); this.label17 = new Label(); this.label18 = new Label();
            this.numericUpDown3 = new valvalio.MyContral.MyNumericUpDown(); this.label19 = new Label(); this.numericUpDown4 = new valvalio.MyContral.MyNumericUpDown(); this.comboBox4 = new TorbeTro.MyControl.MyComboBox();
            this.label20 = new Label(); this.comboBox5 = new TorbeTro.MyControl.MyComboBox(); this.label21 = new Label(); this.comboBox6 = new TorbeTro.MyControl.MyComboBox();
            this.label22 = new Label(); this.comboBox7 = new TorbeTro.MyControl.MyComboBox(); this.label23 = new Label(); this.comboBox8 = new TorbeTro.MyControl.MyComboBox();
            this.label24 = new Label(); this.label25 = new Label(); this.maskedTextBox1 = new valvalio.MyContral.MyMaskedTextBox(); this.comboBox9 = new TorbeTro.MyControl.MyComboBox();
            this.label26 = new Label(); this.label27 = new Label(); this.comboBox10 = new TorbeTro.MyControl.MyComboBox(); this.label28 = new Label();
            this.label29 = new Label(); this.maskedTextBox2 = new valvalio.MyContral.MyMaskedTextBox(); this.textBox3 = new TorbeTro.MyControl.MyTextBox(); this.label30 = new Label();
            this.label31 = new Label(); this.label32 = new Label(); this.label33 = new Label();
            this.SuspendLayout();
            this.button1.Text = "保存"; this.button2.Text = "...";
            this.label1.Location = new Point(10, 14); this.label1.Text = "姓名";
            this.comboBox1.Location = new Point(115, 10); this.comboBox1.Tag = "sq_xm";
            this.label2.Location = new Point(250, 14); this.label2.Text = "拼音码";
            this.textBox1.Location = new Point(355, 10); this.textBox1.Tag = "sq_pym";
            this.label3.Location = new Point(490, 14); this.label3.Text = "五笔码";
            this.textBox2.Location = new Point(595, 10); this.textBox2.Tag = "sq_wbm";
            this.dateTimePicker1.Location = new Point(10, 40); this.dateTimePicker1.Tag = "sq_csrq";
            this.label4.Location = new Point(250, 44); this.label4.Text = "身份代码";
            this.textBoxSfdm = new TorbeTro.MyControl.MyTextBox(); this.textBoxSfdm.Location = new Point(355, 40); this.textBoxSfdm.Tag = "sq_sfdm";
            this.label5.Location = new Point(490, 44);
            this.label6.Location = new Point(10, 74);
            this.label7.Location = new Point(250, 74);
            this.label8.Location = new Point(490, 74);
            this.label9.Location = new Point(10, 104);
            this.label10.Location = new Point(250, 104);
            this.label11.Location = new Point(490, 104);
            this.label12.Location = new Point(10, 134);
            this.label13.Location = new Point(250, 134);
            this.label14.Location = new Point(490, 134); this.label14.Text = "性别";
            this.comboBox2.Location = new Point(595, 130); this.comboBox2.Tag = "sq_sb";
            this.label15.Location = new Point(10, 164); this.label15.Text = "出生身长";
            this.numericUpDown1.Location = new Point(115, 160); this.numericUpDown1.Tag = "cssc";
            this.numericUpDown2.Location = new Point(250, 160); this.numericUpDown2.Tag = "cstz";
            this.label16.Location = new Point(490, 164); this.label16.Text = "分娩类型";
            this.comboBox3.Location = new Point(595, 160); this.comboBox3.Tag = "fulx";
            this.label17.Location = new Point(10, 194);
            this.label18.Location = new Point(250, 194); this.label18.Text = "第几胎";
            this.numericUpDown3.Location = new Point(355, 190); this.numericUpDown3.Tag = "djt";
            this.label19.Location = new Point(490, 194); this.label19.Text = "第几产";
            this.numericUpDown4.Location = new Point(595, 190); this.numericUpDown4.Tag = "djc";
            this.comboBox4.Location = new Point(10, 220); this.comboBox4.Tag = "rcjb";
            this.label20.Location = new Point(250, 224); this.label20.Text = "妊娠用药";
            this.comboBox5.Location = new Point(355, 220); this.comboBox5.Tag = "rcyy";
            this.label21.Location = new Point(490, 224); this.label21.Text = "分娩方式";
            this.comboBox6.Location = new Point(595, 220); this.comboBox6.Tag = "fmfs";
            this.label22.Location = new Point(10, 254); this.label22.Text = "喂养方式";
            this.comboBox7.Location = new Point(115, 250); this.comboBox7.Tag = "wyfs";
            this.label23.Location = new Point(250, 254); this.label23.Text = "出生状况";
            this.comboBox8.Location = new Point(355, 250); this.comboBox8.Tag = "cszx";
            this.label24.Location = new Point(490, 254);
            this.label25.Location = new Point(10, 284); this.label25.Text = "喂养品种";
            this.maskedTextBox1.Location = new Point(115, 280); this.maskedTextBox1.Tag = "wypz";
            this.comboBox9.Location = new Point(250, 280); this.comboBox9.Tag = "lfpp";
            this.label26.Location = new Point(490, 284);
            this.label27.Location = new Point(10, 314); this.label27.Text = "母亲姓名";
            this.comboBox10.Location = new Point(115, 310); this.comboBox10.Tag = "mqxm";
            this.label28.Location = new Point(250, 314);
            this.label29.Location = new Point(490, 314); this.label29.Text = "父亲姓名";
            this.maskedTextBox2.Location = new Point(595, 310); this.maskedTextBox2.Tag = "fqxm";
            this.textBox3.Location = new Point(10, 340); this.textBox3.Tag = "jzzk";
            this.label30.Location = new Point(250, 344);
            this.label31.Location = new Point(490, 344);
            this.label32.Location = new Point(10, 374);
            this.label33.Location = new Point(250, 374);
            this.button1.Location = new Point(10, 6); this.button1.Size = new Size(85, 28);
            this.panel1.Controls.Add(this.button2);
            this.panel2.AutoScroll = true;
            this.panel2.Controls.AddRange(new Control[] { this.label1, this.comboBox1, this.label2, this.textBox1, this.label3, this.textBox2, this.dateTimePicker1, this.label4, this.textBoxSfdm, this.label5, this.label6, this.label7, this.label8, this.label9, this.label10, this.label11, this.label12, this.label13, this.label14, this.comboBox2, this.label15, this.numericUpDown1, this.numericUpDown2, this.label16, this.comboBox3, this.label17, this.label18, this.numericUpDown3, this.label19, this.numericUpDown4, this.comboBox4, this.label20, this.comboBox5, this.label21, this.comboBox6, this.label22, this.comboBox7, this.label23, this.comboBox8, this.label24, this.label25, this.maskedTextBox1, this.comboBox9, this.label26, this.label27, this.comboBox10, this.label28, this.label29, this.maskedTextBox2, this.textBox3, this.label30, this.label31, this.label32, this.label33 });
            this.panel1.Controls.AddRange(new Control[] { this.button1 });
            this.button2.Location = new Point(100, 6);
            this.panel1.Dock = DockStyle.Bottom; this.panel1.Height = 40;
            this.panel2.Dock = DockStyle.Fill;
            this.panel3.Dock = DockStyle.Top; this.panel3.Height = 0;
            this.panel4.Dock = DockStyle.Top; this.panel4.Height = 0;
            this.button1.Click += new System.EventHandler(this.SaveButton_Click);
            this.button2.Click += new System.EventHandler(this.FillFirstItemButton_Click);
            this.comboBox1.SelectionChangeCommitted += new System.EventHandler(this.IssuedSelectionCommitted);
            this.FormClosing += new FormClosingEventHandler(this.Form_FormClosing);
            this.HideOnClose = true;
            this.Load += new System.EventHandler(this.LoadRecord);
            this.Controls.AddRange(new Control[] { this.panel2, this.panel1, this.panel3, this.panel4 });
            this.ClientSize = new Size(820, 560);
            this.Text = "儿童建档";
            this.ResumeLayout(false);
        }
    }
}
