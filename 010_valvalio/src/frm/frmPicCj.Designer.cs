namespace valvalio.frm
{
	partial class FrmPicCj
	{
		private void InitializeComponent()
		{
			this.myPanel1 = new TorbeTro.MyControl.MyPanel();
			this.videoSourcePlayer1 = new AForge.Controls.VideoSourcePlayer();
			this.panel1 = new System.Windows.Forms.Panel();
			this.myPanel2 = new TorbeTro.MyControl.MyPanel();
			this.label1 = new System.Windows.Forms.Label();
			this.comboBoxDevices = new TorbeTro.MyControl.MyComboBox();
			this.buttonCapture = new TorbeTro.MyControl.MyButtonPelmenia();
			this.buttonOk = new TorbeTro.MyControl.MyButtonPelmenia();
			this.buttonClose = new TorbeTro.MyControl.MyButtonPelmenia();
			this.videoSourcePlayer1.SetBounds(5, 5, 320, 240);
			this.panel1.SetBounds(330, 5, 320, 240);
			this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.myPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.myPanel1.Controls.Add(this.videoSourcePlayer1);
			this.myPanel1.Controls.Add(this.panel1);
			this.label1.Text = "摄像头";
			this.label1.SetBounds(5, 11, 50, 18);
			this.comboBoxDevices.SetBounds(58, 8, 200, 21);
			this.comboBoxDevices.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxDevices.SelectedIndexChanged += new System.EventHandler(this.comboBoxDevices_SelectedIndexChanged);
			this.buttonCapture.Text = "拍照";
			this.buttonCapture.SetBounds(420, 5, 70, 27);
			this.buttonCapture.Click += new System.EventHandler(this.buttonCapture_Click);
			this.buttonOk.Text = "确定";
			this.buttonOk.SetBounds(495, 5, 70, 27);
			this.buttonOk.Click += (s, e) => DialogResult = RunFileName == null ? System.Windows.Forms.DialogResult.None : System.Windows.Forms.DialogResult.OK;
			this.buttonClose.Text = "关闭";
			this.buttonClose.SetBounds(570, 5, 70, 27);
			this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.myPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.myPanel2.Height = 38;
			this.myPanel2.Controls.AddRange(new System.Windows.Forms.Control[] { this.label1, this.comboBoxDevices, this.buttonCapture, this.buttonOk, this.buttonClose });
			this.Controls.Add(this.myPanel1);
			this.Controls.Add(this.myPanel2);
			this.Text = "拍照";
			this.CancelButton = this.buttonClose;
			this.ClientSize = new System.Drawing.Size(655, 290);
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Load += new System.EventHandler(this.FrmPicCj_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmPicCj_FormClosing);
		}
	}
}
