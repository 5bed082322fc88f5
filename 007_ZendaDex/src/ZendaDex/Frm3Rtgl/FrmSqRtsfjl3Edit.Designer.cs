namespace ZendaDex.Frm3Rtgl
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;
    using BraraRen.MyContral;
    using valvalio.MyContral;
    using valvalio.MyClass;
    using TorbeTro.MyControl;
    using TorbeTro.SelteVia;
    using ZendaDex.Logic;
    using App.Model;
    using System.Drawing;

    partial class FrmSqRtsfjl3Edit
    {
        private void InitializeComponent()
        {
            this.panelHead = new TorbeTro.MyControl.MyPanel(); this.panelFoot = new TorbeTro.MyControl.MyPanel(); this.butCancel = new TorbeTro.MyControl.MyButtonPelmenia(); this.butEnter = new TorbeTro.MyControl.MyButtonPelmenia();
            this.butHelp = new TorbeTro.MyControl.MyButtonPelmenia(); this.panelBlock111 = new TorbeTro.MyControl.MyPanel(); this.button_chooseUserUseCardCode = new Button(); this.cmbSyshrylx = new MyComboBox();
            this.label_EquipmentInspectionCompany = new Label(); this.cmbField1 = new MyComboBox(); this.label_mainCourse = new Label(); this.cmbField2 = new MyComboBox();
            this.label1 = new Label(); this.cmbField3 = new MyComboBox(); this.label111 = new Label(); this.cmbField4 = new MyComboBox();
            this.label2 = new Label(); this.cmbField5 = new MyComboBox(); this.label3 = new Label(); this.cmbField6 = new MyComboBox();
            this.cmbField7 = new MyComboBox(); this.label4 = new Label(); this.cmbField8 = new MyComboBox(); this.label5 = new Label();
            this.cmbField9 = new MyComboBox(); this.label6 = new Label(); this.cmbField10 = new MyComboBox(); this.label7 = new Label();
            this.label8 = new Label(); this.cmbField11 = new MyComboBox(); this.txtField1 = new MyTextBox(); this.label9 = new Label();
            this.txt_zjdm = new MyTextBox(); this.label10 = new Label(); this.label11 = new Label(); this.label12 = new Label();
            this.label13 = new Label(); this.label14 = new Label(); this.label15 = new Label(); this.label16 = new Label();
            this.cmbField12 = new MyComboBox(); this.label_inHealthDate = new Label(); this.label_patientName = new Label(); this.dispatch_dateTimeInHealthDate = new MyDateTimePicker();
            this.dispatch_mttxtPatientName = new MyTextBox(); this.label_hurtCourse = new Label(); this.label_InspectionCompany = new Label(); this.cmbSyhrIdentityType = new MyComboBox();
            this.label_shrlx = new Label();
            this.SuspendLayout();
            this.butEnter.Text = "保存"; this.butCancel.Text = "关闭"; this.butHelp.Text = "帮助"; this.button_chooseUserUseCardCode.Text = "...";
            this.cmbSyshrylx.Location = new Point(10, 10); this.cmbSyshrylx.Tag = "sfys";
            this.label_EquipmentInspectionCompany.Location = new Point(250, 14); this.label_EquipmentInspectionCompany.Text = "tgfy";
            this.cmbField1.Location = new Point(355, 10); this.cmbField1.Tag = "tgfy";
            this.label_mainCourse.Location = new Point(490, 14); this.label_mainCourse.Text = "tgfypj";
            this.cmbField2.Location = new Point(595, 10); this.cmbField2.Tag = "tgfypj";
            this.label1.Location = new Point(10, 44); this.label1.Text = "tgjc";
            this.cmbField3.Location = new Point(115, 40); this.cmbField3.Tag = "tgjc";
            this.label111.Location = new Point(250, 44); this.label111.Text = "fypg";
            this.cmbField4.Location = new Point(355, 40); this.cmbField4.Tag = "fypg";
            this.label2.Location = new Point(490, 44); this.label2.Text = "fbqk";
            this.cmbField5.Location = new Point(595, 40); this.cmbField5.Tag = "fbqk";
            this.label3.Location = new Point(10, 74); this.label3.Text = "gms";
            this.cmbField6.Location = new Point(115, 70); this.cmbField6.Tag = "gms";
            this.cmbField7.Location = new Point(250, 70); this.cmbField7.Tag = "qt";
            this.label4.Location = new Point(490, 74); this.label4.Text = "转诊";
            this.cmbField8.Location = new Point(595, 70); this.cmbField8.Tag = "zz";
            this.label5.Location = new Point(10, 104); this.label5.Text = "诊断";
            this.cmbField9.Location = new Point(115, 100); this.cmbField9.Tag = "zd";
            this.label6.Location = new Point(250, 104); this.label6.Text = "bcfsrq";
            this.cmbField10.Location = new Point(355, 100); this.cmbField10.Tag = "bcfsrq";
            this.label7.Location = new Point(490, 104);
            this.label8.Location = new Point(10, 134);
            this.cmbField11.Location = new Point(115, 130);
            this.txtField1.Location = new Point(250, 130);
            this.label9.Location = new Point(490, 134);
            this.txt_zjdm.Location = new Point(595, 130);
            this.label10.Location = new Point(10, 164);
            this.label11.Location = new Point(250, 164);
            this.label12.Location = new Point(490, 164);
            this.label13.Location = new Point(10, 194);
            this.label14.Location = new Point(250, 194);
            this.label15.Location = new Point(490, 194);
            this.label16.Location = new Point(10, 224);
            this.cmbField12.Location = new Point(115, 220);
            this.label_inHealthDate.Location = new Point(250, 224);
            this.label_patientName.Location = new Point(490, 224);
            this.dispatch_dateTimeInHealthDate.Location = new Point(595, 220);
            this.dispatch_mttxtPatientName.Location = new Point(10, 250);
            this.label_hurtCourse.Location = new Point(250, 254);
            this.label_InspectionCompany.Location = new Point(490, 254);
            this.cmbSyhrIdentityType.Location = new Point(595, 250);
            this.label_shrlx.Location = new Point(10, 284);
            this.butCancel.Location = new Point(10, 6); this.butCancel.Size = new Size(85, 28);
            this.butEnter.Location = new Point(100, 6); this.butEnter.Size = new Size(85, 28);
            this.butHelp.Location = new Point(190, 6); this.butHelp.Size = new Size(85, 28);
            this.button_chooseUserUseCardCode.Location = new Point(280, 6); this.button_chooseUserUseCardCode.Size = new Size(85, 28);
            this.panelBlock111.AutoScroll = true;
            this.panelBlock111.Controls.AddRange(new Control[] { this.cmbSyshrylx, this.label_EquipmentInspectionCompany, this.cmbField1, this.label_mainCourse, this.cmbField2, this.label1, this.cmbField3, this.label111, this.cmbField4, this.label2, this.cmbField5, this.label3, this.cmbField6, this.cmbField7, this.label4, this.cmbField8, this.label5, this.cmbField9, this.label6, this.cmbField10, this.label7, this.label8, this.cmbField11, this.txtField1, this.label9, this.txt_zjdm, this.label10, this.label11, this.label12, this.label13, this.label14, this.label15, this.label16, this.cmbField12, this.label_inHealthDate, this.label_patientName, this.dispatch_dateTimeInHealthDate, this.dispatch_mttxtPatientName, this.label_hurtCourse, this.label_InspectionCompany, this.cmbSyhrIdentityType, this.label_shrlx });
            this.panelFoot.Controls.AddRange(new Control[] { this.butCancel, this.butEnter, this.butHelp, this.button_chooseUserUseCardCode });
            this.panelFoot.Dock = DockStyle.Bottom; this.panelFoot.Height = 40;
            this.panelBlock111.Dock = DockStyle.Fill;
            this.panelHead.Dock = DockStyle.Top; this.panelHead.Height = 0;
            this.butEnter.Click += new System.EventHandler(this.SaveButton_Click);
            this.butCancel.Click += new System.EventHandler(this.CloseButton_Click);
            this.butHelp.Click += new System.EventHandler(this.butHelp_Click);
            this.Shown += new System.EventHandler(this.FrmSqRtsfjl3Edit_Shown);
            this.Load += new System.EventHandler(this.LoadRecord);
            this.Controls.AddRange(new Control[] { this.panelBlock111, this.panelFoot, this.panelHead });
            this.ClientSize = new Size(820, 560);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "儿童体检记录";
            this.ResumeLayout(false);
        }
    }
}
