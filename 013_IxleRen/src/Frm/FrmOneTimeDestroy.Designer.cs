using System.Windows.Forms;

namespace IxleRen.Frm
{
    partial class FrmOneTimeDestroy
    {
        private void InitializeComponent()
        {
            IxleRen.YkClass.YkStock.Create(this);
            this.dateTime01.Location = new System.Drawing.Point(8, 4);
            this.button4.SetBounds(410, 4, 80, 26);
            this.button4.Text = "查询";
            this.panel1.Controls.AddRange(new Control[] { this.dateTime01, this.button4 });
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Height = 34;
            IxleRen.YkClass.YkStock.Fields(this.panel4, 4, 8, 3, new[] { this.label1, this.label2, this.label3, this.label4, this.label5, this.label6, this.label7, this.label8, this.label9, this.label10 },
                "销毁日期,名称,规格,单位,数量,销毁方式,销毁地点,经办人,监督人,备注",
                new Control[] { this.dateTimePicker1, this.comboBox, this.textBox1, this.textBox2, this.numEditBox1, this.textBox3, this.textBox4, this.textBox5, this.textBox6, this.textBox7 },
                ",mc,gg,dw,sl,xhfs,xhdd,jbr,jdr,bz");
            this.panel4.Dock = DockStyle.Top;
            this.panel4.Height = 122;
            var buttons = new[] { this.button1, this.button2, this.button3, this.button5, this.button6 };
            string[] texts = { "新增", "保存", "删除", "耗材信息", "关闭" };
            for (int i = 0; i < buttons.Length; i++)
            {
                buttons[i].SetBounds(8 + i * 86, 4, 80, 26);
                buttons[i].Text = texts[i];
            }
            this.panel2.Controls.AddRange(buttons);
            this.panel2.Dock = DockStyle.Bottom;
            this.panel2.Height = 36;
            IxleRen.YkClass.YkStock.Grid(this.dataGridView, this.bindingSource);
            this.Text = "一次性用品销毁";
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.dataGridView);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel1);
            this.button1.Click += NewRecord;
            this.button2.Click += SaveRecord;
            this.button3.Click += (s, e) => IxleRen.YkClass.YkStock.Delete(this.bindingSource);
            this.button4.Click += LoadData;
            this.button5.Click += ToolInfo;
            this.button6.Click += BtnClose_Click;
            this.comboBox.SelectedIndexChanged += PickItem;
            this.dataGridView.CellClick += DataGridView_CellEvent;
            this.Load += (s, e) => { IxleRen.YkClass.YkStock.From(this.dateTime01, System.DateTime.Today.AddMonths(-1)); LoadData(s, e); };
        }
    }
}
