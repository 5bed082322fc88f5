namespace TorbeTro.FrmSys
{
    using System.Drawing;
    using System.Windows.Forms;
    using TorbeTro.MyControl;

    partial class FrmDictBrow
    {
        private System.ComponentModel.IContainer components = null;
        private TreeView treeView1;
        private DataGridView dataGridView2;
        private Label label1;
        private Panel panel1;
        private MyButtonPelmenia myButtonPelmenia2;

        private void InitializeComponent()
        {
            this.treeView1 = new TreeView(); this.dataGridView2 = new DataGridView(); this.label1 = new Label(); this.panel1 = new Panel(); this.myButtonPelmenia2 = new MyButtonPelmenia();
            this.treeView1.Dock = DockStyle.Left; this.treeView1.Width = 180;
            this.treeView1.NodeMouseClick += new TreeNodeMouseClickEventHandler(this.treeView1_NodeMouseClick);
            this.dataGridView2.Dock = DockStyle.Fill; this.dataGridView2.ReadOnly = true; this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView2.CellClick += new DataGridViewCellEventHandler(this.dataGridView2_CellClick);
            this.label1.Dock = DockStyle.Fill; this.label1.TextAlign = ContentAlignment.MiddleLeft; this.label1.Text = "详细信息";
            this.myButtonPelmenia2.Text = "退出"; this.myButtonPelmenia2.Dock = DockStyle.Right; this.myButtonPelmenia2.Width = 80;
            this.myButtonPelmenia2.Click += new System.EventHandler(this.myButtonPelmenia2_Click);
            this.panel1.Dock = DockStyle.Bottom; this.panel1.Height = 32; this.panel1.Controls.AddRange(new Control[] { this.label1, this.myButtonPelmenia2 });
            this.ClientSize = new Size(760, 480);
            this.Controls.AddRange(new Control[] { this.dataGridView2, this.treeView1, this.panel1 });
            this.Text = "字典浏览";
            this.Load += (s, e) => this.D0(null);
        }
    }
}
