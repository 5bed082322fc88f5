namespace valvalio.MyWords
{
	partial class InputFiel
	{
		private void InitializeComponent()
		{
			this.myPanel1 = new TorbeTro.MyControl.MyPanel();
			this.buttonOk = new TorbeTro.MyControl.MyButtonPelmenia();
			this.buttonCancel = new TorbeTro.MyControl.MyButtonPelmenia();
			this.listBox1 = new System.Windows.Forms.ListBox();
			this.listBox1.Sorted = true;
			foreach (object key in this.fieldTable.Keys) this.listBox1.Items.Add(key);
			this.listBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listBox1.DoubleClick += new System.EventHandler(this.listBox1_DoubleClick);
			this.buttonOk.Text = "确定";
			this.buttonOk.SetBounds(70, 6, 75, 26);
			this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
			this.buttonCancel.Text = "取消";
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.SetBounds(153, 6, 75, 26);
			this.myPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.myPanel1.Height = 38;
			this.myPanel1.Controls.AddRange(new System.Windows.Forms.Control[] { this.buttonOk, this.buttonCancel });
			this.Controls.Add(this.listBox1);
			this.Controls.Add(this.myPanel1);
			this.Text = "插入字段";
			this.AcceptButton = this.buttonOk;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(240, 200);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		}
	}
}
