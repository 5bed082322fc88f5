using System.Windows.Forms;

namespace ZnCfgl.Forms
{
	partial class FrmCfqColSet
	{
		private void InitializeComponent()
		{
			this.lbl选择 = new System.Windows.Forms.Label();
			this.lbl处方区 = new System.Windows.Forms.Label();
			this.rdbNF左 = new System.Windows.Forms.RadioButton();
			this.rdbNF中 = new System.Windows.Forms.RadioButton();
			this.rdbNF右 = new System.Windows.Forms.RadioButton();
			this.lbl开药人 = new System.Windows.Forms.Label();
			this.rdb开药左 = new System.Windows.Forms.RadioButton();
			this.rdb开药中 = new System.Windows.Forms.RadioButton();
			this.rdb开药右 = new System.Windows.Forms.RadioButton();
			this.lbl审核人 = new System.Windows.Forms.Label();
			this.rdb审核左 = new System.Windows.Forms.RadioButton();
			this.rdb审核中 = new System.Windows.Forms.RadioButton();
			this.rdb审核右 = new System.Windows.Forms.RadioButton();
			this.lbl配药人 = new System.Windows.Forms.Label();
			this.rdb配药左 = new System.Windows.Forms.RadioButton();
			this.rdb配药中 = new System.Windows.Forms.RadioButton();
			this.rdb配药右 = new System.Windows.Forms.RadioButton();
			this.lbl经治医生 = new System.Windows.Forms.Label();
			this.rdb经治医生左 = new System.Windows.Forms.RadioButton();
			this.rdb经治医生中 = new System.Windows.Forms.RadioButton();
			this.rdb经治医生右 = new System.Windows.Forms.RadioButton();
			this.lbl处方号1 = new System.Windows.Forms.Label();
			this.rdbKYR左 = new System.Windows.Forms.RadioButton();
			this.rdbKYR中 = new System.Windows.Forms.RadioButton();
			this.rdbKYR右 = new System.Windows.Forms.RadioButton();
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel2 = new System.Windows.Forms.Panel();
			this.panel4 = new System.Windows.Forms.Panel();
			this.panel5 = new System.Windows.Forms.Panel();
			this.panel6 = new System.Windows.Forms.Panel();
			this.panel31 = new System.Windows.Forms.Panel();
			this.buttonFrameConfirm = new TorbeTro.MyControl.ButtonFrame();
			this.buttonFrameCancel = new TorbeTro.MyControl.ButtonFrame();
			this.lbl选择.Text = "处方签上各项的位置：";
			this.lbl选择.SetBounds(16, 10, 240, 21);
			this.lbl处方区.Text = "处方区"; this.lbl开药人.Text = "开药人"; this.lbl审核人.Text = "审核人";
			this.lbl配药人.Text = "配药人"; this.lbl经治医生.Text = "经治医生"; this.lbl处方号1.Text = "处方号";
			Label[] labels = { this.lbl处方区, this.lbl开药人, this.lbl审核人, this.lbl配药人, this.lbl经治医生, this.lbl处方号1 };
			Panel[] panels = { this.panel2, this.panel4, this.panel5, this.panel6, this.panel31, this.panel1 };
			for (int i = 0; i < 6; i++)
			{
				RadioButton[] r = this.Row(i);
				r[0].Text = "左"; r[1].Text = "中"; r[2].Text = "右";
				for (int j = 0; j < 3; j++) r[j].SetBounds(j * 60, 0, 55, 22);
				panels[i].Controls.AddRange(r);
				labels[i].SetBounds(16, 42 + i * 28, 70, 21);
				panels[i].SetBounds(90, 39 + i * 28, 190, 24);
				this.Controls.Add(labels[i]);
				this.Controls.Add(panels[i]);
			}
			this.buttonFrameConfirm.Text = "确定";
			this.buttonFrameConfirm.SetBounds(110, 214, 75, 27);
			this.buttonFrameConfirm.Click += this.buttonFrameConfirm_Click;
			this.buttonFrameCancel.Text = "取消";
			this.buttonFrameCancel.SetBounds(195, 214, 75, 27);
			this.buttonFrameCancel.Click += this.buttonFrameCancel_Click;
			this.Controls.AddRange(new Control[] { this.lbl选择, this.buttonFrameConfirm, this.buttonFrameCancel });
			this.Text = "处方区域设置";
			this.ClientSize = new System.Drawing.Size(300, 256);
			this.StartPosition = FormStartPosition.CenterParent;
		}
	}
}
