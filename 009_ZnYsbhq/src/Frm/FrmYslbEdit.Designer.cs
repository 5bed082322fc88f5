namespace ZnYsbhq.Frm
{
  partial class FrmYslbEdit
  {
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null)) components.Dispose();
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
      this.toolStrip1 = new System.Windows.Forms.ToolStrip();
      this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
      this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
      this.myPanel1 = new TorbeTro.MyControl.MyPanel();
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.label1 = new System.Windows.Forms.Label();
      this.myTextBox1 = new TorbeTro.MyControl.MyTextBox();
      this.label2 = new System.Windows.Forms.Label();
      this.myTextBox2 = new TorbeTro.MyControl.MyTextBox();
      this.label3 = new System.Windows.Forms.Label();
      this.myTextBox3 = new TorbeTro.MyControl.MyTextBox();
      this.label4 = new System.Windows.Forms.Label();
      this.myNumericUpDown1 = new TorbeTro.MyControl.MyNumericUpDown();
      this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripButton1, this.toolStripButton2 });
      this.toolStripButton1.Text = "保存";
      this.toolStripButton1.Click += new System.EventHandler(this.btnSave_Click);
      this.toolStripButton2.Text = "退出";
      this.toolStripButton2.Click += new System.EventHandler(this.btnExit_Click);
      this.myPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.myPanel1.Controls.Add(this.groupBox1);
      this.groupBox1.Text = "隐私类别";
      this.groupBox1.Location = new System.Drawing.Point(10, 5);
      this.groupBox1.Size = new System.Drawing.Size(330, 160);
      this.groupBox1.Controls.AddRange(new System.Windows.Forms.Control[] { this.label1, this.myTextBox1, this.label2, this.myTextBox2, this.label3, this.myTextBox3, this.label4, this.myNumericUpDown1 });
      this.label1.Location = new System.Drawing.Point(15, 28);
      this.label1.Size = new System.Drawing.Size(70, 20);
      this.label1.Text = "类别编码";
      this.myTextBox1.Location = new System.Drawing.Point(90, 25);
      this.myTextBox1.Size = new System.Drawing.Size(220, 25);
      this.label2.Location = new System.Drawing.Point(15, 60);
      this.label2.Size = new System.Drawing.Size(70, 20);
      this.label2.Text = "类别名称";
      this.myTextBox2.Location = new System.Drawing.Point(90, 57);
      this.myTextBox2.Size = new System.Drawing.Size(220, 25);
      this.label3.Location = new System.Drawing.Point(15, 92);
      this.label3.Size = new System.Drawing.Size(70, 20);
      this.label3.Text = "备注";
      this.myTextBox3.Location = new System.Drawing.Point(90, 89);
      this.myTextBox3.Size = new System.Drawing.Size(220, 25);
      this.label4.Location = new System.Drawing.Point(15, 124);
      this.label4.Size = new System.Drawing.Size(70, 20);
      this.label4.Text = "排序";
      this.myNumericUpDown1.Location = new System.Drawing.Point(90, 121);
      this.myNumericUpDown1.Size = new System.Drawing.Size(80, 25);
      this.myNumericUpDown1.Maximum = 9999;
      this.toolTip1.SetToolTip(this.myNumericUpDown1, "类别在目录中的顺序");
      this.ClientSize = new System.Drawing.Size(350, 205);
      this.Controls.Add(this.myPanel1);
      this.Controls.Add(this.toolStrip1);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "隐私类别";
      this.Load += new System.EventHandler(this.FrmYslbEdit_Load);
    }
  }
}
