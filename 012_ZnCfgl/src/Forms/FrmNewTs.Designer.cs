using System.Windows.Forms;

namespace ZnCfgl.Forms
{
	partial class FrmNewTs
	{
		private void InitializeComponent()
		{
			this.button1 = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.checkBox1 = new System.Windows.Forms.CheckBox();
			this.label1.Text = "当前处方已修改，尚未保存。";
			this.label2.Text = "新开处方将放弃这些修改，是否新开？";
			this.label1.SetBounds(20, 20, 300, 21);
			this.label2.SetBounds(20, 46, 300, 21);
			this.button1.Text = "确定";
			this.button1.DialogResult = DialogResult.OK;
			this.button1.SetBounds(140, 84, 75, 27);
			this.button2.Text = "取消";
			this.button2.SetBounds(225, 84, 75, 27);
			this.button2.Click += this.button2_Click;
			this.Controls.AddRange(new Control[] { this.label1, this.label2, this.button1, this.button2 });
			this.AcceptButton = this.button1;
			this.Text = "提示";
			this.ClientSize = new System.Drawing.Size(330, 126);
			this.StartPosition = FormStartPosition.CenterParent;
		}
	}
}
