namespace valvalio.frm;

partial class FrmSxQuery
{
	private void InitializeComponent()
	{
		this.myPanel1 = new TorbeTro.MyControl.MyPanel();
		this.myComboBox1 = new TorbeTro.MyControl.MyComboBox();
		this.myComboBox2 = new TorbeTro.MyControl.MyComboBox();
		this.myComboBox3 = new TorbeTro.MyControl.MyComboBox();
		this.myButtonPelmenia1 = new TorbeTro.MyControl.MyButtonPelmenia();
		this.myButtonPelmenia2 = new TorbeTro.MyControl.MyButtonPelmenia();
		this.myButtonPelmenia3 = new TorbeTro.MyControl.MyButtonPelmenia();
		this.myButtonPelmenia4 = new TorbeTro.MyControl.MyButtonPelmenia();
		this.editDataGridView1 = new BraraRen.MyContral.EditDataGridView();
		this.myComboBox1.SetBounds(8, 9, 130, 21);
		this.myComboBox2.SetBounds(143, 9, 60, 21);
		this.myComboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.myComboBox3.SetBounds(208, 9, 55, 21);
		this.myComboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		System.Windows.Forms.Button[] b = { this.myButtonPelmenia1, this.myButtonPelmenia2, this.myButtonPelmenia3, this.myButtonPelmenia4 };
		string[] t = { "添加", "删除", "确定", "取消" };
		for (int i = 0; i < 4; i++)
		{
			b[i].Text = t[i];
			b[i].SetBounds(270 + i * 60, 6, 55, 27);
		}
		this.myButtonPelmenia4.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
		this.myPanel1.Height = 40;
		this.myPanel1.Controls.AddRange(new System.Windows.Forms.Control[] { this.myComboBox1, this.myComboBox2, this.myComboBox3, this.myButtonPelmenia1, this.myButtonPelmenia2, this.myButtonPelmenia3, this.myButtonPelmenia4 });
		this.editDataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
		this.editDataGridView1.AllowUserToAddRows = false;
		this.Controls.Add(this.editDataGridView1);
		this.Controls.Add(this.myPanel1);
		this.CancelButton = this.myButtonPelmenia4;
		this.ClientSize = new System.Drawing.Size(520, 300);
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
	}
}
