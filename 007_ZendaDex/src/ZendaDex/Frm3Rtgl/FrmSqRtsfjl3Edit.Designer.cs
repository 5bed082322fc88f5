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
            this.butCancel.Location = new Point(10, 6); this.butCancel.Size = new Size(85, 28);
            this.butEnter.Location = new Point(100, 6); this.butEnter.Size = new Size(85, 28);
            this.butHelp.Location = new Point(190, 6); this.butHelp.Size = new Size(85, 28);
            this.button_chooseUserUseCardCode.Location = new Point(280, 6); this.button_chooseUserUseCardCode.Size = new Size(85, 28);
            this.panelBlock111.AutoScroll = true;
            // Each column of the record with its caption; the other inputs declared for this screen are not placed.
            ZendaDex.FrmSQ.SqBind.Place(this.panelBlock111,
                new Label[] { this.label_EquipmentInspectionCompany, this.label_mainCourse, this.label1, this.label111, this.label2, this.label3, this.label4, this.label5, this.label6, this.label7, this.label8 },
                new Control[] { this.dispatch_dateTimeInHealthDate, this.cmbField1, this.cmbField2, this.cmbField3, this.cmbField4, this.cmbField5, this.cmbField6, this.cmbField7, this.cmbField9, this.cmbField8, this.cmbSyshrylx },
                new[] { "本次随访日期", "体格发育", "体格发育评价", "体格检查", "发育评估", "发病情况", "过敏史", "其他", "诊断", "转诊", "随访医生" },
                new[] { "bcfsrq", "tgfy", "tgfypj", "tgjc", "fypg", "fbqk", "gms", "qt", "zd", "zz", "sfys" });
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
