namespace ZendaDex.Frm3Rtgl
{
    using System;
    using System.Data;
    using System.Windows.Forms;
    using BraraRen.MyContral;
    using WeifenLuo.WinFormsUI.Docking;
    using ZendaDex.Logic;
    using App.Model;
    using valvalio.MyClass;
    using TorbeTro.SelteVia;
    using System.Drawing;

    partial class FrmSqRtsfjl0Brow
    {
        private void InitializeComponent()
        {
            this.panel1 = new TorbeTro.MyControl.MyPanel(); this.dataGridView1 = new MyDataGridView(); this.toolStrip1 = new ToolStrip(); this.toolStripButton1 = new ToolStripButton();
            this.toolStripButton2 = new ToolStripButton(); this.toolStripButton3 = new ToolStripButton(); this.toolStripDropDownButton1 = new ToolStripDropDownButton(); this.toolStripMenuItem1 = new ToolStripMenuItem();
            this.toolStripMenuItem2 = new ToolStripMenuItem(); this.toolStripButton4 = new ToolStripButton(); this.toolStripSeparator1 = new ToolStripSeparator(); this.toolStripComboBox1 = new ToolStripComboBox();
            this.toolStripLabel1 = new ToolStripLabel(); this.toolStripButton5 = new ToolStripButton(); this.toolStripButton6 = new ToolStripButton(); this.toolStripTextBox1 = new ToolStripTextBox();
            this.toolStripLabel2 = new ToolStripLabel(); this.toolStripSeparator2 = new ToolStripSeparator(); this.statusStrip1 = new StatusStrip(); this.toolStripStatusLabel1 = new ToolStripStatusLabel();
            this.SuspendLayout();
            this.toolStripDropDownButton1.DropDownItems.AddRange(new ToolStripItem[] { this.toolStripMenuItem1, this.toolStripMenuItem2 });
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripButton1, this.toolStripButton2, this.toolStripButton3, this.toolStripSeparator1, this.toolStripLabel1, this.toolStripComboBox1, this.toolStripLabel2, this.toolStripTextBox1, this.toolStripButton5, this.toolStripButton6, this.toolStripSeparator2, this.toolStripDropDownButton1, this.toolStripButton4 });
            this.statusStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripStatusLabel1 });
            this.toolStripButton1.Text = "新增"; this.toolStripButton2.Text = "修改"; this.toolStripButton3.Text = "删除"; this.toolStripDropDownButton1.Text = "打印";
            this.toolStripMenuItem1.Text = "打印预览"; this.toolStripMenuItem2.Text = "打印"; this.toolStripButton4.Text = "退出"; this.toolStripStatusLabel1.Text = "";
            this.toolStripButton5.Text = "查询"; this.toolStripButton6.Text = "刷新"; this.toolStripLabel1.Text = "查询"; this.toolStripLabel2.Text = "内容";
            this.dataGridView1.AllowUserToAddRows = false; this.dataGridView1.ReadOnly = true; this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.panel1.Controls.Add(this.dataGridView1);
            this.dataGridView1.Dock = DockStyle.Fill;
            this.panel1.Dock = DockStyle.Fill;
            this.toolStrip1.Dock = DockStyle.Top;
            this.statusStrip1.Dock = DockStyle.Bottom;
            this.toolStripButton1.Click += new System.EventHandler(this.ActionButton_Click);
            this.toolStripButton2.Click += new System.EventHandler(this.ActionButton_Click);
            this.toolStripButton3.Click += new System.EventHandler(this.ActionButton_Click);
            this.toolStripButton4.Click += new System.EventHandler(this.CloseButton_Click);
            this.dataGridView1.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.OpenRow_Click);
            this.toolStripButton5.Click += new System.EventHandler(this.Query_Click);
            this.toolStripButton6.Click += new System.EventHandler(this.Query_Click);
            this.Load += new System.EventHandler(this.Query_Click);
            this.dataGridView1.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(this.DataGridView_ColumnHeaderMouseClick);
            this.Controls.AddRange(new Control[] { this.panel1, this.toolStrip1, this.statusStrip1 });
            this.ClientSize = new Size(900, 560);
            this.Text = "新生儿家庭访视";
            ZendaDex.FrmSQ.SqPrint.Wire(this.dataGridView1, "prt_SqRtsfjl0", this.toolStripMenuItem1, this.toolStripMenuItem2);
            this.ResumeLayout(false);
        }
    }
}
