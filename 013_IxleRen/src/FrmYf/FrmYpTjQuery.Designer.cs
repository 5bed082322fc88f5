using System.Windows.Forms;

namespace IxleRen.FrmYf
{
    partial class FrmYpTjQuery
    {
        private void InitializeComponent()
        {
            IxleRen.YkClass.YkStock.Create(this);
            this.mydatetime021.Location = new System.Drawing.Point(8, 4);
            this.label1.SetBounds(410, 8, 60, 20);
            this.label1.Text = "价格类型";
            this.myComboBox1.SetBounds(472, 5, 80, 23);
            this.myComboBox1.Items.AddRange(new object[] { "全部", "零售价", "会员价" });
            this.myComboBox1.SelectedIndex = 0;
            this.myComboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.label2.SetBounds(560, 8, 60, 20);
            this.label2.Text = "查找药品";
            this.textBox1.SetBounds(622, 5, 120, 23);
            this.myPanel1.Controls.AddRange(new Control[] { this.mydatetime021, this.label1, this.myComboBox1, this.label2, this.textBox1 });
            this.myPanel1.Dock = DockStyle.Top;
            this.myPanel1.Height = 34;
            this.myButtonPelmenia2.SetBounds(8, 4, 80, 26);
            this.myButtonPelmenia2.Text = "查询";
            this.myButtonPelmenia3.SetBounds(94, 4, 80, 26);
            this.myButtonPelmenia3.Text = "打印";
            this.myButtonPelmenia1.SetBounds(180, 4, 80, 26);
            this.myButtonPelmenia1.Text = "退出";
            this.myPanel2.Controls.AddRange(new Control[] { this.myButtonPelmenia2, this.myButtonPelmenia3, this.myButtonPelmenia1 });
            this.myPanel2.Dock = DockStyle.Bottom;
            this.myPanel2.Height = 36;
            IxleRen.YkClass.YkStock.Grid(this.myC1FlexGrid1, this.bsypxxb);
            this.Text = "调价查询";
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.myC1FlexGrid1);
            this.Controls.Add(this.myPanel2);
            this.Controls.Add(this.myPanel1);
            this.myButtonPelmenia1.Click += simpleButtonOut_Click;
            this.myButtonPelmenia2.Click += QueryData;
            this.myButtonPelmenia3.Click += (s, e) => this.myC1FlexGrid1.PrintGrid(this.Text);
            this.Load += (s, e) => { IxleRen.YkClass.YkStock.From(this.mydatetime021, System.DateTime.Today.AddMonths(-1)); QueryData(s, e); };
        }
    }
}
