using System.ComponentModel;
using System.Data;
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
			this.rdb复诊.Text = "复诊";
			this.rdb初诊.Text = "初诊";
			this.label14.AutoSize = true;
			this.label1.AutoSize = true;
			this.btnCancel.Text = "取消";
			this.btnSave.Text = "保存";
			this.rdb复诊.SetBounds(8, 8, 90, 21);
			this.rdb初诊.SetBounds(104, 8, 90, 21);
			this.label14.SetBounds(200, 8, 70, 21);
			this.label1.SetBounds(276, 8, 70, 21);
			this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel4.Height = 38;
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBox1.Height = 38;
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Height = 38;
			this.Controls.AddRange(new System.Windows.Forms.Control[] { this.panel1, this.groupBox1, this.panel4, this.rdb复诊, this.rdb初诊, this.label14, this.label1 });
			this.btnCancel.SetBounds(8, 8, 75, 25);
			this.btnSave.SetBounds(89, 8, 75, 25);
			this.panel4.Controls.AddRange(new System.Windows.Forms.Control[] { this.btnCancel, this.btnSave });
			this.Text = "初复诊选择";
			this.ClientSize = new System.Drawing.Size(640, 420);
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		}
	}
}
