using System.Windows.Forms;

namespace ZnCfgl.Forms
{
	partial class MzfyForm
	{
		private void InitializeComponent()
		{
			this.myPanel1 = new TorbeTro.MyControl.MyPanel();
			this.myButtonPelmenia1 = new TorbeTro.MyControl.MyButtonPelmenia();
			this.myButtonPelmenia2 = new TorbeTro.MyControl.MyButtonPelmenia();
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.dataGridView1 = new BraraRen.MyContral.MyDataGridView();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label41 = new System.Windows.Forms.Label();
			this.tNumEditBox1 = new TorbeTro.MyControl.MyTextNumBox();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.label1.Text = "病人"; this.label2.Text = "应收金额"; this.label3.Text = "优惠金额"; this.label41.Text = "实收金额";
			this.label1.SetBounds(12, 16, 70, 21); this.label4.SetBounds(86, 16, 150, 21);
			this.label2.SetBounds(12, 46, 70, 21); this.label5.SetBounds(86, 46, 150, 21);
			this.label3.SetBounds(12, 76, 70, 21); this.tNumEditBox1.SetBounds(86, 73, 100, 21);
			this.label41.SetBounds(12, 106, 70, 21); this.textBox1.SetBounds(86, 103, 100, 21);
			this.label6.SetBounds(12, 136, 224, 21);
			this.label5.Font = this.label6.Font = new System.Drawing.Font(this.Font.FontFamily, 11f, System.Drawing.FontStyle.Bold);
			this.tNumEditBox1.TextChanged += this.AmountChanged;
			this.textBox1.TextChanged += this.AmountChanged;
			this.splitContainer1.Panel2.Controls.AddRange(new Control[] { this.label1, this.label4, this.label2, this.label5, this.label3, this.tNumEditBox1, this.label41, this.textBox1, this.label6 });
			this.dataGridView1.Dock = DockStyle.Fill;
			this.dataGridView1.ReadOnly = true;
			this.dataGridView1.AllowUserToAddRows = false;
			this.splitContainer1.Panel1.Controls.Add(this.dataGridView1);
			this.splitContainer1.Dock = DockStyle.Fill;
			this.splitContainer1.SplitterDistance = 360;
			this.myButtonPelmenia1.Text = "结算";
			this.myButtonPelmenia1.SetBounds(420, 7, 75, 27);
			this.myButtonPelmenia1.Click += this.button20_Click;
			this.myButtonPelmenia2.Text = "取消";
			this.myButtonPelmenia2.SetBounds(505, 7, 75, 27);
			this.myButtonPelmenia2.Click += (s, e) => this.Close();
			this.myPanel1.Controls.AddRange(new Control[] { this.myButtonPelmenia1, this.myButtonPelmenia2 });
			this.myPanel1.Dock = DockStyle.Bottom;
			this.myPanel1.Height = 42;
			this.Controls.AddRange(new Control[] { this.splitContainer1, this.myPanel1 });
			this.Activated += this.SetFocusToInput;
			this.AcceptButton = this.myButtonPelmenia1;
			this.Text = "门诊收费";
			this.ClientSize = new System.Drawing.Size(620, 320);
			this.StartPosition = FormStartPosition.CenterParent;
		}
	}
}
