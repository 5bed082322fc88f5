namespace valvalio.frm;

partial class FrmAzCheckSelect
{
	private void InitializeComponent()
	{
		this.myPanel1 = new TorbeTro.MyControl.MyPanel();
		this.panel1 = new System.Windows.Forms.Panel();
		this.myPanel2 = new TorbeTro.MyControl.MyPanel();
		this.myButtonPelmenia1 = new TorbeTro.MyControl.MyButtonPelmenia();
		this.myButtonPelmenia2 = new TorbeTro.MyControl.MyButtonPelmenia();
		this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
		this.panel1.AutoScroll = true;
		this.myPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
		this.myPanel1.Controls.Add(this.panel1);
		this.myButtonPelmenia1.Text = "确定";
		this.myButtonPelmenia1.SetBounds(240, 6, 70, 27);
		this.myButtonPelmenia2.Text = "取消";
		this.myButtonPelmenia2.SetBounds(320, 6, 70, 27);
		this.myButtonPelmenia2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		this.myPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
		this.myPanel2.Height = 40;
		this.myPanel2.Controls.Add(this.myButtonPelmenia1);
		this.myPanel2.Controls.Add(this.myButtonPelmenia2);
		this.Controls.Add(this.myPanel1);
		this.Controls.Add(this.myPanel2);
		this.CancelButton = this.myButtonPelmenia2;
		this.ClientSize = new System.Drawing.Size(410, 260);
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
	}
}
