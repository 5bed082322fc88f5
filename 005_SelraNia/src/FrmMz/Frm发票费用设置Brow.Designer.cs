using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using TorbeTro.MyControl;
using SelraNia.Properties;

namespace SelraNia.FrmMz
{
    partial class Frm发票费用设置Brow
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm发票费用设置Brow));
            this.myPanel1 = new Panel();
            this.myC1FlexGrid1 = new MyC1FlexGrid();
            this.myPanel2 = new MyPanel();
            this.button1 = new Button();
            this.label1 = new Label();
            this.textBox1 = new TextBox();
            this.toolStrip1 = new ToolStrip();
            this.myButtonPelmenia1 = new ToolStripButton();
            this.myButtonPelmenia2 = new ToolStripButton();
            this.myButtonPelmenia4 = new ToolStripButton();
            this.myButtonPelmenia5 = new ToolStripButton();
            this.myButtonPelmenia3 = new ToolStripButton();
            this.myPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid1)).BeginInit();
            this.myPanel2.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // myPanel1
            // 
            this.myPanel1.BackgroundImage = (Image)resources.GetObject("myPanel1.BackgroundImage");
            this.myPanel1.BackgroundImageLayout = ImageLayout.Stretch;
            this.myPanel1.Controls.Add(this.myC1FlexGrid1);
            this.myPanel1.Controls.Add(this.myPanel2);
            this.myPanel1.Controls.Add(this.toolStrip1);
            this.myPanel1.Dock = DockStyle.Fill;
            this.myPanel1.Location = new Point(0, 0);
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new Size(746, 538);
            this.myPanel1.TabIndex = 1;
            // 
            // myC1FlexGrid1
            // 
            this.myC1FlexGrid1.AutoClipboard = true;
            this.myC1FlexGrid1.BackColor = Color.White;
            this.myC1FlexGrid1.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this.myC1FlexGrid1.ClipboardCopyMode = ClipboardCopyModeEnum.DataOnly;
            this.myC1FlexGrid1.ColumnInfo = "3,1,0,0,0,100,Columns:";
            this.myC1FlexGrid1.Dock = DockStyle.Fill;
            this.myC1FlexGrid1.ForeColor = Color.Black;
            this.myC1FlexGrid1.HsComboBox = null;
            this.myC1FlexGrid1.KeyActionEnter = KeyActionEnum.MoveAcross;
            this.myC1FlexGrid1.KeyActionTab = KeyActionEnum.MoveDown;
            this.myC1FlexGrid1.Location = new Point(0, 69);
            this.myC1FlexGrid1.Name = "myC1FlexGrid1";
            this.myC1FlexGrid1.Rows.Count = 3;
            this.myC1FlexGrid1.Rows.DefaultSize = 20;
            this.myC1FlexGrid1.SelectionMode = SelectionModeEnum.Row;
            this.myC1FlexGrid1.Size = new Size(746, 469);
            this.myC1FlexGrid1.StyleInfo = resources.GetString("myC1FlexGrid1.StyleInfo");
            this.myC1FlexGrid1.TabIndex = 30;
            // 
            // myPanel2
            // 
            this.myPanel2.BackgroundImage = Resources.tool;
            this.myPanel2.BackgroundImageLayout = ImageLayout.Stretch;
            this.myPanel2.Controls.Add(this.button1);
            this.myPanel2.Controls.Add(this.label1);
            this.myPanel2.Controls.Add(this.textBox1);
            this.myPanel2.Dock = DockStyle.Top;
            this.myPanel2.Location = new Point(0, 33);
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Size = new Size(746, 36);
            this.myPanel2.TabIndex = 32;
            // 
            // button1
            // 
            this.button1.Location = new Point(293, 6);
            this.button1.Name = "button1";
            this.button1.Size = new Size(75, 23);
            this.button1.TabIndex = 2;
            this.button1.Text = "全部显示";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Location = new Point(22, 11);
            this.label1.Name = "label1";
            this.label1.Size = new Size(65, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "智能检索：";
            // 
            // textBox1
            // 
            this.textBox1.Location = new Point(93, 7);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(184, 21);
            this.textBox1.TabIndex = 0;
            this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackgroundImage = (Image)resources.GetObject("toolStrip1.BackgroundImage");
            this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.myButtonPelmenia1,
            this.myButtonPelmenia2,
            this.myButtonPelmenia4,
            this.myButtonPelmenia5,
            this.myButtonPelmenia3});
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(746, 33);
            this.toolStrip1.TabIndex = 31;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // myButtonPelmenia1
            // 
            this.myButtonPelmenia1.Image = (Image)resources.GetObject("myButtonPelmenia1.Image");
            this.myButtonPelmenia1.ImageTransparentColor = Color.Magenta;
            this.myButtonPelmenia1.Margin = new Padding(6);
            this.myButtonPelmenia1.Name = "myButtonPelmenia1";
            this.myButtonPelmenia1.Size = new Size(68, 21);
            this.myButtonPelmenia1.Text = "新增[&A]";
            this.myButtonPelmenia1.Click += new System.EventHandler(this.myButtonPelmenia1_Click);
            // 
            // myButtonPelmenia2
            // 
            this.myButtonPelmenia2.Image = (Image)resources.GetObject("myButtonPelmenia2.Image");
            this.myButtonPelmenia2.ImageTransparentColor = Color.Magenta;
            this.myButtonPelmenia2.Margin = new Padding(6);
            this.myButtonPelmenia2.Name = "myButtonPelmenia2";
            this.myButtonPelmenia2.Size = new Size(67, 21);
            this.myButtonPelmenia2.Text = "修改[&E]";
            this.myButtonPelmenia2.Click += new System.EventHandler(this.myButtonPelmenia2_Click);
            // 
            // myButtonPelmenia4
            // 
            this.myButtonPelmenia4.Image = (Image)resources.GetObject("myButtonPelmenia4.Image");
            this.myButtonPelmenia4.ImageTransparentColor = Color.Magenta;
            this.myButtonPelmenia4.Margin = new Padding(6);
            this.myButtonPelmenia4.Name = "myButtonPelmenia4";
            this.myButtonPelmenia4.Size = new Size(69, 21);
            this.myButtonPelmenia4.Text = "删除[&D]";
            this.myButtonPelmenia4.Click += new System.EventHandler(this.myButtonPelmenia4_Click);
            // 
            // myButtonPelmenia5
            // 
            this.myButtonPelmenia5.Image = (Image)resources.GetObject("myButtonPelmenia5.Image");
            this.myButtonPelmenia5.ImageTransparentColor = Color.Magenta;
            this.myButtonPelmenia5.Margin = new Padding(6);
            this.myButtonPelmenia5.Name = "myButtonPelmenia5";
            this.myButtonPelmenia5.Size = new Size(69, 21);
            this.myButtonPelmenia5.Text = "表格[&G]";
            this.myButtonPelmenia5.Click += new System.EventHandler(this.ButGrid_Click);
            // 
            // myButtonPelmenia3
            // 
            this.myButtonPelmenia3.Image = (Image)resources.GetObject("myButtonPelmenia3.Image");
            this.myButtonPelmenia3.ImageTransparentColor = Color.Magenta;
            this.myButtonPelmenia3.Margin = new Padding(6);
            this.myButtonPelmenia3.Name = "myButtonPelmenia3";
            this.myButtonPelmenia3.Size = new Size(68, 21);
            this.myButtonPelmenia3.Text = "返回[&X]";
            this.myButtonPelmenia3.Click += new System.EventHandler(this.myButtonPelmenia3_Click);
            // 
            // Frm发票费用设置Brow
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(746, 538);
            this.Controls.Add(this.myPanel1);
            this.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MaximumSize = new Size(762, 576);
            this.MinimizeBox = false;
            this.MinimumSize = new Size(762, 576);
            this.Name = "Frm发票费用设置Brow";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "发票费用设置";
            this.Load += new System.EventHandler(this.FrmCfdict2_Load);
            this.myPanel1.ResumeLayout(false);
            this.myPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid1)).EndInit();
            this.myPanel2.ResumeLayout(false);
            this.myPanel2.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
        }

        private Panel myPanel1;
        private ToolStrip toolStrip1;
        private ToolStripButton myButtonPelmenia1;
        private ToolStripButton myButtonPelmenia2;
        private ToolStripButton myButtonPelmenia4;
        private ToolStripButton myButtonPelmenia5;
        private ToolStripButton myButtonPelmenia3;
        private MyC1FlexGrid myC1FlexGrid1;
        private MyPanel myPanel2;
        private TextBox textBox1;
        private Label label1;
        private Button button1;
    }
}
