using System.Windows.Forms;

namespace IxleRen.Frm
{
    partial class FrmAddsel
    {
        private void InitializeComponent()
        {
            IxleRen.YkClass.YkStock.Create(this);
            var rbs = new[] { this.radioButton1, this.radioButton2, this.radioButton3, this.radioButton4, this.radioButton5, this.radioButton6 };
            string[] texts = { "西药", "中成药", "中草药", "卫生材料", "器械", "收费项目" };
            for (int i = 0; i < rbs.Length; i++)
            {
                rbs[i].SetBounds(24 + i % 3 * 100, 36 + i / 3 * 30, 96, 24);
                rbs[i].Text = texts[i];
            }
            this.radioButton1.Checked = true;
            this.label1.SetBounds(12, 8, 300, 20);
            this.label1.Text = "选择要新增的药品类型：";
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.AddRange(rbs);
            this.panel1.Dock = DockStyle.Fill;
            this.button1.SetBounds(120, 6, 80, 26);
            this.button1.Text = "确定";
            this.button2.SetBounds(208, 6, 80, 26);
            this.button2.Text = "取消";
            this.button2.DialogResult = DialogResult.Cancel;
            this.panel2.Controls.AddRange(new Control[] { this.button1, this.button2 });
            this.panel2.Dock = DockStyle.Bottom;
            this.panel2.Height = 40;
            this.Text = "新增药品";
            this.ClientSize = new System.Drawing.Size(340, 150);
            this.StartPosition = FormStartPosition.CenterParent;
            this.AcceptButton = this.button1;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.button1.Click += btnOk_Click;
        }
    }
}
