namespace ZendaDex.InspectionForms
{
    using System;
    using System.Data;
    using System.Windows.Forms;
    using BraraRen.MyContral;
    using valvalio.MyContral;
    using valvalio.MyClass;
    using TorbeTro.MyControl;
    using ZendaDex.Logic;
    using App.Model;
    using System.Drawing;

    partial class FrmSqJkcfEdit
    {
        private void InitializeComponent()
        {
            this.panel_main = new TorbeTro.MyControl.MyPanel(); this.panel_bottom = new TorbeTro.MyControl.MyPanel(); this.butEnter = new TorbeTro.MyControl.MyButtonPelmenia(); this.butCancel = new TorbeTro.MyControl.MyButtonPelmenia();
            this.label_inHealthDate = new Label(); this.cmb_jkdj = new MyComboBox(); this.label_IDCARDCODE = new Label(); this.txt_jkdm = new MyTextBox();
            this.label_INSURANCECARDCODE = new Label(); this.txt_zjjldw = new MyTextBox(); this.panelTop = new TorbeTro.MyControl.MyPanel(); this.dtpInHealthDate = new MyDateTimePicker();
            this.label_patientName = new Label(); this.JkdmButton = new Button(); this.panelMiddle = new TorbeTro.MyControl.MyPanel(); this.label1 = new Label();
            this.label2 = new Label(); this.label3 = new Label(); this.label4 = new Label(); this.label13 = new Label();
            this.label5 = new Label(); this.label6 = new Label(); this.label7 = new Label(); this.label8 = new Label();
            this.label9 = new Label(); this.label10 = new Label(); this.button1 = new Button(); this.label11 = new Label();
            this.label12 = new Label();
            this.SuspendLayout();
            this.butEnter.Text = "保存"; this.butCancel.Text = "关闭"; this.JkdmButton.Text = "..."; this.button1.Text = "...";
            this.label1.Text = "";
            this.label_inHealthDate.Location = new Point(10, 14); this.label_inHealthDate.Text = "处方名称";
            this.cmb_jkdj.Location = new Point(115, 10); this.cmb_jkdj.Tag = "cfmc";
            this.label_IDCARDCODE.Location = new Point(250, 14); this.label_IDCARDCODE.Text = "身份代码";
            this.txt_jkdm.Location = new Point(355, 10); this.txt_jkdm.Tag = "sq_sfdm";
            this.label_INSURANCECARDCODE.Location = new Point(490, 14); this.label_INSURANCECARDCODE.Text = "处方内容";
            this.txt_zjjldw.Location = new Point(595, 10); this.txt_zjjldw.Tag = "cflr";
            this.dtpInHealthDate.Location = new Point(10, 40); this.dtpInHealthDate.Tag = "cfsj";
            this.label_patientName.Location = new Point(250, 44);
            this.label1.Location = new Point(490, 44);
            this.label2.Location = new Point(10, 74);
            this.label3.Location = new Point(250, 74);
            this.label4.Location = new Point(490, 74);
            this.label13.Location = new Point(10, 104);
            this.label5.Location = new Point(250, 104);
            this.label6.Location = new Point(490, 104);
            this.label7.Location = new Point(10, 134);
            this.label8.Location = new Point(250, 134);
            this.label9.Location = new Point(490, 134);
            this.label10.Location = new Point(10, 164);
            this.label11.Location = new Point(250, 164);
            this.label12.Location = new Point(490, 164);
            this.butEnter.Location = new Point(10, 6); this.butEnter.Size = new Size(85, 28);
            this.butCancel.Location = new Point(100, 6); this.butCancel.Size = new Size(85, 28);
            this.button1.Location = new Point(190, 6); this.button1.Size = new Size(85, 28);
            this.panel_main.Controls.Add(this.JkdmButton);
            this.panel_main.AutoScroll = true;
            this.panel_main.Controls.AddRange(new Control[] { this.label_inHealthDate, this.cmb_jkdj, this.label_IDCARDCODE, this.txt_jkdm, this.label_INSURANCECARDCODE, this.txt_zjjldw, this.dtpInHealthDate, this.label_patientName, this.label1, this.label2, this.label3, this.label4, this.label13, this.label5, this.label6, this.label7, this.label8, this.label9, this.label10, this.label11, this.label12 });
            this.panel_bottom.Controls.AddRange(new Control[] { this.butEnter, this.butCancel, this.button1 });
            this.JkdmButton.SetBounds(457, 10, 24, 22); this.JkdmButton.BringToFront();
            this.panel_bottom.Dock = DockStyle.Bottom; this.panel_bottom.Height = 40;
            this.panel_main.Dock = DockStyle.Fill;
            this.panelTop.Dock = DockStyle.Top; this.panelTop.Height = 0;
            this.panelMiddle.Dock = DockStyle.Top; this.panelMiddle.Height = 0;
            this.butEnter.Click += new System.EventHandler(this.SaveButton_Click);
            this.butCancel.Click += new System.EventHandler(this.ButCancel_Click);
            this.JkdmButton.Click += new System.EventHandler(this.JkdmButton_Click);
            this.dtpInHealthDate.Enter += new System.EventHandler(this.DTP_inHealthDate_Enter);
            this.button1.Click += new System.EventHandler(this.TemplateButton_Click);
            this.Load += new System.EventHandler(this.LoadRecord);
            this.Controls.AddRange(new Control[] { this.panel_main, this.panel_bottom, this.panelTop, this.panelMiddle });
            this.ClientSize = new Size(760, 420);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "健康处方";
            this.ResumeLayout(false);
        }
    }
}
