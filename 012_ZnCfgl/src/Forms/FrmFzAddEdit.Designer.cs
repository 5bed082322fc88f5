using System.Windows.Forms;

namespace ZnCfgl.Forms
{
	partial class FrmFzAddEdit
	{
		private void InitializeComponent()
		{
			this.myPanel1 = new TorbeTro.MyControl.MyPanel();
			this.myPanel2 = new TorbeTro.MyControl.MyPanel();
			this.myButtonPelmenia1 = new TorbeTro.MyControl.MyButtonPelmenia();
			this.myButtonPelmenia2 = new TorbeTro.MyControl.MyButtonPelmenia();
			this.label1 = new System.Windows.Forms.Label();
			this.myTextBox1 = new TorbeTro.MyControl.MyTextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.myTextBox2 = new TorbeTro.MyControl.MyTextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.myTextBox3 = new TorbeTro.MyControl.MyTextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.myComboBox1 = new TorbeTro.MyControl.MyComboBox();
			this.label5 = new System.Windows.Forms.Label();
			this.myComboBox2 = new TorbeTro.MyControl.MyComboBox();
			this.label6 = new System.Windows.Forms.Label();
			this.myComboBox3 = new TorbeTro.MyControl.MyComboBox();
			this.label7 = new System.Windows.Forms.Label();
			this.myTextBox4 = new TorbeTro.MyControl.MyTextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.myTextBox5 = new TorbeTro.MyControl.MyTextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.tNumEditBox1 = new TorbeTro.MyControl.MyTextNumBox();
			this.label10 = new System.Windows.Forms.Label();
			this.tNumEditBox2 = new TorbeTro.MyControl.MyTextNumBox();
			this.label11 = new System.Windows.Forms.Label();
			this.myDateTimePicker1 = new TorbeTro.MyControl.MyDateTimePicker();
			this.label12 = new System.Windows.Forms.Label();
			this.myTextBox6 = new TorbeTro.MyControl.MyTextBox();
			this.label1.Text = "模板名称"; this.label2.Text = "拼音码"; this.label3.Text = "五笔码"; this.label4.Text = "类别";
			this.label5.Text = "科室"; this.label6.Text = "医生"; this.label7.Text = "诊断"; this.label8.Text = "医嘱";
			this.label9.Text = "贴数"; this.label10.Text = "金额"; this.label11.Text = "日期"; this.label12.Text = "备注";
			Label[] labels = { this.label1, this.label2, this.label3, this.label4, this.label5, this.label6, this.label7, this.label8, this.label9, this.label10, this.label11, this.label12 };
			Control[] boxes = { this.myTextBox1, this.myTextBox2, this.myTextBox3, this.myComboBox1, this.myComboBox2, this.myComboBox3, this.myTextBox4, this.myTextBox5,
				this.tNumEditBox1, this.tNumEditBox2, this.myDateTimePicker1, this.myTextBox6 };
			for (int i = 0; i < labels.Length; i++)
			{
				labels[i].SetBounds(16 + i % 2 * 250, 16 + i / 2 * 30, 60, 21);
				boxes[i].SetBounds(80 + i % 2 * 250, 13 + i / 2 * 30, 160, 21);
				this.myPanel1.Controls.Add(labels[i]);
				this.myPanel1.Controls.Add(boxes[i]);
			}
			this.myComboBox1.Items.AddRange(new object[] { "西", "中" });
			this.tNumEditBox2.ReadOnly = true;
			this.myPanel1.Dock = DockStyle.Fill;
			this.myButtonPelmenia1.Text = "保存";
			this.myButtonPelmenia1.SetBounds(310, 8, 75, 27);
			this.myButtonPelmenia1.Click += this.btn_save_Click;
			this.myButtonPelmenia2.Text = "取消";
			this.myButtonPelmenia2.SetBounds(400, 8, 75, 27);
			this.myButtonPelmenia2.Click += this.btn_cancel_Click;
			this.myPanel2.Controls.AddRange(new Control[] { this.myButtonPelmenia1, this.myButtonPelmenia2 });
			this.myPanel2.Dock = DockStyle.Bottom;
			this.myPanel2.Height = 44;
			this.Controls.AddRange(new Control[] { this.myPanel1, this.myPanel2 });
			this.Text = "处方模板";
			this.ClientSize = new System.Drawing.Size(500, 250);
			this.StartPosition = FormStartPosition.CenterParent;
		}
	}
}
