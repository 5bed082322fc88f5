using System;
using System.Data;
using System.Windows.Forms;
using valvalio.MyClass;
using C1.Win.C1FlexGrid;
using TorbeTro.SelteVia;
using System.Drawing;

namespace ZenriRix.FrmQuery
{
    partial class FrmZyqfQuery
    {
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.tTextBoxEx1 = new BraraRen.MyContral.TTextBoxEx();
            this.panel1 = new System.Windows.Forms.Panel();
            this.myButtonPelmenia1 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myDatetime1 = new valvalio.MyContral.Mydatetime05();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.myComboBox1 = new TorbeTro.MyControl.MyComboBox();
            this.myC1FlexGrid1 = new TorbeTro.MyControl.MyC1FlexGrid();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.myLine1 = new TorbeTro.MyControl.MyLine();
            this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
            this.label1.Text = "住院号/姓名";
            this.label1.Location = new Point(6, 9);
            this.label1.AutoSize = true;
            this.panel1.Controls.Add(this.label1);
            this.tTextBoxEx1.Location = new Point(102, 6);
            this.tTextBoxEx1.Width = 120;
            this.panel1.Controls.Add(this.tTextBoxEx1);
            this.myDatetime1.Location = new Point(228, 6);
            this.myDatetime1.Width = 400;
            this.panel1.Controls.Add(this.myDatetime1);
            this.radioButton1.Text = "全部";
            this.radioButton1.Location = new Point(634, 6);
            this.radioButton1.Width = 60;
            this.panel1.Controls.Add(this.radioButton1);
            this.radioButton2.Text = "欠费";
            this.radioButton2.Location = new Point(700, 6);
            this.radioButton2.Width = 60;
            this.panel1.Controls.Add(this.radioButton2);
            this.myButtonPelmenia1.Text = "查询";
            this.myButtonPelmenia1.Location = new Point(766, 6);
            this.myButtonPelmenia1.Width = 75;
            this.panel1.Controls.Add(this.myButtonPelmenia1);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Height = 36;
            this.myC1FlexGrid1.Dock = DockStyle.Fill;
            this.Controls.Add(this.myC1FlexGrid1);
            this.Controls.Add(this.panel1);
            this.toolStripButton1.Text = "查询";
            this.toolStripButton1.Click += this.toolStripButton_query_Click;
            this.toolStripButton2.Text = "打印";
            this.toolStripButton2.Click += (s, e) => this.myC1FlexGrid1.PrintGrid(this.Text, C1.Win.C1FlexGrid.PrintGridFlags.ShowPreviewDialog);
            this.toolStripButton6.Text = "帮助";
            this.toolStripButton6.Click += this.帮助_Click;
            this.toolStripButton7.Text = "退出";
            this.toolStripButton7.Click += this.toolStripButton_quit_Click;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripButton1, this.toolStripButton2, this.toolStripButton6, this.toolStripButton7 });
            this.Controls.Add(this.toolStrip1);
            this.myButtonPelmenia1.Click += this.toolStripButton_query_Click;
            this.radioButton1.Checked = true;
            this.myC1FlexGrid1.AllowEditing = false;
            this.ClientSize = new Size(900, 600);
            this.Text = "欠费催费单";
        }
    }
}
