using System.Windows.Forms;

namespace ZnCfgl.YX
{
	partial class Frm营销患者编辑
	{
		private void InitializeComponent()
		{
			this.gb1 = new GroupBox();
			this.ClientNoLabel = new Label();
			this.tb_clientNo = new TorbeTro.MyControl.MyTextBox();
			this.label1 = new Label();
			this.tb_name = new TorbeTro.MyControl.MyTextBox();
			this.btn查询客户资料 = new Button();
			this.label2 = new Label();
			this.tb_age = new TorbeTro.MyControl.MyTextNumBox();
			this.label3 = new Label();
			this.mdtp_birthday = new TorbeTro.MyControl.MyDateTimePicker();
			this.label4 = new Label();
			this.tb_phone = new TorbeTro.MyControl.MyTextBox();
			this.label5 = new Label();
			this.tb_idCard = new TorbeTro.MyControl.MyTextBox();
			this.label6 = new Label();
			this.tb_height = new TorbeTro.MyControl.MyTextBox();
			this.label7 = new Label();
			this.tb_weight = new TorbeTro.MyControl.MyTextNumBox();
			this.label8 = new Label();
			this.tb_job = new TorbeTro.MyControl.MyTextBox();
			this.label9 = new Label();
			this.tb_address = new TorbeTro.MyControl.MyTextBox();
			this.label10 = new Label();
			this.tb_doctor = new TorbeTro.MyControl.MyTextBox();
			this.btnConfirm = new Button();
			this.btnCanlce = new Button();
			this.ClientNoLabel.Text = "客户编号"; this.label1.Text = "姓名"; this.label2.Text = "年龄"; this.label3.Text = "出生日期"; this.label4.Text = "电话";
			this.label5.Text = "身份证号"; this.label6.Text = "身高"; this.label7.Text = "体重"; this.label8.Text = "职业"; this.label9.Text = "地址"; this.label10.Text = "医生";
			Label[] labels = { this.ClientNoLabel, this.label1, this.label2, this.label3, this.label4, this.label5, this.label6, this.label7, this.label8, this.label9, this.label10 };
			Control[] boxes = { this.tb_clientNo, this.tb_name, this.tb_age, this.mdtp_birthday, this.tb_phone, this.tb_idCard, this.tb_height, this.tb_weight, this.tb_job, this.tb_address, this.tb_doctor };
			for (int i = 0; i < labels.Length; i++)
			{
				labels[i].SetBounds(12, 22 + i * 28, 64, 21);
				boxes[i].SetBounds(80, 19 + i * 28, 170, 21);
			}
			this.btn查询客户资料.Text = "挂号病人";
			this.btn查询客户资料.SetBounds(256, 45, 76, 25);
			this.btn查询客户资料.Click += this.FromRegistration_Click;
			this.gb1.Text = "营销患者";
			this.gb1.SetBounds(8, 4, 340, 336);
			this.gb1.Controls.AddRange(labels);
			this.gb1.Controls.AddRange(boxes);
			this.gb1.Controls.Add(this.btn查询客户资料);
			this.btnConfirm.Text = "保存";
			this.btnConfirm.SetBounds(180, 348, 75, 27);
			this.btnConfirm.Click += this.btnConfirm_Click;
			this.btnCanlce.Text = "取消";
			this.btnCanlce.SetBounds(265, 348, 75, 27);
			this.btnCanlce.Click += this.btnCanlce_Click;
			this.Controls.AddRange(new Control[] { this.gb1, this.btnConfirm, this.btnCanlce });
			this.Text = "营销患者";
			this.ClientSize = new System.Drawing.Size(356, 386);
			this.StartPosition = FormStartPosition.CenterParent;
		}
	}
}
