using System.Windows.Forms;
using valvalio.MyContral;

namespace ZnCfgl.FrmQuery
{
	partial class FrmQueryFyxm
	{
		private void InitializeComponent()
		{
			this.panel1 = new TorbeTro.MyControl.MyPanel();
			this.button1 = new TorbeTro.MyControl.MyButtonPelmenia();
			this.button2 = new TorbeTro.MyControl.MyButtonPelmenia();
			this.dateRange1 = new Mydatetime05();
			this.panel3 = new TorbeTro.MyControl.MyPanel();
			this.radioButton1 = new RadioButton();
			this.radioButton2 = new RadioButton();
			this.radioButton3 = new RadioButton();
			this.label2 = new Label();
			this.textBox1 = new TorbeTro.MyControl.MyTextBox();
			this.label3 = new Label();
			this.comboBox1 = new TorbeTro.MyControl.MyComboBox();
			this.label4 = new Label();
			this.comboBox2 = new TorbeTro.MyControl.MyComboBox();
			this.splitContainer1 = new SplitContainer();
			this.mergeView1 = new BraraRen.MyContral.RowMergeView();
			this.grid1 = new BraraRen.MyContral.MyDataGridView();
			this.label1 = new Label();
			this.dateRange1.SetBounds(8, 4, 460, 30);
			this.button2.Text = "查询";
			this.button2.SetBounds(476, 6, 70, 25);
			this.button2.Click += this.Query_Click;
			this.button1.Text = "退出";
			this.button1.SetBounds(550, 6, 70, 25);
			this.button1.Click += this.Close_Click;
			this.panel1.Controls.AddRange(new Control[] { this.dateRange1, this.button2, this.button1 });
			this.panel1.Dock = DockStyle.Top;
			this.panel1.Height = 38;
			this.radioButton1.Text = "全部"; this.radioButton1.Checked = true; this.radioButton1.SetBounds(8, 6, 56, 22);
			this.radioButton2.Text = "药品"; this.radioButton2.SetBounds(66, 6, 56, 22);
			this.radioButton3.Text = "项目"; this.radioButton3.SetBounds(124, 6, 56, 22);
			this.label2.Text = "名称"; this.label2.SetBounds(190, 9, 36, 21); this.textBox1.SetBounds(228, 6, 110, 21);
			this.label3.Text = "科室"; this.label3.SetBounds(346, 9, 36, 21); this.comboBox1.SetBounds(384, 6, 100, 21);
			this.label4.Text = "医生"; this.label4.SetBounds(492, 9, 36, 21); this.comboBox2.SetBounds(530, 6, 100, 21);
			this.panel3.Controls.AddRange(new Control[] { this.radioButton1, this.radioButton2, this.radioButton3, this.label2, this.textBox1, this.label3, this.comboBox1, this.label4, this.comboBox2 });
			this.panel3.Dock = DockStyle.Top;
			this.panel3.Height = 34;
			foreach (DataGridView g in new DataGridView[] { this.mergeView1, this.grid1 })
			{
				g.Dock = DockStyle.Fill;
				g.ReadOnly = true;
				g.AllowUserToAddRows = false;
			}
			this.mergeView1.Scroll += this.mergeView1_Scroll;
			this.splitContainer1.Orientation = Orientation.Horizontal;
			this.splitContainer1.Dock = DockStyle.Fill;
			this.splitContainer1.Panel1.Controls.Add(this.mergeView1);
			this.splitContainer1.Panel2.Controls.Add(this.grid1);
			this.label1.Dock = DockStyle.Bottom;
			this.Controls.AddRange(new Control[] { this.splitContainer1, this.label1, this.panel3, this.panel1 });
			this.Text = "收费项目查询";
			this.ClientSize = new System.Drawing.Size(900, 600);
		}
	}
}
