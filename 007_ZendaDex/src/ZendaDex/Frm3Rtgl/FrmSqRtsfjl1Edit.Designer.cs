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

    partial class FrmSqRtsfjl1Edit
    {
        private void InitializeComponent()
        {
            this.panelHead = new TorbeTro.MyControl.MyPanel(); this.panelFoot = new TorbeTro.MyControl.MyPanel(); this.butCancel = new TorbeTro.MyControl.MyButtonPelmenia(); this.butEnter = new TorbeTro.MyControl.MyButtonPelmenia();
            this.panelText = new TorbeTro.MyControl.MyPanel(); this.cmbRyxb = new MyComboBox(); this.label_inHealthDate = new Label(); this.label_patientName = new Label();
            this.dtpInHealthDate = new MyDateTimePicker(); this.txtPatientName = new MyTextBox(); this.label_hurtCourse = new Label(); this.txtRtjsmj = new MyTextBox();
            this.label_mainCourse = new Label(); this.txtMainCourse = new MyTextBox(); this.lbldh = new Label(); this.lbl_sex = new Label();
            this.label_rylb = new Label(); this.cmbRylb = new MyComboBox(); this.txtDh = new MyTextBox(); this.label_typework = new Label();
            this.cmbNrgze = new MyComboBox(); this.label1 = new Label(); this.cmbJrjhddfsdl = new MyComboBox(); this.label2 = new Label();
            this.cmbJrbwjwj = new MyComboBox(); this.label3 = new Label(); this.cmbJrsybdl = new MyComboBox(); this.label6 = new Label();
            this.cmbPgdbz = new MyComboBox(); this.label7 = new Label(); this.cmbBlsygdl = new MyComboBox(); this.label8 = new Label();
            this.cmbBlbwjw = new MyComboBox(); this.label9 = new Label(); this.cmbBlliyydg = new MyComboBox(); this.label_WorkDepartment = new Label();
            this.cmbWorkDepartment = new MyComboBox(); this.label13 = new Label(); this.cmbBlqk = new MyComboBox(); this.label14 = new Label();
            this.cmbBljg = new MyComboBox(); this.lblKssj = new Label(); this.btnKssj = new Button(); this.cmbXbh = new MyComboBox();
            this.lblXbh = new Label(); this.cmbSsdk = new MyComboBox(); this.label10 = new Label(); this.label11 = new Label();
            this.dtpKssj = new MyDateTimePicker(); this.cmbZlmd = new MyComboBox(); this.txtSsdkjz = new MyTextBox(); this.label4 = new Label();
            this.cmbXgsj = new MyComboBox(); this.label5 = new Label(); this.label12 = new Label(); this.txtZlmd = new MyTextBox();
            this.txtXgsj = new MyTextBox(); this.label_xxhjwzyj = new Label(); this.cmbXxhjwzy = new MyComboBox(); this.label_fxhwjnfs = new Label();
            this.butHelp = new TorbeTro.MyControl.MyButtonPelmenia();
            this.SuspendLayout();
            this.butEnter.Text = "保存"; this.butCancel.Text = "关闭"; this.butHelp.Text = "帮助"; this.btnKssj.Text = "...";
            this.butCancel.Location = new Point(10, 6); this.butCancel.Size = new Size(85, 28);
            this.butEnter.Location = new Point(100, 6); this.butEnter.Size = new Size(85, 28);
            this.btnKssj.Location = new Point(190, 6); this.btnKssj.Size = new Size(85, 28);
            this.butHelp.Location = new Point(280, 6); this.butHelp.Size = new Size(85, 28);
            this.panelText.AutoScroll = true;
            // Each column of the record with its caption; the other inputs declared for this screen are not placed.
            ZendaDex.FrmSQ.SqBind.Place(this.panelText,
                new Label[] { this.label_inHealthDate, this.label_patientName, this.label_hurtCourse, this.label_mainCourse, this.lbldh, this.lbl_sex, this.label_rylb, this.label_typework, this.label1, this.label2, this.label3, this.label6, this.label7, this.label8, this.label9, this.label_WorkDepartment, this.label13, this.label14, this.lblKssj, this.lblXbh, this.label10, this.label11, this.label4, this.label5, this.label12, this.label_xxhjwzyj, this.label_fxhwjnfs },
                new Control[] { this.dtpInHealthDate, this.cmbRyxb, this.txtPatientName, this.txtRtjsmj, this.txtMainCourse, this.cmbRylb, this.txtDh, this.cmbNrgze, this.cmbJrjhddfsdl, this.cmbJrbwjwj, this.cmbJrsybdl, this.cmbPgdbz, this.cmbBlsygdl, this.cmbBlbwjw, this.cmbBlliyydg, this.cmbWorkDepartment, this.cmbBlqk, this.cmbBljg, this.cmbXbh, this.cmbSsdk, this.cmbZlmd, this.txtSsdkjz, this.cmbXgsj, this.txtZlmd, this.txtXgsj, this.dtpKssj, this.cmbXxhjwzy },
                new[] { "本次随访日期", "体重", "身长", "面色", "皮肤", "前囟", "眼外观", "耳外观", "出牙数", "心肺", "腹部", "颈部", "步态", "四肢", "可疑佝偻病症状", "可疑佝偻病体征", "生长情况", "血红蛋白", "户外活动", "服用维生素D", "发育评估", "两次随访间患病情况", "其他", "转诊", "诊断", "下次随访日期", "随访医生" },
                new[] { "bcfsrq", "tz", "sc", "ms", "pf", "qc", "yy", "rr", "cys", "xf", "fb", "jb", "bt", "sz", "jlbzz", "jlbtz", "szq", "xhdb", "fwhd", "fywss", "fypg", "fbqk", "qt", "zz", "zd", "xcsfrq", "sfys" });
            this.panelFoot.Controls.AddRange(new Control[] { this.butCancel, this.butEnter, this.btnKssj, this.butHelp });
            this.panelFoot.Dock = DockStyle.Bottom; this.panelFoot.Height = 40;
            this.panelText.Dock = DockStyle.Fill;
            this.panelHead.Dock = DockStyle.Top; this.panelHead.Height = 0;
            this.butEnter.Click += new System.EventHandler(this.SaveButton_Click);
            this.butCancel.Click += new System.EventHandler(this.CloseButton_Click);
            this.butHelp.Click += new System.EventHandler(this.butHelp_Click);
            this.Shown += new System.EventHandler(this.FrmSqRtsfjl1Edit_Shown);
            this.Load += new System.EventHandler(this.LoadRecord);
            this.Controls.AddRange(new Control[] { this.panelText, this.panelFoot, this.panelHead });
            this.ClientSize = new Size(820, 560);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "儿童健康检查";
            this.ResumeLayout(false);
        }
    }
}
