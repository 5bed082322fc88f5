namespace valvalio.frm
{
    partial class FrmGridSelCom
    {
        private void InitializeComponent()
        {
            this.Grid1 = new BraraRen.MyContral.MyDataGridView();
            this.myPanel1 = new TorbeTro.MyControl.MyPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.txtD0 = new System.Windows.Forms.TextBox();
            this.myButton1 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myButton2 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myButton3 = new TorbeTro.MyControl.MyButtonPelmenia();

            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.Grid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid1.ReadOnly = true;
            this.Grid1.AllowUserToAddRows = false;
            this.Grid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Grid1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Grid1_CellDoubleClick);
            this.label1.Text = "查找";
            this.label1.SetBounds(8, 12, 40, 18);
            this.txtD0.SetBounds(50, 9, 140, 21);
            this.myButton1.Text = "确定";
            this.myButton1.SetBounds(200, 7, 65, 27);
            this.myButton1.Click += new System.EventHandler(this.BtnOk_Click);
            this.myButton2.Text = "取消";
            this.myButton2.SetBounds(270, 7, 65, 27);
            this.myButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.myButton3.Text = "全部";
            this.myButton3.SetBounds(340, 7, 65, 27);
            this.myButton3.Click += (s, e) => txtD0.Text = "";
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myPanel1.Height = 40;
            this.myPanel1.Controls.AddRange(new System.Windows.Forms.Control[] { this.label1, this.txtD0, this.myButton1, this.myButton2, this.myButton3 });
            this.statusStrip1.Items.Add(this.toolStripStatusLabel1);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.myPanel1);
            this.Controls.Add(this.statusStrip1);
            this.AcceptButton = this.myButton1;
            this.CancelButton = this.myButton2;
            this.ClientSize = new System.Drawing.Size(480, 400);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Shown += new System.EventHandler(this.FrmGridSelCom_Shown);
        }
    }
}
