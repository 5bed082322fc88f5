using System.Windows.Forms;

namespace IxleRen.FrmCx
{
    partial class FrmRkCkFzQuery
    {
        private void InitializeComponent()
        {
            IxleRen.YkClass.YkStock.Create(this);
            this.mydatetime.Location = new System.Drawing.Point(8, 4);
            this.comboBox1.SetBounds(410, 6, 100, 23);
            this.comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            var buttons = new[] { this.button1, this.button2, this.button3, this.button4 };
            string[] texts = { "查询", "帮助", "明细", "关闭" };
            for (int i = 0; i < 4; i++)
            {
                buttons[i].SetBounds(520 + i * 86, 4, 80, 26);
                buttons[i].Text = texts[i];
            }
            this.myPanel1.Controls.AddRange(new Control[] { this.mydatetime, this.comboBox1, this.button1, this.button2, this.button3, this.button4 });
            this.myPanel1.Dock = DockStyle.Top;
            this.myPanel1.Height = 34;
            this.label1.SetBounds(8, 8, 600, 20);
            this.myPanel2.Controls.Add(this.label1);
            this.myPanel2.Dock = DockStyle.Bottom;
            this.myPanel2.Height = 34;
            IxleRen.YkClass.YkStock.Grid(this.rowMergeView, this._bindingSource);
            this.Text = "分账汇总查询——入账/出账";
            this.ClientSize = new System.Drawing.Size(960, 600);
            this.Controls.Add(this.rowMergeView);
            this.Controls.Add(this.myPanel2);
            this.Controls.Add(this.myPanel1);
            this.button1.Click += QueryData;
            this.button2.Click += btnHelp_Click;
            this.button4.Click += btnClose_Click;
            this.rowMergeView.Scroll += rowMergeView_Scroll;
            this.Load += FrmRkCkFzQuery_Load;
        }
    }
}
