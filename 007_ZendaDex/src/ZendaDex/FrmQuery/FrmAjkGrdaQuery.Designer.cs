namespace ZendaDex.FrmQuery
{
    using System.Drawing;
    using System.Windows.Forms;

    partial class FrmAjkGrdaQuery
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contextMenu = new ContextMenuStrip(this.components);
            this.menuItem1 = new ToolStripMenuItem(); this.menuItem2 = new ToolStripMenuItem(); this.menuSeparator1 = new ToolStripSeparator();
            this.menuItem3 = new ToolStripMenuItem(); this.menuItem4 = new ToolStripMenuItem(); this.menuSeparator2 = new ToolStripSeparator();
            this.menuItem5 = new ToolStripMenuItem(); this.menuItem6 = new ToolStripMenuItem();
            this.imageList = new ImageList(this.components);
            this.panelTop = new Panel(); this.label1 = new Label(); this.label2 = new Label(); this.label3 = new Label();
            this.txtQuery = new TorbeTro.MyControl.MyTextBox(); this.txtHidden = new TextBox(); this.btnQuery = new Button();
            this.SuspendLayout();
            this.menuItem1.Text = "姓名"; this.menuItem2.Text = "身份证号"; this.menuItem3.Text = "档案编号";
            this.menuItem4.Text = "家庭编号"; this.menuItem5.Text = "联系电话"; this.menuItem6.Text = "住址";
            this.menuItem1.Tag = "sq_xm"; this.menuItem2.Tag = "sq_sfzh"; this.menuItem3.Tag = "sq_dakh";
            this.menuItem4.Tag = "sq_jtbh"; this.menuItem5.Tag = "sq_lxdh"; this.menuItem6.Tag = "sq_zz";
            foreach (ToolStripMenuItem m in new[] { this.menuItem1, this.menuItem2, this.menuItem3, this.menuItem4, this.menuItem5, this.menuItem6 })
                m.Click += new System.EventHandler(this.QueryType_Click);
            this.contextMenu.Items.AddRange(new ToolStripItem[] { this.menuItem1, this.menuItem2, this.menuSeparator1, this.menuItem3, this.menuItem4, this.menuSeparator2, this.menuItem5, this.menuItem6 });
            this.panelTop.Dock = DockStyle.Top; this.panelTop.Height = 60; this.panelTop.BackColor = Color.FromArgb(101, 147, 207);
            this.label1.Text = "个人查询"; this.label1.ForeColor = Color.White; this.label1.Location = new Point(12, 18); this.label1.AutoSize = true;
            this.panelTop.Controls.Add(this.label1);
            this.label2.Text = "查询内容："; this.label2.Location = new Point(20, 84); this.label2.AutoSize = true;
            this.txtQuery.Location = new Point(100, 80); this.txtQuery.Width = 260; this.txtQuery.ContextMenuStrip = this.contextMenu;
            this.btnQuery.Text = "查询"; this.btnQuery.Location = new Point(370, 78);
            this.btnQuery.Click += new System.EventHandler(this.BtnQuery_Click);
            this.AcceptButton = this.btnQuery;
            this.txtHidden.Location = new Point(-100, -100); this.txtHidden.TabStop = false;
            this.txtHidden.GotFocus += new System.EventHandler(this.TxtHidden_GotFocus);
            this.label3.Text = "右键单击查询框选择查询类型"; this.label3.Location = new Point(100, 112); this.label3.AutoSize = true;
            this.ClientSize = new Size(480, 160);
            this.Controls.AddRange(new Control[] { this.txtHidden, this.label2, this.txtQuery, this.btnQuery, this.label3, this.panelTop });
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "个人查询";
            this.ResumeLayout(false);
        }
    }
}
