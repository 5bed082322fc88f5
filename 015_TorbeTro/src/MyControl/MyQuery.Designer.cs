namespace TorbeTro.MyControl
{
    using System.Drawing;
    using System.Windows.Forms;

    partial class MyQuery
    {
        private void InitializeComponent()
        {
            this.label1 = new Label(); this.MyCombox = new MyComboBox(); this.TextQuery = new TextBox(); this.buttonLabel1 = new ButtonLabel();
            this.label1.Text = "查询"; this.label1.AutoSize = true; this.label1.Location = new Point(2, 6);
            this.MyCombox.DropDownStyle = ComboBoxStyle.DropDownList; this.MyCombox.Location = new Point(34, 2); this.MyCombox.Width = this._comboWidth;
            this.TextQuery.Location = new Point(38 + this._comboWidth, 2); this.TextQuery.Width = 140;
            this.TextQuery.TextChanged += new System.EventHandler(this.TextQuery_Changed);
            this.MyCombox.SelectedIndexChanged += new System.EventHandler(this.TextQuery_Changed);
            this.buttonLabel1.Text = "清空"; this.buttonLabel1.Location = new Point(182 + this._comboWidth, 2); this.buttonLabel1.Size = new Size(40, 22);
            this.buttonLabel1.Click += (s, e) => this.TextQuery.Clear();
            this.Controls.AddRange(new Control[] { this.label1, this.MyCombox, this.TextQuery, this.buttonLabel1 });
            this.Size = new Size(300, 26);
            this.Load += (s, e) => { if (this.MyDictFiels != null) { this.MyCombox.Items.Add("全部"); foreach (string v in this.MyDictFiels.Values) this.MyCombox.Items.Add(v); this.MyCombox.SelectedIndex = 0; } };
        }
    }
}
