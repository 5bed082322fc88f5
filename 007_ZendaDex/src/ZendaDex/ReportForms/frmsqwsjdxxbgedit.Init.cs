namespace ZendaDex.ReportForms
{
    using System;
    using System.Data;
    using System.Windows.Forms;
    using BraraRen.MyContral;
    using valvalio.MyClass;
    using valvalio.MyContral;
    using TorbeTro.MyControl;
    using System.Drawing;

    partial class FrmSqWsjdxxbgEdit
    {
        private void InitializeComponent()
        {
            this.myPanel1 = new TorbeTro.MyControl.MyPanel(); this.myPanel2 = new TorbeTro.MyControl.MyPanel(); this.mybtnSave = new TorbeTro.MyControl.MyButtonPelmenia(); this.mybtnExit = new TorbeTro.MyControl.MyButtonPelmenia();
            this.label1 = new Label(); this.myDateTimePicker1 = new TorbeTro.MyControl.MyDateTimePicker(); this.label2 = new Label(); this.myTextBox1 = new TorbeTro.MyControl.MyTextBox();
            this.label3 = new Label(); this.mytxtBgnr = new TorbeTro.MyControl.MyTextBox(); this.label4 = new Label(); this.myTextBox3 = new TorbeTro.MyControl.MyTextBox();
            this.label5 = new Label(); this.myDateTimePicker2 = new TorbeTro.MyControl.MyDateTimePicker();
            this.SuspendLayout();
            this.mybtnSave.Text = "保存"; this.mybtnExit.Text = "关闭";
            this.label1.Location = new Point(10, 14); this.label1.Text = "发现时间";
            this.myDateTimePicker1.Location = new Point(115, 10); this.myDateTimePicker1.Tag = "hxsj";
            this.label2.Location = new Point(250, 14); this.label2.Text = "信息类别";
            this.myTextBox1.Location = new Point(355, 10); this.myTextBox1.Tag = "xxlb";
            this.label3.Location = new Point(10, 44); this.label3.Text = "信息内容";
            this.mytxtBgnr.Location = new Point(115, 40); this.mytxtBgnr.Tag = "xxlr";
            this.label4.Location = new Point(250, 44); this.label4.Text = "报告人";
            this.myTextBox3.Location = new Point(355, 40); this.myTextBox3.Tag = "bgr";
            this.label5.Location = new Point(10, 74); this.label5.Text = "报告时间";
            this.myDateTimePicker2.Location = new Point(115, 70); this.myDateTimePicker2.Tag = "bgsj";
            this.mybtnSave.Location = new Point(10, 6); this.mybtnSave.Size = new Size(85, 28);
            this.mybtnExit.Location = new Point(100, 6); this.mybtnExit.Size = new Size(85, 28);
            this.myPanel2.AutoScroll = true;
            this.myPanel2.Controls.AddRange(new Control[] { this.label1, this.myDateTimePicker1, this.label2, this.myTextBox1, this.label3, this.mytxtBgnr, this.label4, this.myTextBox3, this.label5, this.myDateTimePicker2 });
            this.myPanel1.Controls.AddRange(new Control[] { this.mybtnSave, this.mybtnExit });
            this.myPanel1.Dock = DockStyle.Bottom; this.myPanel1.Height = 40;
            this.myPanel2.Dock = DockStyle.Fill;
            this.mybtnSave.Click += new System.EventHandler(this.SaveButton_Click);
            this.mybtnExit.Click += new System.EventHandler(this.MybtnExit_Click);
            this.Shown += new System.EventHandler(this.FrmSqWsjdxxbgEdit_Shown);
            this.Load += new System.EventHandler(this.LoadRecord);
            this.Controls.AddRange(new Control[] { this.myPanel2, this.myPanel1 });
            this.ClientSize = new Size(560, 260);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "卫生监督信息报告";
            this.ResumeLayout(false);
        }
    }
}
