namespace ZendaDex.EditForms
{
    using System;
    using System.Data;
    using System.Windows.Forms;
    using WeifenLuo.WinFormsUI.Docking;
    using App.Model;
    using System.Drawing;

    partial class JtgrkmyymbBrowser
    {
        private void InitializeComponent()
        {
            this.panelTop = new TorbeTro.MyControl.MyPanel(); this.button1 = new TorbeTro.MyControl.MyButtonPelmenia(); this.button2 = new TorbeTro.MyControl.MyButtonPelmenia(); this.button3 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.button4 = new TorbeTro.MyControl.MyButtonPelmenia(); this.button5 = new TorbeTro.MyControl.MyButtonPelmenia(); this.label1 = new Label(); this.panelQuery = new TorbeTro.MyControl.MyPanel();
            this.coboCxlx = new TorbeTro.MyControl.MyComboBox(); this.splitContainer1 = new SplitContainer(); this.txtCxnr = new TextBox(); this.dgSqJtgrkmyymb = new BraraRen.MyContral.RowMergeView();
            this.SuspendLayout();
            this.button1.Text = "新增"; this.button2.Text = "修改"; this.button3.Text = "删除"; this.button4.Text = "查询";
            this.button5.Text = "关闭"; this.label1.Text = "查询";
            this.dgSqJtgrkmyymb.AllowUserToAddRows = false; this.dgSqJtgrkmyymb.ReadOnly = true; this.dgSqJtgrkmyymb.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.button1.Location = new Point(10, 6); this.button1.Size = new Size(85, 28);
            this.button2.Location = new Point(100, 6); this.button2.Size = new Size(85, 28);
            this.button3.Location = new Point(190, 6); this.button3.Size = new Size(85, 28);
            this.button4.Location = new Point(280, 6); this.button4.Size = new Size(85, 28);
            this.button5.Location = new Point(370, 6); this.button5.Size = new Size(85, 28);
            this.panelQuery.Controls.Add(this.label1);
            this.panelQuery.Controls.Add(this.coboCxlx);
            this.panelQuery.Controls.Add(this.txtCxnr);
            this.splitContainer1.Panel2.Controls.Add(this.dgSqJtgrkmyymb);
            this.splitContainer1.Panel1.Controls.Add(this.panelQuery);
            this.panelTop.Controls.AddRange(new Control[] { this.button1, this.button2, this.button3, this.button4, this.button5 });
            this.splitContainer1.Orientation = Orientation.Horizontal; this.splitContainer1.SplitterDistance = 40;
            this.label1.Location = new Point(10, 12); this.coboCxlx.Location = new Point(50, 8); this.txtCxnr.Location = new Point(180, 8); this.txtCxnr.Width = 200;
            this.coboCxlx.Items.AddRange(new object[] { "疫苗名称", "疫苗代码" });
            this.panelTop.Dock = DockStyle.Top; this.panelTop.Height = 40;
            this.splitContainer1.Dock = DockStyle.Fill;
            this.panelQuery.Dock = DockStyle.Fill;
            this.dgSqJtgrkmyymb.Dock = DockStyle.Fill;
            this.button1.Click += new System.EventHandler(this.ActionButton_Click);
            this.button2.Click += new System.EventHandler(this.ActionButton_Click);
            this.button3.Click += new System.EventHandler(this.ActionButton_Click);
            this.button4.Click += new System.EventHandler(this.btnQuery_Click);
            this.button5.Click += new System.EventHandler(this.btnClose_Click);
            this.dgSqJtgrkmyymb.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.dgSqJtgrkmyymb_CellMouseDoubleClick);
            this.Load += new System.EventHandler(this.btnQuery_Click);
            this.Controls.AddRange(new Control[] { this.splitContainer1, this.panelTop });
            this.ClientSize = new Size(900, 560);
            this.Text = "疫苗维护";
            this.ResumeLayout(false);
        }
    }
}
