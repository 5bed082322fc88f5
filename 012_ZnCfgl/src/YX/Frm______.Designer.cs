using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using TorbeTro.MyControl;
using TorbeTro.SelteVia;
using valvalio.MyClass;
using MyZn = TorbeTro.SelteVia.ZnGeneral;

namespace ZnCfgl.YX
{
	partial class Frm营销患者编辑
	{
		private void InitializeComponent()
		{
			this.tb_name = new MyTextBox();
			this.label1 = new Label();
			this.txtBillTypeLabel = new Label();
			this.tb_height = new MyTextBox();
			this.label3 = new Label();
			this.label47 = new Label();
			this.tb_phone = new MyTextBox();
			this.mdtp_birthday = new MyDateTimePicker();
			this.btnCanlce = new Button();
			this.btnConfirm = new Button();
			this.ClientNoLabel = new Label();
			this.tb_clientNo = new MyTextBox();
			this.gb1 = new GroupBox();
			this.gb2 = new GroupBox();
			this.label2 = new Label();
			this.tb_weight = new MyTextNumBox();
			this.label4 = new Label();
			this.tb_idCard = new MyTextBox();
			this.label5 = new Label();
			this.tb_doctor = new MyTextBox();
			this.label6 = new Label();
			this.label7 = new Label();
			this.tb_job = new MyTextBox();
			this.tb_address = new MyTextBox();
			this.label8 = new Label();
			this.label9 = new Label();
			this.tb_conDoctorA = new MyTextBox();
			this.label10 = new Label();
			this.tb_age = new MyTextNumBox();
			this.label12 = new Label();
			this.btn查询客户资料 = new Button();
			this.label1.AutoSize = true;
			this.txtBillTypeLabel.AutoSize = true;
			this.label3.AutoSize = true;
			this.label47.AutoSize = true;
			this.btnConfirm.Text = "确定";
			this.ClientNoLabel.AutoSize = true;
			this.label2.AutoSize = true;
			this.label4.AutoSize = true;
			this.label5.AutoSize = true;
			this.label6.AutoSize = true;
			this.label7.AutoSize = true;
			this.label8.AutoSize = true;
			this.label9.AutoSize = true;
			this.label10.AutoSize = true;
			this.label12.AutoSize = true;
			this.btn查询客户资料.Text = "查询客户资料";
			this.tb_name.SetBounds(8, 8, 110, 21);
			this.label1.SetBounds(124, 8, 70, 21);
			this.txtBillTypeLabel.SetBounds(200, 8, 70, 21);
			this.tb_height.SetBounds(276, 8, 110, 21);
			this.label3.SetBounds(392, 8, 70, 21);
			this.label47.SetBounds(468, 8, 70, 21);
			this.tb_phone.SetBounds(544, 8, 110, 21);
			this.mdtp_birthday.SetBounds(660, 8, 120, 21);
			this.btnCanlce.SetBounds(8, 38, 75, 25);
			this.btnConfirm.SetBounds(89, 38, 75, 25);
			this.ClientNoLabel.SetBounds(170, 38, 70, 21);
			this.tb_clientNo.SetBounds(246, 38, 110, 21);
			this.gb1.Dock = System.Windows.Forms.DockStyle.Top;
			this.gb1.Height = 38;
			this.gb2.Dock = System.Windows.Forms.DockStyle.Top;
			this.gb2.Height = 98;
			this.Controls.AddRange(new System.Windows.Forms.Control[] { this.gb2, this.gb1, this.tb_name, this.label1, this.txtBillTypeLabel, this.tb_height, this.label3, this.label47, this.tb_phone, this.mdtp_birthday, this.btnCanlce, this.btnConfirm, this.ClientNoLabel, this.tb_clientNo });
			this.label2.SetBounds(8, 8, 70, 21);
			this.tb_weight.SetBounds(84, 8, 80, 21);
			this.label4.SetBounds(170, 8, 70, 21);
			this.tb_idCard.SetBounds(246, 8, 110, 21);
			this.label5.SetBounds(362, 8, 70, 21);
			this.tb_doctor.SetBounds(438, 8, 110, 21);
			this.label6.SetBounds(554, 8, 70, 21);
			this.label7.SetBounds(630, 8, 70, 21);
			this.tb_job.SetBounds(8, 38, 110, 21);
			this.tb_address.SetBounds(124, 38, 110, 21);
			this.label8.SetBounds(240, 38, 70, 21);
			this.label9.SetBounds(316, 38, 70, 21);
			this.tb_conDoctorA.SetBounds(392, 38, 110, 21);
			this.label10.SetBounds(508, 38, 70, 21);
			this.tb_age.SetBounds(584, 38, 80, 21);
			this.label12.SetBounds(670, 38, 70, 21);
			this.btn查询客户资料.SetBounds(8, 68, 75, 25);
			this.gb2.Controls.AddRange(new System.Windows.Forms.Control[] { this.label2, this.tb_weight, this.label4, this.tb_idCard, this.label5, this.tb_doctor, this.label6, this.label7, this.tb_job, this.tb_address, this.label8, this.label9, this.tb_conDoctorA, this.label10, this.tb_age, this.label12, this.btn查询客户资料 });
			this.btnCanlce.Click += this.btnCanlce_Click;
			this.Text = "营销患者编辑";
			this.ClientSize = new System.Drawing.Size(640, 420);
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		}
	}
}
