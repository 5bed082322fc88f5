using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using TorbeTro.MyControl;
using TorbeTro.SelteVia;
using valvalio.MyClass;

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
			this.btnCancel.Text = "取消";
			this.btnSave.Text = "保存";
			this.label7.AutoSize = true;
			this.label1.AutoSize = true;
			this.myPanel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.myPanel2.Height = 38;
			this.myPanel3.Dock = System.Windows.Forms.DockStyle.Top;
			this.myPanel3.Height = 38;
			this.Controls.AddRange(new System.Windows.Forms.Control[] { this.myPanel3, this.myPanel2 });
			this.btnCancel.SetBounds(8, 8, 75, 25);
			this.btnSave.SetBounds(89, 8, 75, 25);
			this.tbxName.SetBounds(170, 8, 110, 21);
			this.label7.SetBounds(286, 8, 70, 21);
			this.tbxInit.SetBounds(362, 8, 110, 21);
			this.label1.SetBounds(478, 8, 70, 21);
			this.myPanel3.Controls.AddRange(new System.Windows.Forms.Control[] { this.btnCancel, this.btnSave, this.tbxName, this.label7, this.tbxInit, this.label1 });
			this.btnCancel.Click += this.btnCancel_Click;
			this.Text = "处方号编辑";
			this.ClientSize = new System.Drawing.Size(640, 420);
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		}
	}
}
