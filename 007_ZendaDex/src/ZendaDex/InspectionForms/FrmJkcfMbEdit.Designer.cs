namespace ZendaDex.InspectionForms
{
    using System;
    using System.Data;
    using System.Windows.Forms;
    using BraraRen.MyContral;
    using valvalio.MyContral;
    using valvalio.MyClass;
    using TorbeTro.MyControl;
    using System.Drawing;

    partial class FrmJkcfMbEdit
    {
        private void InitializeComponent()
        {
            this.panelTop = new TorbeTro.MyControl.MyPanel(); this.panelFoot = new TorbeTro.MyControl.MyPanel(); this.butCancel = new TorbeTro.MyControl.MyButtonPelmenia(); this.butEnter = new TorbeTro.MyControl.MyButtonPelmenia();
            this.txt_name = new MyTextBox(); this.txt_xh = new MyTextBox(); this.label_No = new Label(); this.label_name = new Label();
            this.txt_nr = new MyTextBox(); this.label_nr = new Label();
            this.SuspendLayout();
            this.butEnter.Text = "保存"; this.butCancel.Text = "关闭"; this.label_No.Text = "序号"; this.label_name.Text = "模板名称"; this.label_nr.Text = "处方内容";
            this.label_No.Location = new Point(10, 14); this.label_No.AutoSize = true;
            this.txt_xh.Location = new Point(90, 10); this.txt_xh.ReadOnly = true;
            this.label_name.Location = new Point(10, 44); this.label_name.AutoSize = true;
            this.txt_name.Location = new Point(90, 40); this.txt_name.Width = 400; this.txt_name.Tag = "cfmc";
            this.label_nr.Location = new Point(10, 74); this.label_nr.AutoSize = true;
            this.txt_nr.Location = new Point(90, 70); this.txt_nr.Size = new Size(400, 90); this.txt_nr.Multiline = true; this.txt_nr.Tag = "cflr";
            this.butCancel.Location = new Point(10, 6); this.butCancel.Size = new Size(85, 28);
            this.butEnter.Location = new Point(100, 6); this.butEnter.Size = new Size(85, 28);
            this.panelTop.AutoScroll = true;
            this.panelTop.Controls.AddRange(new Control[] { this.label_No, this.txt_xh, this.label_name, this.txt_name, this.label_nr, this.txt_nr });
            this.panelFoot.Controls.AddRange(new Control[] { this.butCancel, this.butEnter });
            this.panelFoot.Dock = DockStyle.Bottom; this.panelFoot.Height = 40;
            this.panelTop.Dock = DockStyle.Fill;
            this.butEnter.Click += new System.EventHandler(this.SaveButton_Click);
            this.butCancel.Click += new System.EventHandler(this.butCancel_Click);
            this.Load += new System.EventHandler(this.LoadRecord);
            this.Controls.AddRange(new Control[] { this.panelTop, this.panelFoot });
            this.ClientSize = new Size(520, 220);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "健康处方模板";
            this.ResumeLayout(false);
        }
    }
}
