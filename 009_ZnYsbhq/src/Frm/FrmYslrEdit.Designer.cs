using TorbeTro.MyControl;

namespace ZnYsbhq.Frm
{
    partial class FrmYslrEdit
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
            this.myPanel1 = new MyPanel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.myTextBox1 = new MyTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.myTextBox5 = new MyTextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.myTextBox2 = new MyTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.myTextBox3 = new MyTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.myTextBox4 = new MyTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.myNumericUpDown1 = new MyNumericUpDown();
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripButton1, this.toolStripButton2 });
            this.toolStripButton1.Text = "保存";
            this.toolStripButton1.Click += new System.EventHandler(this.BtnSave_Click);
            this.toolStripButton2.Text = "退出";
            this.toolStripButton2.Click += new System.EventHandler(this.BtnClose_Click);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel1.Controls.Add(this.groupBox1);
            this.myPanel1.Controls.Add(this.groupBox2);
            this.groupBox1.Text = "隐私类别";
            this.groupBox1.Location = new System.Drawing.Point(10, 5);
            this.groupBox1.Size = new System.Drawing.Size(330, 90);
            this.groupBox1.Controls.AddRange(new System.Windows.Forms.Control[] { this.label1, this.myTextBox1, this.label6, this.myTextBox5 });
            this.label1.Location = new System.Drawing.Point(15, 25);
            this.label1.Size = new System.Drawing.Size(70, 20);
            this.label1.Text = "类别编码";
            this.myTextBox1.Location = new System.Drawing.Point(90, 22);
            this.myTextBox1.Size = new System.Drawing.Size(220, 25);
            this.myTextBox1.ReadOnly = true;
            this.label6.Location = new System.Drawing.Point(15, 57);
            this.label6.Size = new System.Drawing.Size(70, 20);
            this.label6.Text = "类别名称";
            this.myTextBox5.Location = new System.Drawing.Point(90, 54);
            this.myTextBox5.Size = new System.Drawing.Size(220, 25);
            this.myTextBox5.ReadOnly = true;
            this.groupBox2.Text = "类别项目";
            this.groupBox2.Location = new System.Drawing.Point(10, 100);
            this.groupBox2.Size = new System.Drawing.Size(330, 155);
            this.groupBox2.Controls.AddRange(new System.Windows.Forms.Control[] { this.label2, this.myTextBox2, this.label3, this.myTextBox3, this.label4, this.myTextBox4, this.label5, this.myNumericUpDown1 });
            this.label2.Location = new System.Drawing.Point(15, 25);
            this.label2.Size = new System.Drawing.Size(70, 20);
            this.label2.Text = "项目编码";
            this.myTextBox2.Location = new System.Drawing.Point(90, 22);
            this.myTextBox2.Size = new System.Drawing.Size(220, 25);
            this.label3.Location = new System.Drawing.Point(15, 57);
            this.label3.Size = new System.Drawing.Size(70, 20);
            this.label3.Text = "项目名称";
            this.myTextBox3.Location = new System.Drawing.Point(90, 54);
            this.myTextBox3.Size = new System.Drawing.Size(220, 25);
            this.label4.Location = new System.Drawing.Point(15, 89);
            this.label4.Size = new System.Drawing.Size(70, 20);
            this.label4.Text = "备注";
            this.myTextBox4.Location = new System.Drawing.Point(90, 86);
            this.myTextBox4.Size = new System.Drawing.Size(220, 25);
            this.label5.Location = new System.Drawing.Point(15, 121);
            this.label5.Size = new System.Drawing.Size(70, 20);
            this.label5.Text = "排序";
            this.myNumericUpDown1.Location = new System.Drawing.Point(90, 118);
            this.myNumericUpDown1.Size = new System.Drawing.Size(80, 25);
            this.myNumericUpDown1.Maximum = 9999;
            this.toolTip1.SetToolTip(this.myTextBox3, "记录中此项目的名称，如卡号、密码");
            this.ClientSize = new System.Drawing.Size(350, 295);
            this.Controls.Add(this.myPanel1);
            this.Controls.Add(this.toolStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "类别项目";
            this.Load += new System.EventHandler(this.FrmYslrEdit_Load);
            this.Shown += new System.EventHandler(this.FrmYslrEdit_Shown);
        }
    }
}
