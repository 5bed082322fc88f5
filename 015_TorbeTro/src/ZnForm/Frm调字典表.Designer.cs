namespace TorbeTro.ZnForm
{
    using System.Drawing;
    using System.Windows.Forms;
    using TorbeTro.MyControl;

    partial class Frm调字典表
    {
        private void InitializeComponent()
        {
            this.myPanel1 = new MyPanel(); this.myPanel2 = new MyPanel(); this.label1 = new Label(); this.txtFind = new TextBox(); this.myC1FlexGrid1 = new MyC1FlexGrid();
            this.myButton1 = new MyButtonPelmenia(); this.myButton2 = new MyButtonPelmenia(); this.myButton3 = new MyButtonPelmenia();
            this.label1.Text = "查找"; this.label1.AutoSize = true; this.label1.Location = new Point(8, 10);
            this.txtFind.Location = new Point(50, 6); this.txtFind.Width = 200;
            this.txtFind.TextChanged += (s, e) => SelteVia.ZnGeneral.BsQueryAll(this.txtFind.Text, this._colNames, this.bindingSource1);
            this.txtFind.KeyDown += (s, e) => { SelteVia.ZnGeneral.BsFind(this.bindingSource1, e); if (e.KeyCode == Keys.Enter) this.myButton1.PerformClick(); };
            this.myPanel1.Dock = DockStyle.Top; this.myPanel1.Height = 34; this.myPanel1.Controls.AddRange(new Control[] { this.label1, this.txtFind });
            this.myC1FlexGrid1.Dock = DockStyle.Fill; this.myC1FlexGrid1.DoubleClick += (s, e) => this.myButton1.PerformClick();
            this.myButton3.Text = "全部"; this.myButton3.Location = new Point(130, 6); this.myButton3.Click += (s, e) => this.txtFind.Clear();
            this.myButton1.Text = "确定"; this.myButton1.Location = new Point(220, 6);
            this.myButton1.Click += (s, e) => { this._drRun = this.myC1FlexGrid1.MySelRowEvent(); if (this._drRun != null) this.DialogResult = DialogResult.OK; };
            this.myButton2.Text = "取消"; this.myButton2.Location = new Point(310, 6); this.myButton2.Click += (s, e) => this.Close();
            this.myPanel2.Dock = DockStyle.Bottom; this.myPanel2.Height = 36; this.myPanel2.Controls.AddRange(new Control[] { this.myButton3, this.myButton1, this.myButton2 });
            this.bindingSource1.DataSource = this._dtSource;
            SelteVia.MyC1GridClass.GetC1FlexGrid(this.myC1FlexGrid1, this.bindingSource1, this._strValue);
            this.ClientSize = new Size(420, 440);
            this.Controls.AddRange(new Control[] { this.myC1FlexGrid1, this.myPanel1, this.myPanel2 });
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "调字典表";
            this.Shown += new System.EventHandler(this.Form_Shown);
        }
    }
}
