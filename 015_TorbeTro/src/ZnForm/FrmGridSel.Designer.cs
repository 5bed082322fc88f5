namespace TorbeTro.ZnForm
{
    using System.Drawing;
    using System.Windows.Forms;
    using TorbeTro.MyControl;
    using TorbeTro.SelteVia;

    partial class FrmGridSel
    {
        private void InitializeComponent()
        {
            this.panel1 = new MyPanel(); this.panel3 = new Panel(); this.label25 = new Label(); this.txtCodeName = new TextBox();
            this.btnOk = new ButtonFrame(); this.btnCel = new ButtonFrame(); this.btnCodeName = new ButtonFrame(); this.myC1FlexGrid1 = new MyC1FlexGrid();
            this.statusStrip1 = new StatusStrip(); this.toolStripStatusLabel1 = new ToolStripStatusLabel();
            this.label25.Text = "编码/名称"; this.label25.AutoSize = true; this.label25.Location = new Point(8, 11);
            this.txtCodeName.Location = new Point(76, 8); this.txtCodeName.Width = 180; this.txtCodeName.Enter += new System.EventHandler(this.txtCodeName_Enter);
            this.SearchStrArray = (this.FldName ?? "").Split(',');
            System.EventHandler find = (s, e) => ZnGeneral.BsQuery(this.txtCodeName.Text, this.SearchStrArray, this.responseBindingSource);
            this.txtCodeName.TextChanged += find;
            this.btnCodeName.Text = "查找"; this.btnCodeName.Location = new Point(262, 6); this.btnCodeName.Click += find;
            this.panel1.Dock = DockStyle.Top; this.panel1.Height = 36; this.panel1.Controls.AddRange(new Control[] { this.label25, this.txtCodeName, this.btnCodeName });
            System.EventHandler ok = (s, e) => { if (this.responseBindingSource.Current is System.Data.DataRowView v) { this.RunDr = v.Row; this.DialogResult = DialogResult.OK; } };
            this.btnOk.Text = "确定"; this.btnOk.Location = new Point(8, 6); this.btnOk.Click += ok;
            this.btnCel.Text = "取消"; this.btnCel.Location = new Point(92, 6); this.btnCel.DialogResult = DialogResult.Cancel;
            this.panel3.Dock = DockStyle.Bottom; this.panel3.Height = 36; this.panel3.Controls.AddRange(new Control[] { this.btnOk, this.btnCel });
            this.responseBindingSource.DataSource = this.DtTable;
            this.myC1FlexGrid1.Dock = DockStyle.Fill; this.myC1FlexGrid1.AllowEditing = false; this.myC1FlexGrid1.DataSource = this.responseBindingSource; this.myC1FlexGrid1.DoubleClick += ok;
            this.toolStripStatusLabel1.Text = "共 " + this.responseBindingSource.Count + " 条"; this.statusStrip1.Items.Add(this.toolStripStatusLabel1);
            this.ClientSize = new Size(520, 400);
            this.Controls.AddRange(new Control[] { this.myC1FlexGrid1, this.panel1, this.panel3, this.statusStrip1 });
            this.AcceptButton = this.btnOk; this.CancelButton = this.btnCel;
            this.Text = "选择";
        }
    }
}
