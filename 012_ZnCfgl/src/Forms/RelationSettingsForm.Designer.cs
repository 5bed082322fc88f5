using System.Windows.Forms;

namespace ZnCfgl.Forms
{
	partial class RelationSettingsForm
	{
		private void InitializeComponent()
		{
			this.myPanel2 = new TorbeTro.MyControl.MyPanel();
			this.btnCancel = new TorbeTro.MyControl.MyButtonPelmenia();
			this.btnConfirm = new TorbeTro.MyControl.MyButtonPelmenia();
			this.cb正常选中 = new System.Windows.Forms.CheckBox();
			this.cb不可选 = new System.Windows.Forms.CheckBox();
			this.cb替代 = new System.Windows.Forms.CheckBox();
			this.cb本次禁用 = new System.Windows.Forms.CheckBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label1.Text = "开处方时，有疗法关系的药品：";
			this.label1.SetBounds(16, 12, 260, 21);
			this.cb正常选中.Text = "正常选中";
			this.cb不可选.Text = "不可选";
			this.cb替代.Text = "替代";
			this.cb本次禁用.Text = "本次禁用";
			CheckBox[] cbs = { this.cb正常选中, this.cb不可选, this.cb替代, this.cb本次禁用 };
			for (int i = 0; i < cbs.Length; i++) cbs[i].SetBounds(30, 40 + i * 26, 200, 22);
			this.btnConfirm.Text = "确定";
			this.btnConfirm.SetBounds(110, 8, 75, 27);
			this.btnConfirm.Click += this.btnConfirm_Click;
			this.btnCancel.Text = "取消";
			this.btnCancel.SetBounds(195, 8, 75, 27);
			this.btnCancel.Click += this.btnCancel_Click;
			this.myPanel2.Controls.AddRange(new Control[] { this.btnConfirm, this.btnCancel });
			this.myPanel2.Dock = DockStyle.Bottom;
			this.myPanel2.Height = 44;
			this.Controls.AddRange(cbs);
			this.Controls.AddRange(new Control[] { this.label1, this.myPanel2 });
			this.Text = "处方疗法关系设置";
			this.ClientSize = new System.Drawing.Size(290, 190);
			this.StartPosition = FormStartPosition.CenterParent;
		}
	}
}
