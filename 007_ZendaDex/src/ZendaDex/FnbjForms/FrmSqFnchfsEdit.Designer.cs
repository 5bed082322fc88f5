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

    partial class FrmSqFnchfsEdit
    {
        private void InitializeComponent()
        {
            this.myPanel1 = new TorbeTro.MyControl.MyPanel(); this.myPanel2 = new TorbeTro.MyControl.MyPanel(); this.btnClose = new TorbeTro.MyControl.MyButtonPelmenia(); this.btnSet = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myPanel3 = new TorbeTro.MyControl.MyPanel(); this.label1 = new Label(); this.cb_ChfsXh = new TorbeTro.MyControl.MyComboBox(); this.label3 = new Label();
            this.label2 = new Label(); this.txtZZdw = new TorbeTro.MyControl.MyTextBox(); this.label4 = new Label(); this.txtYtsm = new TorbeTro.MyControl.MyTextBox();
            this.label5 = new Label(); this.txtCqmj = new TorbeTro.MyControl.MyTextBox(); this.txtJhdw = new TorbeTro.MyControl.MyTextBox(); this.cb_Zllx = new TorbeTro.MyControl.MyComboBox();
            this.label8 = new Label(); this.label6 = new Label(); this.txtBz = new TorbeTro.MyControl.MyTextBox(); this.label7 = new Label();
            this.btnHelp = new TorbeTro.MyControl.MyButtonPelmenia(); this.cb_Cyqk = new TorbeTro.MyControl.MyComboBox(); this.label11 = new Label(); this.cb_Blsm = new TorbeTro.MyControl.MyComboBox();
            this.label10 = new Label(); this.cb_Zzrq = new TorbeTro.MyControl.MyComboBox(); this.label9 = new Label(); this.label12 = new Label();
            this.td1 = new TorbeTro.MyControl.MyDateTimePicker(); this.cb_O = new TorbeTro.MyControl.MyComboBox(); this.label13 = new Label(); this.cb_Zt = new TorbeTro.MyControl.MyComboBox();
            this.label14 = new Label(); this.cb_BzzXh = new TorbeTro.MyControl.MyComboBox(); this.label15 = new Label(); this.label26 = new Label();
            this.td2 = new TorbeTro.MyControl.MyDateTimePicker(); this.btnOk = new Button(); this.btnAgain = new Button(); this.cb_Lx = new TorbeTro.MyControl.MyComboBox();
            this.label25 = new Label();
            this.SuspendLayout();
            this.btnOk.Text = "保存"; this.btnAgain.Text = "保存并新增"; this.btnClose.Text = "关闭"; this.btnSet.Text = "设置";
            this.btnHelp.Text = "帮助";
            this.label1.Location = new Point(10, 14); this.label1.Text = "体温";
            this.cb_ChfsXh.Location = new Point(115, 10); this.cb_ChfsXh.Tag = "tw";
            this.label3.Location = new Point(250, 14);
            this.label2.Location = new Point(490, 14); this.label2.Text = "健康情况";
            this.txtZZdw.Location = new Point(595, 10); this.txtZZdw.Tag = "jkqk";
            this.label4.Location = new Point(10, 44); this.label4.Text = "心理状况";
            this.txtYtsm.Location = new Point(115, 40); this.txtYtsm.Tag = "xlzk";
            this.label5.Location = new Point(250, 44); this.label5.Text = "血压";
            this.txtCqmj.Location = new Point(355, 40); this.txtCqmj.Tag = "xy";
            this.txtJhdw.Location = new Point(490, 40); this.txtJhdw.Tag = "rf";
            this.cb_Zllx.Location = new Point(10, 70); this.cb_Zllx.Tag = "el";
            this.label8.Location = new Point(250, 74);
            this.label6.Location = new Point(490, 74); this.label6.Text = "子宫";
            this.txtBz.Location = new Point(595, 70); this.txtBz.Tag = "zg";
            this.label7.Location = new Point(10, 104); this.label7.Text = "伤口";
            this.cb_Cyqk.Location = new Point(115, 100); this.cb_Cyqk.Tag = "sk";
            this.label11.Location = new Point(250, 104); this.label11.Text = "其他";
            this.cb_Blsm.Location = new Point(355, 100); this.cb_Blsm.Tag = "qt";
            this.label10.Location = new Point(490, 104); this.label10.Text = "分类";
            this.cb_Zzrq.Location = new Point(595, 100); this.cb_Zzrq.Tag = "fl";
            this.label9.Location = new Point(10, 134);
            this.label12.Location = new Point(250, 134); this.label12.Text = "随访日期";
            this.td1.Location = new Point(355, 130); this.td1.Tag = "sfrq";
            this.cb_O.Location = new Point(490, 130); this.cb_O.Tag = "zd";
            this.label13.Location = new Point(10, 164); this.label13.Text = "处理";
            this.cb_Zt.Location = new Point(115, 160); this.cb_Zt.Tag = "cl";
            this.label14.Location = new Point(250, 164); this.label14.Text = "转诊";
            this.cb_BzzXh.Location = new Point(355, 160); this.cb_BzzXh.Tag = "zz";
            this.label15.Location = new Point(490, 164);
            this.label26.Location = new Point(10, 194); this.label26.Text = "下次随访日期";
            this.td2.Location = new Point(115, 190); this.td2.Tag = "xcsfrq";
            this.cb_Lx.Location = new Point(250, 190); this.cb_Lx.Tag = "sfys";
            this.label25.Location = new Point(490, 194);
            this.btnClose.Location = new Point(10, 6); this.btnClose.Size = new Size(85, 28);
            this.btnSet.Location = new Point(100, 6); this.btnSet.Size = new Size(85, 28);
            this.btnHelp.Location = new Point(190, 6); this.btnHelp.Size = new Size(85, 28);
            this.btnOk.Location = new Point(280, 6); this.btnOk.Size = new Size(85, 28);
            this.btnAgain.Location = new Point(370, 6); this.btnAgain.Size = new Size(85, 28);
            this.myPanel2.AutoScroll = true;
            this.myPanel2.Controls.AddRange(new Control[] { this.label1, this.cb_ChfsXh, this.label3, this.label2, this.txtZZdw, this.label4, this.txtYtsm, this.label5, this.txtCqmj, this.txtJhdw, this.cb_Zllx, this.label8, this.label6, this.txtBz, this.label7, this.cb_Cyqk, this.label11, this.cb_Blsm, this.label10, this.cb_Zzrq, this.label9, this.label12, this.td1, this.cb_O, this.label13, this.cb_Zt, this.label14, this.cb_BzzXh, this.label15, this.label26, this.td2, this.cb_Lx, this.label25 });
            this.myPanel1.Controls.AddRange(new Control[] { this.btnClose, this.btnSet, this.btnHelp, this.btnOk, this.btnAgain });
            this.myPanel1.Dock = DockStyle.Bottom; this.myPanel1.Height = 40;
            this.myPanel2.Dock = DockStyle.Fill;
            this.myPanel3.Dock = DockStyle.Top; this.myPanel3.Height = 0;
            this.Load += new System.EventHandler(this.LoadRecord);
            this.btnOk.Click += new System.EventHandler(this.SaveButton_Click);
            this.btnAgain.Click += new System.EventHandler(this.SaveButton_Click);
            this.btnClose.Click += new System.EventHandler(this.CloseButton_Click);
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            this.Shown += new System.EventHandler(this.FrmSqFnchfsEdit_Shown);
            this.Controls.AddRange(new Control[] { this.myPanel2, this.myPanel1, this.myPanel3 });
            this.ClientSize = new Size(820, 560);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "产后访视";
            this.ResumeLayout(false);
        }
    }
}
