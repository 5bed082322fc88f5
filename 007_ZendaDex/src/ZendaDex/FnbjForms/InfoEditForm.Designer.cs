namespace ZendaDex.FnbjForms
{
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;
    using BraraRen;
    using BraraRen.MyContral;
    using valvalio.MyClass;
    using valvalio.MyContral;
    using WeifenLuo.WinFormsUI.Docking;
    using App.Model;
    using ZendaDex.Logic;
    using TorbeTro;
    using TorbeTro.SelteVia;
    using System.Drawing;

    partial class InfoEditForm
    {
        private void InitializeComponent()
        {
            this.panel1 = new TorbeTro.MyControl.MyPanel(); this.myPanel1 = new TorbeTro.MyControl.MyPanel(); this.btnSave = new TorbeTro.MyControl.MyButtonPelmenia(); this.panel2 = new TorbeTro.MyControl.MyPanel();
            this.label1 = new Label(); this.txtSid = new TorbeTro.MyControl.MyTextBox(); this.label2 = new Label(); this.nud1 = new MyNumericUpDown();
            this.label3 = new Label(); this.nud2 = new MyNumericUpDown(); this.label4 = new Label(); this.nud3 = new MyNumericUpDown();
            this.label5 = new Label(); this.nud4 = new MyNumericUpDown(); this.label6 = new Label(); this.nud5 = new MyNumericUpDown();
            this.label7 = new Label(); this.nud6 = new MyNumericUpDown(); this.label8 = new Label(); this.nud7 = new MyNumericUpDown();
            this.label9 = new Label(); this.txtBz = new TorbeTro.MyControl.MyTextBox(); this.label10 = new Label(); this.nud8 = new MyNumericUpDown();
            this.label11 = new Label(); this.nud9 = new MyNumericUpDown(); this.label15 = new Label(); this.nud10 = new MyNumericUpDown();
            this.label26 = new Label(); this.nud11 = new MyNumericUpDown(); this.label27 = new Label(); this.nud12 = new MyNumericUpDown();
            this.label28 = new Label(); this.nud13 = new MyNumericUpDown(); this.label29 = new Label(); this.nud14 = new MyNumericUpDown();
            this.label17 = new Label(); this.cb_SsdjX = new TorbeTro.MyControl.MyComboBox(); this.label23 = new Label(); this.btnSet = new Button();
            this.groupBox1 = new TorbeTro.MyControl.MyPanel(); this.label14 = new Label(); this.label16 = new Label(); this.label18 = new Label();
            this.label19 = new Label(); this.label20 = new Label(); this.label21 = new Label(); this.label22 = new Label();
            this.label24 = new Label(); this.label25 = new Label(); this.lbZrz = new Label(); this.lbJyz = new Label();
            this.label12 = new Label(); this.td2 = new TorbeTro.MyControl.MyDateTimePicker(); this.lbLzz = new Label(); this.cb_Lzlx = new TorbeTro.MyControl.MyComboBox();
            this.label13 = new Label();
            this.SuspendLayout();
            this.btnSave.Text = "保存"; this.btnSet.Text = "..."; this.label23.Text = ""; this.lbZrz.Text = "";
            this.lbJyz.Text = ""; this.lbLzz.Text = "";
            this.label1.Location = new Point(10, 14); this.label1.Text = "身份代码";
            this.txtSid.Location = new Point(115, 10); this.txtSid.Tag = "sq_sfdm";
            this.label2.Location = new Point(250, 14); this.label2.Text = "妇女编码";
            this.nud1.Location = new Point(355, 10); this.nud1.Tag = "fnbm";
            this.label3.Location = new Point(490, 14); this.label3.Text = "初潮年龄";
            this.nud2.Location = new Point(595, 10); this.nud2.Tag = "ccnl";
            this.label4.Location = new Point(10, 44); this.label4.Text = "月经周期";
            this.nud3.Location = new Point(115, 40); this.nud3.Tag = "yjzq";
            this.label5.Location = new Point(250, 44); this.label5.Text = "持续时间";
            this.nud4.Location = new Point(355, 40); this.nud4.Tag = "cxsj";
            this.label6.Location = new Point(490, 44); this.label6.Text = "月经量";
            this.nud5.Location = new Point(595, 40); this.nud5.Tag = "yjl";
            this.label7.Location = new Point(10, 74); this.label7.Text = "痛经";
            this.nud6.Location = new Point(115, 70); this.nud6.Tag = "cnl";
            this.label8.Location = new Point(250, 74); this.label8.Text = "孕次";
            this.nud7.Location = new Point(355, 70); this.nud7.Tag = "rc";
            this.label9.Location = new Point(490, 74); this.label9.Text = "产次";
            this.txtBz.Location = new Point(595, 70); this.txtBz.Tag = "cc";
            this.label10.Location = new Point(10, 104); this.label10.Text = "足月产";
            this.nud8.Location = new Point(115, 100); this.nud8.Tag = "zyc";
            this.label11.Location = new Point(250, 104); this.label11.Text = "难产";
            this.nud9.Location = new Point(355, 100); this.nud9.Tag = "nc";
            this.label15.Location = new Point(490, 104); this.label15.Text = "早产";
            this.nud10.Location = new Point(595, 100); this.nud10.Tag = "zc";
            this.label26.Location = new Point(10, 134); this.label26.Text = "自然流产";
            this.nud11.Location = new Point(115, 130); this.nud11.Tag = "zrlc";
            this.label27.Location = new Point(250, 134); this.label27.Text = "引流";
            this.nud12.Location = new Point(355, 130); this.nud12.Tag = "yl";
            this.label28.Location = new Point(490, 134); this.label28.Text = "人流";
            this.nud13.Location = new Point(595, 130); this.nud13.Tag = "rl";
            this.label29.Location = new Point(10, 164); this.label29.Text = "药流";
            this.nud14.Location = new Point(115, 160); this.nud14.Tag = "yc";
            this.label17.Location = new Point(250, 164); this.label17.Text = "绝经年龄";
            this.cb_SsdjX.Location = new Point(355, 160); this.cb_SsdjX.Tag = "jjnl";
            this.label23.Location = new Point(490, 164);
            this.label14.Location = new Point(10, 194);
            this.label16.Location = new Point(250, 194);
            this.label18.Location = new Point(490, 194);
            this.label19.Location = new Point(10, 224);
            this.label20.Location = new Point(250, 224);
            this.label21.Location = new Point(490, 224);
            this.label22.Location = new Point(10, 254);
            this.label24.Location = new Point(250, 254);
            this.label25.Location = new Point(490, 254);
            this.lbZrz.Location = new Point(10, 284);
            this.lbJyz.Location = new Point(250, 284);
            this.label12.Location = new Point(490, 284); this.label12.Text = "出生日期";
            this.td2.Location = new Point(595, 280); this.td2.Tag = "sq_csrq";
            this.lbLzz.Location = new Point(10, 314);
            this.cb_Lzlx.Location = new Point(115, 310); this.cb_Lzlx.Tag = "bz";
            this.label13.Location = new Point(250, 314);
            this.btnSave.Location = new Point(10, 6); this.btnSave.Size = new Size(85, 28);
            this.btnSet.Location = new Point(100, 6); this.btnSet.Size = new Size(85, 28);
            this.panel2.AutoScroll = true;
            this.panel2.Controls.AddRange(new Control[] { this.label1, this.txtSid, this.label2, this.nud1, this.label3, this.nud2, this.label4, this.nud3, this.label5, this.nud4, this.label6, this.nud5, this.label7, this.nud6, this.label8, this.nud7, this.label9, this.txtBz, this.label10, this.nud8, this.label11, this.nud9, this.label15, this.nud10, this.label26, this.nud11, this.label27, this.nud12, this.label28, this.nud13, this.label29, this.nud14, this.label17, this.cb_SsdjX, this.label23, this.label14, this.label16, this.label18, this.label19, this.label20, this.label21, this.label22, this.label24, this.label25, this.lbZrz, this.lbJyz, this.label12, this.td2, this.lbLzz, this.cb_Lzlx, this.label13 });
            this.myPanel1.Controls.AddRange(new Control[] { this.btnSave, this.btnSet });
            this.myPanel1.Dock = DockStyle.Bottom; this.myPanel1.Height = 40;
            this.panel2.Dock = DockStyle.Fill;
            this.panel1.Dock = DockStyle.Top; this.panel1.Height = 0;
            this.Load += new System.EventHandler(this.LoadRecord);
            this.btnSave.Click += new System.EventHandler(this.SaveButton_Click);
            this.FormClosing += new FormClosingEventHandler(this.InfoEditForm_FormClosing);
            this.HideOnClose = true;
            this.Controls.AddRange(new Control[] { this.panel2, this.myPanel1, this.panel1 });
            this.ClientSize = new Size(820, 560);
            this.Text = "妇女基本信息";
            this.ResumeLayout(false);
        }
    }
}
