namespace valvalio.frm;

partial class FrmCheckSelect
{
	private void InitializeComponent()
	{
		this.myPanel2 = new TorbeTro.MyControl.MyPanel();
		this.radioButton1 = new System.Windows.Forms.RadioButton();
		this.radioButton2 = new System.Windows.Forms.RadioButton();
		this.radioButton3 = new System.Windows.Forms.RadioButton();
		this.myPanel1 = new TorbeTro.MyControl.MyPanel();
		this.myButtonPelmenia1 = new TorbeTro.MyControl.MyButtonPelmenia();
		this.myButtonPelmenia2 = new TorbeTro.MyControl.MyButtonPelmenia();
		this.radioButton1.SetBounds(20, 12, 200, 22);
		this.radioButton2.SetBounds(20, 40, 200, 22);
		this.radioButton3.SetBounds(20, 68, 200, 22);
		this.myPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
		this.myPanel2.AutoScroll = true;
		this.myPanel2.Scroll += new System.Windows.Forms.ScrollEventHandler(this.myPanel2_Scroll);
		this.myPanel2.Controls.AddRange(new System.Windows.Forms.Control[] { this.radioButton1, this.radioButton2, this.radioButton3 });
		this.myButtonPelmenia1.Text = "确定";
		this.myButtonPelmenia1.SetBounds(70, 6, 70, 27);
		this.myButtonPelmenia2.Text = "取消";
		this.myButtonPelmenia2.SetBounds(150, 6, 70, 27);
		this.myButtonPelmenia2.Click += new System.EventHandler(this.myButtonPelmenia2_Click);
		this.myPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
		this.myPanel1.Height = 40;
		this.myPanel1.Controls.Add(this.myButtonPelmenia1);
		this.myPanel1.Controls.Add(this.myButtonPelmenia2);
		this.Controls.Add(this.myPanel2);
		this.Controls.Add(this.myPanel1);
		this.Text = "选择";
		this.ClientSize = new System.Drawing.Size(240, 150);
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
	}
}
