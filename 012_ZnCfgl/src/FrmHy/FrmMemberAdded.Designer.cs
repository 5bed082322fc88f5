using System.Windows.Forms;

namespace ZnCfgl.FrmHy
{
	partial class FrmMemberAdded
	{
		private void InitializeComponent()
		{
			this.groupBox1 = new GroupBox();
			this.label1 = new Label();
			this.myTextBox1 = new TorbeTro.MyControl.MyTextBox();
			this.label2 = new Label();
			this.myTextBox2 = new TorbeTro.MyControl.MyTextBox();
			this.label3 = new Label();
			this.myComboBox1 = new TorbeTro.MyControl.MyComboBox();
			this.label4 = new Label();
			this.myDateTimePicker1 = new TorbeTro.MyControl.MyDateTimePicker();
			this.label5 = new Label();
			this.myTextBox3 = new TorbeTro.MyControl.MyTextBox();
			this.label6 = new Label();
			this.myTextBox4 = new TorbeTro.MyControl.MyTextBox();
			this.label7 = new Label();
			this.myDateTimePicker2 = new TorbeTro.MyControl.MyDateTimePicker();
			this.label8 = new Label();
			this.myTextNumBox1 = new TorbeTro.MyControl.MyTextNumBox();
			this.label9 = new Label();
			this.myTextBox5 = new TorbeTro.MyControl.MyTextBox();
			this.button1 = new Button();
			this.button2 = new Button();
			this.label1.Text = "会员卡号"; this.label2.Text = "姓名"; this.label3.Text = "性别"; this.label4.Text = "出生日期"; this.label5.Text = "电话";
			this.label6.Text = "地址"; this.label7.Text = "开卡日期"; this.label8.Text = "预存金额"; this.label9.Text = "备注";
			Label[] labels = { this.label1, this.label2, this.label3, this.label4, this.label5, this.label6, this.label7, this.label8, this.label9 };
			Control[] boxes = { this.myTextBox1, this.myTextBox2, this.myComboBox1, this.myDateTimePicker1, this.myTextBox3, this.myTextBox4, this.myDateTimePicker2, this.myTextNumBox1, this.myTextBox5 };
			for (int i = 0; i < labels.Length; i++)
			{
				labels[i].SetBounds(16, 24 + i * 30, 64, 21);
				boxes[i].SetBounds(84, 21 + i * 30, 200, 21);
			}
			this.myComboBox1.Items.AddRange(new object[] { "男", "女" });
			this.groupBox1.Text = "会员资料";
			this.groupBox1.SetBounds(10, 6, 300, 300);
			this.groupBox1.Controls.AddRange(labels);
			this.groupBox1.Controls.AddRange(boxes);
			this.button1.Text = "保存";
			this.button1.SetBounds(140, 316, 75, 27);
			this.button1.Click += this.Save_Click;
			this.button2.Text = "取消";
			this.button2.SetBounds(225, 316, 75, 27);
			this.button2.Click += this.tsBtnquit_Click;
			this.Controls.AddRange(new Control[] { this.groupBox1, this.button1, this.button2 });
			this.Text = "会员资料";
			this.ClientSize = new System.Drawing.Size(322, 356);
			this.StartPosition = FormStartPosition.CenterParent;
		}
	}
}
