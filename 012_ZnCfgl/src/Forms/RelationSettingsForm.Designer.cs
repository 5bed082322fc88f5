using System;
using System.ComponentModel;
using System.Windows.Forms;
using TorbeTro.MyControl;
using valvalio.MyClass;

namespace ZnCfgl.Forms
{
	partial class RelationSettingsForm
	{
		private void InitializeComponent()
		{
			this.myPanel2 = new TorbeTro.MyControl.MyPanel();
			this.myPanel3 = new TorbeTro.MyControl.MyPanel();
			this.btnCancel = new TorbeTro.MyControl.MyButtonPelmenia();
			this.btnConfirm = new TorbeTro.MyControl.MyButtonPelmenia();
			this.MyPanel1 = new TorbeTro.MyControl.MyPanel();
			this.MyPanel2 = new TorbeTro.MyControl.MyPanel();
			this.cb正常选中 = new System.Windows.Forms.CheckBox();
			this.cb不可选 = new System.Windows.Forms.CheckBox();
			this.cb替代 = new System.Windows.Forms.CheckBox();
			this.cb本次禁用 = new System.Windows.Forms.CheckBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.btnCancel.Text = "取消";
			this.btnConfirm.Text = "确定";
			this.cb正常选中.Text = "正常选中";
			this.cb不可选.Text = "不可选";
			this.cb替代.Text = "替代";
			this.cb本次禁用.Text = "本次禁用";
			this.label2.AutoSize = true;
			this.label1.AutoSize = true;
			this.label3.AutoSize = true;
			this.label4.AutoSize = true;
			this.label5.AutoSize = true;
			this.label6.AutoSize = true;
			this.myPanel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.myPanel2.Height = 38;
			this.myPanel3.Dock = System.Windows.Forms.DockStyle.Top;
			this.myPanel3.Height = 38;
			this.MyPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.MyPanel1.Height = 38;
			this.MyPanel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.MyPanel2.Height = 68;
			this.Controls.AddRange(new System.Windows.Forms.Control[] { this.MyPanel2, this.MyPanel1, this.myPanel3, this.myPanel2 });
			this.btnCancel.SetBounds(8, 8, 75, 25);
			this.btnConfirm.SetBounds(89, 8, 75, 25);
			this.myPanel3.Controls.AddRange(new System.Windows.Forms.Control[] { this.btnCancel, this.btnConfirm });
			this.cb正常选中.SetBounds(8, 8, 90, 21);
			this.cb不可选.SetBounds(104, 8, 90, 21);
			this.cb替代.SetBounds(200, 8, 90, 21);
			this.cb本次禁用.SetBounds(296, 8, 90, 21);
			this.label2.SetBounds(392, 8, 70, 21);
			this.label1.SetBounds(468, 8, 70, 21);
			this.label3.SetBounds(544, 8, 70, 21);
			this.label4.SetBounds(620, 8, 70, 21);
			this.label5.SetBounds(696, 8, 70, 21);
			this.label6.SetBounds(8, 38, 70, 21);
			this.MyPanel2.Controls.AddRange(new System.Windows.Forms.Control[] { this.cb正常选中, this.cb不可选, this.cb替代, this.cb本次禁用, this.label2, this.label1, this.label3, this.label4, this.label5, this.label6 });
			this.btnCancel.Click += this.btnCancel_Click;
			this.Text = "处方疗法关系设置";
			this.ClientSize = new System.Drawing.Size(640, 420);
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		}
	}
}
