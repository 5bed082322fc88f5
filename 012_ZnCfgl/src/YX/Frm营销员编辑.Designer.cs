using System.Windows.Forms;

namespace ZnCfgl.YX
{
	partial class Frm营销员编辑
	{
		private void InitializeComponent()
		{
			this.lblName = new Label();
			this.txtName = new TorbeTro.MyControl.MyTextBox();
			this.label1 = new Label();
			this.cb_no = new TorbeTro.MyControl.MyComboBox();
			this.label2 = new Label();
			this.cb_sex = new TorbeTro.MyControl.MyComboBox();
			this.label3 = new Label();
			this.mdtp_brth = new TorbeTro.MyControl.MyDateTimePicker();
			this.label4 = new Label();
			this.tb_contactPhone = new TorbeTro.MyControl.MyTextBox();
			this.label5 = new Label();
			this.tb_deptName = new TorbeTro.MyControl.MyTextBox();
			this.label6 = new Label();
			this.cb_state = new TorbeTro.MyControl.MyComboBox();
			this.label7 = new Label();
			this.tb_planPay = new TorbeTro.MyControl.MyTextBox();
			this.label8 = new Label();
			this.myDateTimePicker1 = new TorbeTro.MyControl.MyDateTimePicker();
			this.label1419 = new Label();
			this.tb_todayPtCount = new TorbeTro.MyControl.MyTextBox();
			this.label2524 = new Label();
			this.tb_remark = new TorbeTro.MyControl.MyTextBox();
			this.btnConfirm = new Button();
			this.btnCanlce = new Button();
			this.lblName.Text = "姓名"; this.label1.Text = "编号"; this.label2.Text = "性别"; this.label3.Text = "出生日期"; this.label4.Text = "电话";
			this.label5.Text = "科室"; this.label6.Text = "状态"; this.label7.Text = "提成比例%"; this.label8.Text = "入职日期"; this.label1419.Text = "营销患者数";
			this.label2524.Text = "备注";
			Label[] labels = { this.lblName, this.label1, this.label2, this.label3, this.label4, this.label5, this.label6, this.label7, this.label8, this.label1419, this.label2524 };
			Control[] boxes = { this.txtName, this.cb_no, this.cb_sex, this.mdtp_brth, this.tb_contactPhone, this.tb_deptName, this.cb_state, this.tb_planPay, this.myDateTimePicker1, this.tb_todayPtCount, this.tb_remark };
			for (int i = 0; i < labels.Length; i++)
			{
				labels[i].SetBounds(16, 16 + i * 28, 70, 21);
				boxes[i].SetBounds(90, 13 + i * 28, 180, 21);
			}
			this.cb_sex.Items.AddRange(new object[] { "男", "女" });
			this.cb_state.Items.AddRange(new object[] { "在职", "离职" });
			this.tb_todayPtCount.ReadOnly = true;
			this.btnConfirm.Text = "保存";
			this.btnConfirm.SetBounds(110, 328, 75, 27);
			this.btnConfirm.Click += this.btnConfirm_Click;
			this.btnCanlce.Text = "取消";
			this.btnCanlce.SetBounds(195, 328, 75, 27);
			this.btnCanlce.Click += this.btnCanlce_Click;
			this.Controls.AddRange(labels);
			this.Controls.AddRange(boxes);
			this.Controls.AddRange(new Control[] { this.btnConfirm, this.btnCanlce });
			this.Text = "营销员";
			this.ClientSize = new System.Drawing.Size(290, 366);
			this.StartPosition = FormStartPosition.CenterParent;
		}
	}
}
