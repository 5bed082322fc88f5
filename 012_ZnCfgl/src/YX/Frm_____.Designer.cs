using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using TorbeTro.MyControl;
using MyZn = TorbeTro.SelteVia.ZnGeneral;
using TorbeTro.SelteVia;
using valvalio.MyClass;

namespace ZnCfgl.YX
{
	partial class Frm营销员编辑
	{
		private void InitializeComponent()
		{
			this.txtName = new MyTextBox();
			this.lblName = new Label();
			this.label1419 = new Label();
			this.label2524 = new Label();
			this.label4865 = new Label();
			this.label8838 = new Label();
			this.tb_contactPhone = new MyTextBox();
			this.tb_remark = new MyTextBox();
			this.label3403 = new Label();
			this.label1946 = new Label();
			this.tb_todayPtCount = new MyTextBox();
			this.tb_planPay = new MyTextBox();
			this.tb_deptName = new MyTextBox();
			this.cb_sex = new MyComboBox();
			this.cb_no = new MyComboBox();
			this.cb_state = new MyComboBox();
			this.mdtp_brth = new MyDateTimePicker();
			this.btnCanlce = new Button();
			this.btnConfirm = new Button();
			this.label1 = new Label();
			this.tb_term = new MyTextBox();
			this.myTextBox1 = new MyTextBox();
			this.label2 = new Label();
			this.label3 = new Label();
			this.label4 = new Label();
			this.label5 = new Label();
			this.label6 = new Label();
			this.label7 = new Label();
			this.label8 = new Label();
			this.myComboBox1 = new MyComboBox();
			this.myComboBox2 = new MyComboBox();
			this.myDateTimePicker1 = new MyDateTimePicker();
			this.lblName.AutoSize = true;
			this.label1419.AutoSize = true;
			this.label2524.AutoSize = true;
			this.label4865.AutoSize = true;
			this.label8838.AutoSize = true;
			this.label3403.AutoSize = true;
			this.label1946.AutoSize = true;
			this.btnConfirm.Text = "确定";
			this.label1.AutoSize = true;
			this.label2.AutoSize = true;
			this.label3.AutoSize = true;
			this.label4.AutoSize = true;
			this.label5.AutoSize = true;
			this.label6.AutoSize = true;
			this.label7.AutoSize = true;
			this.label8.AutoSize = true;
			this.txtName.SetBounds(8, 8, 110, 21);
			this.lblName.SetBounds(124, 8, 70, 21);
			this.label1419.SetBounds(200, 8, 70, 21);
			this.label2524.SetBounds(276, 8, 70, 21);
			this.label4865.SetBounds(352, 8, 70, 21);
			this.label8838.SetBounds(428, 8, 70, 21);
			this.tb_contactPhone.SetBounds(504, 8, 110, 21);
			this.tb_remark.SetBounds(620, 8, 110, 21);
			this.label3403.SetBounds(8, 38, 70, 21);
			this.label1946.SetBounds(84, 38, 70, 21);
			this.tb_todayPtCount.SetBounds(160, 38, 110, 21);
			this.tb_planPay.SetBounds(276, 38, 110, 21);
			this.tb_deptName.SetBounds(392, 38, 110, 21);
			this.cb_sex.SetBounds(508, 38, 110, 21);
			this.cb_no.SetBounds(624, 38, 110, 21);
			this.cb_state.SetBounds(8, 68, 110, 21);
			this.mdtp_brth.SetBounds(124, 68, 120, 21);
			this.btnCanlce.SetBounds(250, 68, 75, 25);
			this.btnConfirm.SetBounds(331, 68, 75, 25);
			this.label1.SetBounds(412, 68, 70, 21);
			this.tb_term.SetBounds(488, 68, 110, 21);
			this.myTextBox1.SetBounds(604, 68, 110, 21);
			this.label2.SetBounds(8, 98, 70, 21);
			this.label3.SetBounds(84, 98, 70, 21);
			this.label4.SetBounds(160, 98, 70, 21);
			this.label5.SetBounds(236, 98, 70, 21);
			this.label6.SetBounds(312, 98, 70, 21);
			this.label7.SetBounds(388, 98, 70, 21);
			this.label8.SetBounds(464, 98, 70, 21);
			this.myComboBox1.SetBounds(540, 98, 110, 21);
			this.myComboBox2.SetBounds(656, 98, 110, 21);
			this.myDateTimePicker1.SetBounds(8, 128, 120, 21);
			this.Controls.AddRange(new System.Windows.Forms.Control[] { this.txtName, this.lblName, this.label1419, this.label2524, this.label4865, this.label8838, this.tb_contactPhone, this.tb_remark, this.label3403, this.label1946, this.tb_todayPtCount, this.tb_planPay, this.tb_deptName, this.cb_sex, this.cb_no, this.cb_state, this.mdtp_brth, this.btnCanlce, this.btnConfirm, this.label1, this.tb_term, this.myTextBox1, this.label2, this.label3, this.label4, this.label5, this.label6, this.label7, this.label8, this.myComboBox1, this.myComboBox2, this.myDateTimePicker1 });
			this.btnCanlce.Click += this.btnCanlce_Click;
			this.Text = "营销员编辑";
			this.ClientSize = new System.Drawing.Size(640, 420);
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		}
	}
}
