using System.Windows.Forms;

namespace ZnCfgl.Forms
{
	partial class Frm初复诊选择
	{
		private void InitializeComponent()
		{
			this.rdb复诊 = new System.Windows.Forms.RadioButton();
			this.rdb初诊 = new System.Windows.Forms.RadioButton();
			this.label14 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.panel4 = new TorbeTro.MyControl.MyPanel();
			this.btnCancel = new TorbeTro.MyControl.MyButtonPelmenia();
			this.btnSave = new TorbeTro.MyControl.MyButtonPelmenia();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.label1.Text = "病人";
			this.label1.SetBounds(16, 14, 250, 21);
			this.rdb初诊.Text = "初诊";
			this.rdb初诊.SetBounds(30, 28, 80, 24);
			this.rdb复诊.Text = "复诊";
			this.rdb复诊.SetBounds(130, 28, 80, 24);
			this.groupBox1.Text = "本次就诊";
			this.groupBox1.SetBounds(16, 40, 250, 70);
			this.groupBox1.Controls.AddRange(new Control[] { this.rdb初诊, this.rdb复诊 });
			this.btnSave.Text = "保存";
			this.btnSave.SetBounds(100, 8, 75, 27);
			this.btnSave.Click += this.BtnSave_Click;
			this.btnCancel.Text = "取消";
			this.btnCancel.SetBounds(190, 8, 75, 27);
			this.btnCancel.Click += (s, e) => this.Close();
			this.panel4.Controls.AddRange(new Control[] { this.btnSave, this.btnCancel });
			this.panel4.Dock = DockStyle.Bottom;
			this.panel4.Height = 44;
			this.Controls.AddRange(new Control[] { this.label1, this.groupBox1, this.panel4 });
			this.Text = "初复诊选择";
			this.ClientSize = new System.Drawing.Size(284, 170);
			this.StartPosition = FormStartPosition.CenterParent;
		}
	}
}
