using System.Windows.Forms;

namespace IxleRen.Frm
{
    partial class FrmYpinfoAutoPj
    {
        private void InitializeComponent()
        {
            IxleRen.YkClass.YkStock.Create(this);
            IxleRen.YkClass.YkStock.Fields(this.panel1, 4, 10, 2, new[] { this.label1, this.label3 }, "加成率(%),小数位数", new Control[] { this.num1, this.num2 }, null);
            this.num1.Text = "15";
            this.num2.Text = "2";
            this.label5.SetBounds(12, 44, 200, 20);
            this.label5.Text = "按进价加成设置零售价的类别：";
            var chks = new[] { this.chk1, this.chk2, this.chk3, this.chk4, this.chk5, this.chk6 };
            string[] texts = { "西药", "中成药", "中草药", "卫生材料", "收费项目", "覆盖已有的零售价" };
            for (int i = 0; i < chks.Length; i++)
            {
                chks[i].SetBounds(24 + i % 3 * 140, 68 + i / 3 * 26, 136, 22);
                chks[i].Text = texts[i];
                chks[i].Checked = i < 4;
            }
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.AddRange(chks);
            this.panel1.Dock = DockStyle.Fill;
            this.btnOk.SetBounds(240, 6, 80, 26);
            this.btnOk.Text = "确定";
            this.btnClose.SetBounds(328, 6, 80, 26);
            this.btnClose.Text = "关闭";
            this.panel2.Controls.AddRange(new Control[] { this.btnOk, this.btnClose });
            this.panel2.Dock = DockStyle.Bottom;
            this.panel2.Height = 40;
            this.Text = "自动批价";
            this.ClientSize = new System.Drawing.Size(490, 170);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.btnOk.Click += btnOk_Click;
            this.btnClose.Click += btnClose_Click;
        }
    }
}
