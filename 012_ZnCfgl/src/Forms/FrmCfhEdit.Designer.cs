using System.Windows.Forms;

namespace ZnCfgl.Forms
{
	partial class FrmCfhEdit
	{
		private void InitializeComponent()
		{
			this.myPanel2 = new TorbeTro.MyControl.MyPanel();
			this.myPanel3 = new TorbeTro.MyControl.MyPanel();
			this.btnCancel = new TorbeTro.MyControl.MyButtonPelmenia();
			this.btnSave = new TorbeTro.MyControl.MyButtonPelmenia();
			this.tbxName = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.tbxInit = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label1.Text = "原处方号";
			this.label1.SetBounds(16, 20, 70, 21);
			this.tbxInit.SetBounds(90, 17, 160, 21);
			this.tbxInit.ReadOnly = true;
			this.label7.Text = "新处方号";
			this.label7.SetBounds(16, 52, 70, 21);
			this.tbxName.SetBounds(90, 49, 160, 21);
			this.myPanel2.Controls.AddRange(new Control[] { this.label1, this.tbxInit, this.label7, this.tbxName });
			this.myPanel2.Dock = DockStyle.Fill;
			this.btnSave.Text = "保存";
			this.btnSave.SetBounds(90, 8, 75, 27);
			this.btnSave.Click += this.btnSave_Click;
			this.btnCancel.Text = "取消";
			this.btnCancel.SetBounds(175, 8, 75, 27);
			this.btnCancel.Click += this.btnCancel_Click;
			this.myPanel3.Controls.AddRange(new Control[] { this.btnSave, this.btnCancel });
			this.myPanel3.Dock = DockStyle.Bottom;
			this.myPanel3.Height = 44;
			this.Controls.AddRange(new Control[] { this.myPanel2, this.myPanel3 });
			this.Text = "处方号编辑";
			this.ClientSize = new System.Drawing.Size(280, 136);
			this.StartPosition = FormStartPosition.CenterParent;
		}
	}
}
