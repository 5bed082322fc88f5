using System.Windows.Forms;

namespace IxleRen.Frm
{
    partial class FrmOneTimeToolInfo
    {
        private void InitializeComponent()
        {
            IxleRen.YkClass.YkStock.Create(this);
            this.maskedTextBox.Mask = "0000-00-00";
            IxleRen.YkClass.YkStock.Fields(this.panel1, 4, 8, 3, new[] { this.label1, this.label2, this.label3, this.label4, this.label5, this.label6, this.label7, this.label8, this.label9 },
                "名称,规格,单位,数量,生产厂家,批号,有效期,注册证号,备注",
                new Control[] { this.textBox1, this.textBox2, this.textBox3, this.numEditBox, this.textBox4, this.textBox5, this.maskedTextBox, this.textBox6, this.textBox7 }, "mc,gg,dw,sl,cd,ph,,zczh,bz");
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Height = 94;
            var buttons = new[] { this.button1, this.button2, this.button3, this.button4 };
            string[] texts = { "新增", "保存", "删除", "关闭" };
            for (int i = 0; i < 4; i++)
            {
                buttons[i].SetBounds(8 + i * 86, 4, 80, 26);
                buttons[i].Text = texts[i];
            }
            this.panel2.Controls.AddRange(buttons);
            this.panel2.Dock = DockStyle.Bottom;
            this.panel2.Height = 36;
            IxleRen.YkClass.YkStock.Grid(this.dataGridView, this.bindingSource);
            this.Text = "医用耗材编辑";
            this.ClientSize = new System.Drawing.Size(740, 460);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Controls.Add(this.dataGridView);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.button1.Click += NewRecord;
            this.button2.Click += SaveRecord;
            this.button3.Click += (s, e) => IxleRen.YkClass.YkStock.Delete(this.bindingSource);
            this.button4.Click += BtnClose_Click;
            this.dataGridView.CellClick += DataGridView_CellClick;
            this.Load += Form_Load;
        }
    }
}
