using TorbeTro.MyControl;

namespace ZnYsbhq.Frm
{
  partial class FrmYsmxEdit
  {
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null)) components.Dispose();
      base.Dispose(disposing);
    }

    void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
      this.toolStrip1 = new System.Windows.Forms.ToolStrip();
      this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
      this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
      this.myPanel1 = new MyPanel();
      this.label1 = new System.Windows.Forms.Label();
      this.myComboBox1 = new MyComboBox();
      this.label3 = new System.Windows.Forms.Label();
      this.myNumericUpDown1 = new MyNumericUpDown();
      this.myPanel2 = new MyPanel();
      this.label2 = new System.Windows.Forms.Label();
      this.myTextBox1 = new MyTextBox();
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.myC1FlexGrid1 = new MyC1FlexGrid();
      this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripButton1, this.toolStripButton2 });
      this.toolStripButton1.Text = "保存";
      this.toolStripButton1.Click += new System.EventHandler(this.BtnSave_Click);
      this.toolStripButton2.Text = "退出";
      this.toolStripButton2.Click += new System.EventHandler(this.BtnSaveAndExit_Click);
      this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
      this.myPanel1.Height = 36;
      this.myPanel1.Controls.AddRange(new System.Windows.Forms.Control[] { this.label1, this.myComboBox1, this.label3, this.myNumericUpDown1 });
      this.label1.Location = new System.Drawing.Point(10, 10);
      this.label1.Size = new System.Drawing.Size(40, 20);
      this.label1.Text = "类别";
      this.myComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.myComboBox1.Location = new System.Drawing.Point(55, 6);
      this.myComboBox1.Size = new System.Drawing.Size(180, 25);
      this.label3.Location = new System.Drawing.Point(250, 10);
      this.label3.Size = new System.Drawing.Size(40, 20);
      this.label3.Text = "排序";
      this.myNumericUpDown1.Location = new System.Drawing.Point(295, 6);
      this.myNumericUpDown1.Size = new System.Drawing.Size(70, 25);
      this.myNumericUpDown1.Maximum = 9999;
      this.myPanel2.Dock = System.Windows.Forms.DockStyle.Top;
      this.myPanel2.Height = 36;
      this.myPanel2.Controls.Add(this.label2);
      this.myPanel2.Controls.Add(this.myTextBox1);
      this.label2.Location = new System.Drawing.Point(10, 10);
      this.label2.Size = new System.Drawing.Size(40, 20);
      this.label2.Text = "标题";
      this.myTextBox1.Location = new System.Drawing.Point(55, 6);
      this.myTextBox1.Size = new System.Drawing.Size(310, 25);
      this.toolTip1.SetToolTip(this.myTextBox1, "记录在目录中显示的名称");
      this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.groupBox1.Text = "内容";
      this.groupBox1.Controls.Add(this.myC1FlexGrid1);
      this.myC1FlexGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ClientSize = new System.Drawing.Size(400, 360);
      this.Controls.Add(this.groupBox1);
      this.Controls.Add(this.myPanel2);
      this.Controls.Add(this.myPanel1);
      this.Controls.Add(this.toolStrip1);
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "隐私记录";
      this.Load += new System.EventHandler(this.FrmYsmxEdit_Load);
    }
  }
}
