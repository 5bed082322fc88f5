using System.Windows.Forms;

namespace IxleRen.FrmCx
{
    partial class FrmCxYsflQuery
    {
        private void InitializeComponent()
        {
            IxleRen.YkClass.YkStock.Create(this);
            this.mydatetime.Location = new System.Drawing.Point(8, 4);
            this.radioButton1.SetBounds(410, 6, 90, 22);
            this.radioButton1.Text = "按入库日期";
            this.radioButton1.Checked = true;
            this.radioButton2.SetBounds(502, 6, 90, 22);
            this.radioButton2.Text = "按有效期";
            this.myPanel1.Controls.AddRange(new Control[] { this.mydatetime, this.radioButton1, this.radioButton2 });
            this.myPanel1.Dock = DockStyle.Top;
            this.myPanel1.Height = 34;
            IxleRen.YkClass.YkStock.Fields(this.myPanel2, 4, 6, 3, new[] { this.label1, this.label3 }, "查找药品,供货商", new Control[] { this.textBox1, this.comboBox1 }, null);
            var buttons = new[] { this.button1, this.button2, this.button3 };
            string[] texts = { "查询", "打印", "关闭" };
            for (int i = 0; i < 3; i++)
            {
                buttons[i].SetBounds(490 + i * 86, 4, 80, 26);
                buttons[i].Text = texts[i];
            }
            this.myPanel2.Controls.AddRange(buttons);
            this.myPanel2.Dock = DockStyle.Top;
            this.myPanel2.Height = 34;
            IxleRen.YkClass.YkStock.Grid(this.flexGrid, this._bindingSource);
            this.Text = "药品验收养护查询";
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.flexGrid);
            this.Controls.Add(this.myPanel2);
            this.Controls.Add(this.myPanel1);
            this.button1.Click += QueryData;
            this.button2.Click += (s, e) => this.flexGrid.PrintGrid(this.Text);
            this.button3.Click += btnClose_Click;
            this.flexGrid.DoubleClick += ShowDetail;
            this.Load += (s, e) =>
            {
                IxleRen.YkClass.YkStock.Items(this.comboBox1, "select dwmc from yp_ghs order by id");
                this.comboBox1.Items.Insert(0, "全部");
                IxleRen.YkClass.YkStock.From(this.mydatetime, System.DateTime.Today.AddMonths(-1));
                QueryData(s, e);
            };
        }
    }
}
