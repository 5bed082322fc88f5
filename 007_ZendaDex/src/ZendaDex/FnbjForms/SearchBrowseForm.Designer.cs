namespace ZendaDex.FnbjForms
{
    using System;
    using System.Windows.Forms;
    using System.Data;
    using WeifenLuo.WinFormsUI.Docking;
    using valvalio.MyClass;
    using ZendaDex.Logic;
    using TorbeTro.SelteVia;
    using System.Drawing;

    partial class SearchBrowseForm
    {
        private void InitializeComponent()
        {
            this.panel1 = new TorbeTro.MyControl.MyPanel(); this.panel2 = new TorbeTro.MyControl.MyPanel(); this.myDataGridView1 = new BraraRen.MyContral.MyDataGridView(); this.myButtonPelmenia1 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myButtonPelmenia2 = new TorbeTro.MyControl.MyButtonPelmenia(); this.myButtonPelmenia3 = new TorbeTro.MyControl.MyButtonPelmenia(); this.myButtonPelmenia4 = new TorbeTro.MyControl.MyButtonPelmenia(); this.myButtonPelmenia5 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.panel3 = new TorbeTro.MyControl.MyPanel(); this.myButtonPelmenia6 = new TorbeTro.MyControl.MyButtonPelmenia(); this.textBox1 = new TextBox(); this.label1 = new Label();
            this.label2 = new Label();
            this.SuspendLayout();
            this.myButtonPelmenia1.Text = "新增"; this.myButtonPelmenia2.Text = "修改"; this.myButtonPelmenia3.Text = "删除"; this.myButtonPelmenia4.Text = "查询";
            this.myButtonPelmenia5.Text = "刷新"; this.myButtonPelmenia6.Text = "关闭"; this.label1.Text = "查询内容"; this.label2.Text = "(姓名/证明编号)";
            this.myDataGridView1.AllowUserToAddRows = false; this.myDataGridView1.ReadOnly = true; this.myDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.textBox1.Location = new Point(560, 10);
            this.label1.Location = new Point(800, 14);
            this.label2.Location = new Point(1040, 14);
            this.myButtonPelmenia1.Location = new Point(10, 6); this.myButtonPelmenia1.Size = new Size(85, 28);
            this.myButtonPelmenia2.Location = new Point(100, 6); this.myButtonPelmenia2.Size = new Size(85, 28);
            this.myButtonPelmenia3.Location = new Point(190, 6); this.myButtonPelmenia3.Size = new Size(85, 28);
            this.myButtonPelmenia4.Location = new Point(280, 6); this.myButtonPelmenia4.Size = new Size(85, 28);
            this.myButtonPelmenia5.Location = new Point(370, 6); this.myButtonPelmenia5.Size = new Size(85, 28);
            this.myButtonPelmenia6.Location = new Point(460, 6); this.myButtonPelmenia6.Size = new Size(85, 28);
            this.panel3.Controls.Add(this.myDataGridView1);
            this.panel1.Controls.AddRange(new Control[] { this.myButtonPelmenia1, this.myButtonPelmenia2, this.myButtonPelmenia3, this.myButtonPelmenia4, this.myButtonPelmenia5, this.myButtonPelmenia6 });
            this.label1.Location = new Point(560, 14); this.textBox1.Location = new Point(620, 10); this.textBox1.Width = 120; this.label2.Location = new Point(745, 14);
            this.panel1.Controls.AddRange(new Control[] { this.label1, this.textBox1, this.label2 });
            this.panel1.Dock = DockStyle.Top; this.panel1.Height = 40;
            this.panel2.Dock = DockStyle.Top; this.panel2.Height = 0;
            this.panel3.Dock = DockStyle.Fill;
            this.myDataGridView1.Dock = DockStyle.Fill;
            this.myButtonPelmenia1.Click += new System.EventHandler(this.ActionButton_Click);
            this.myButtonPelmenia2.Click += new System.EventHandler(this.ActionButton_Click);
            this.myButtonPelmenia3.Click += new System.EventHandler(this.ActionButton_Click);
            this.myButtonPelmenia4.Click += new System.EventHandler(this.SearchBrowseForm_Load);
            this.myButtonPelmenia5.Click += new System.EventHandler(this.SearchBrowseForm_Load);
            this.myButtonPelmenia6.Click += new System.EventHandler(this.btnClose_Click);
            this.myDataGridView1.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.myDataGridView1_CellMouseDoubleClick);
            this.Controls.AddRange(new Control[] { this.panel3, this.panel1 });
            this.ClientSize = new Size(900, 560);
            this.Text = "出生医学证明";
            this.ResumeLayout(false);
        }
    }
}
