namespace ZendaDex.InspectionForms
{
    using System;
    using System.Data;
    using System.Windows.Forms;
    using System.ComponentModel;
    using BraraRen.MyContral;
    using valvalio.MyContral;
    using valvalio.MyClass;
    using TorbeTro.MyControl;
    using ZendaDex.Logic;
    using App.Model;
    using TorbeTro.SelteVia;
    using System.Drawing;

    partial class ReviewEditForm
    {
        private void InitializeComponent()
        {
            this.panel_main = new TorbeTro.MyControl.MyPanel(); this.panel_bottom = new TorbeTro.MyControl.MyPanel(); this.butEnter = new TorbeTro.MyControl.MyButtonPelmenia(); this.butCancel = new TorbeTro.MyControl.MyButtonPelmenia();
            this.label_inHealthDate = new Label(); this.txt_patientName = new MyTextBox(); this.txt_SummaryCode = new MyTextBox(); this.label_patientName = new Label();
            this.labelAge = new Label(); this.dtpInHealthDate = new MyDateTimePicker(); this.label_WorkDepartment = new Label(); this.txtGlzh = new MyTextBox();
            this.txt_date = new MyTextBox(); this.label3 = new Label(); this.label2 = new Label(); this.txt_bg = new MyTextBox();
            this.txt_jcjg = new MyTextBox(); this.label5 = new Label(); this.label8 = new Label(); this.label12 = new Label();
            this.label_PoliceNumber = new Label(); this.txt_fzr = new MyTextBox(); this.label_telephone = new Label(); this.label4 = new Label();
            this.dtpCheckDate = new MyDateTimePicker(); this.label6 = new Label(); this.txt_bz = new MyTextBox(); this.label7 = new Label();
            this.label9 = new Label(); this.txt_cfyj = new TextBox(); this.txtRemark1 = new TextBox(); this.txtRemark2 = new TextBox();
            this.txtRemark3 = new TextBox(); this.txtRemark4 = new TextBox();
            this.SuspendLayout();
            this.butEnter.Text = "保存"; this.butCancel.Text = "关闭";
            this.label_inHealthDate.Location = new Point(10, 14); this.label_inHealthDate.Text = "活动地点";
            this.txt_patientName.Location = new Point(115, 10); this.txt_patientName.Tag = "hddd";
            this.txt_SummaryCode.Location = new Point(250, 10); this.txt_SummaryCode.Tag = "hdxs";
            this.label_patientName.Location = new Point(490, 14);
            this.labelAge.Location = new Point(10, 44); this.labelAge.Text = "活动时间";
            this.dtpInHealthDate.Location = new Point(115, 40); this.dtpInHealthDate.Tag = "hdsj";
            this.label_WorkDepartment.Location = new Point(250, 44); this.label_WorkDepartment.Text = "主办单位";
            this.txtGlzh.Location = new Point(355, 40); this.txtGlzh.Tag = "zbdw";
            this.txt_date.Location = new Point(490, 40); this.txt_date.Tag = "hddx";
            this.label3.Location = new Point(10, 74);
            this.label2.Location = new Point(250, 74); this.label2.Text = "合作伙伴";
            this.txt_bg.Location = new Point(355, 70); this.txt_bg.Tag = "hzhb";
            this.txt_jcjg.Location = new Point(490, 70); this.txt_jcjg.Tag = "cyrs";
            this.label5.Location = new Point(10, 104);
            this.label8.Location = new Point(250, 104);
            this.label12.Location = new Point(490, 104);
            this.label_PoliceNumber.Location = new Point(10, 134); this.label_PoliceNumber.Text = "宣传品";
            this.txt_fzr.Location = new Point(115, 130); this.txt_fzr.Tag = "xcp";
            this.label_telephone.Location = new Point(250, 134);
            this.label4.Location = new Point(490, 134); this.label4.Text = "填表时间";
            this.dtpCheckDate.Location = new Point(595, 130); this.dtpCheckDate.Tag = "tbsj";
            this.label6.Location = new Point(10, 164); this.label6.Text = "活动主题";
            this.txt_bz.Location = new Point(115, 160); this.txt_bz.Tag = "hdzt";
            this.label7.Location = new Point(250, 164);
            this.label9.Location = new Point(490, 164); this.label9.Text = "小结人";
            this.txt_cfyj.Location = new Point(595, 160); this.txt_cfyj.Tag = "xjr";
            this.txtRemark1.Location = new Point(10, 190); this.txtRemark1.Tag = "hdxj";
            this.txtRemark2.Location = new Point(250, 190); this.txtRemark2.Tag = "hdpj";
            this.txtRemark3.Location = new Point(490, 190); this.txtRemark3.Tag = "cdcl";
            this.txtRemark4.Location = new Point(10, 220); this.txtRemark4.Tag = "hzr";
            this.butEnter.Location = new Point(10, 6); this.butEnter.Size = new Size(85, 28);
            this.butCancel.Location = new Point(100, 6); this.butCancel.Size = new Size(85, 28);
            this.panel_main.AutoScroll = true;
            this.panel_main.Controls.AddRange(new Control[] { this.label_inHealthDate, this.txt_patientName, this.txt_SummaryCode, this.label_patientName, this.labelAge, this.dtpInHealthDate, this.label_WorkDepartment, this.txtGlzh, this.txt_date, this.label3, this.label2, this.txt_bg, this.txt_jcjg, this.label5, this.label8, this.label12, this.label_PoliceNumber, this.txt_fzr, this.label_telephone, this.label4, this.dtpCheckDate, this.label6, this.txt_bz, this.label7, this.label9, this.txt_cfyj, this.txtRemark1, this.txtRemark2, this.txtRemark3, this.txtRemark4 });
            this.panel_bottom.Controls.AddRange(new Control[] { this.butEnter, this.butCancel });
            this.panel_bottom.Dock = DockStyle.Bottom; this.panel_bottom.Height = 40;
            this.panel_main.Dock = DockStyle.Fill;
            this.butEnter.Click += new System.EventHandler(this.SaveButton_Click);
            this.butCancel.Click += new System.EventHandler(this.butCancel_Click);
            this.dtpCheckDate.Enter += new System.EventHandler(this.dtp_checkDate_Enter);
            this.Load += new System.EventHandler(this.LoadRecord);
            this.Controls.AddRange(new Control[] { this.panel_main, this.panel_bottom });
            this.ClientSize = new Size(780, 420);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "健康教育活动";
            this.ResumeLayout(false);
        }
    }
}
