using System.Windows.Forms;

namespace ZnWzGl.Frm
{
    partial class Frm物资盘点
    {
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.label5 = new Label();
            this.label6 = new Label();
            this.label7 = new Label();
            this.label8 = new Label();
            this.textBoxEx1 = new BraraRen.MyContral.TTextBoxEx();
            this.numEditBox1 = new TorbeTro.MyControl.MyTextNumBox();
            this.numEditBox2 = new TorbeTro.MyControl.MyTextNumBox();
            this.comboBox1 = new TorbeTro.MyControl.MyComboBox();
            this.comboBox2 = new TorbeTro.MyControl.MyComboBox();
            this.panel1 = new TorbeTro.MyControl.MyPanel();
            this.panel2 = new TorbeTro.MyControl.MyPanel();
            this.panel3 = new TorbeTro.MyControl.MyPanel();
            this.dataGridView1 = new DataGridView();
            this.button1 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.button2 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.button3 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.button4 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.button5 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.button6 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.textBox1 = new TextBox();
            this.textBox2 = new TextBox();
            this.myTextBox1 = new TorbeTro.MyControl.MyTextBox();
            this.splitContainer1 = new SplitContainer();
            this.dateTimePicker1 = new TorbeTro.MyControl.MyDateTimePicker();
            this.myDataGridView1 = new BraraRen.MyContral.MyDataGridView();
            ZnWzGl.WzClass.Fields(this.panel1, 0, 5, 4, new[] { this.label1, this.label2, this.label3, this.label4 }, "盘点日期,类别,仓库,查找",
                new Control[] { this.dateTimePicker1, this.comboBox1, this.comboBox2, this.textBoxEx1 }, null);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Height = 32;
            ZnWzGl.WzClass.Fields(this.panel2, 0, 5, 4, new[] { this.label5, this.label6, this.label7, this.label8 }, "物资,账面数,实盘数,备注",
                new Control[] { this.myTextBox1, this.numEditBox1, this.numEditBox2, this.textBox1 }, null);
            this.myTextBox1.ReadOnly = this.numEditBox1.ReadOnly = true;
            this.numEditBox2.DecimalLength = 2;
            this.panel2.Dock = DockStyle.Bottom;
            this.panel2.Height = 32;
            Button[] buttons = { this.button1, this.button3, this.button4, this.button2, this.button6 };
            string[] texts = { "生成盘点表", "确定实盘数", "按账面数", "保存", "关闭" };
            for (int i = 0; i < buttons.Length; i++)
            {
                buttons[i].Text = texts[i];
                buttons[i].SetBounds(5 + i * 95, 4, 90, 25);
            }
            this.button5.Visible = this.textBox2.Visible = false;
            this.panel3.Controls.AddRange(new Control[] { this.button1, this.button3, this.button4, this.button2, this.button6, this.button5, this.textBox2 });
            this.panel3.Dock = DockStyle.Bottom;
            this.panel3.Height = 34;
            ZnWzGl.WzClass.Grid(this.dataGridView1, this.bindingSource1);
            this.dataGridView1.ReadOnly = false;
            ZnWzGl.WzClass.Grid(this.myDataGridView1, this.bindingSource2);
            this.splitContainer1.Panel1.Controls.Add(this.dataGridView1);
            this.splitContainer1.Panel2.Controls.Add(this.myDataGridView1);
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Orientation = Orientation.Horizontal;
            this.splitContainer1.SplitterDistance = 330;
            this.Controls.AddRange(new Control[] { this.splitContainer1, this.panel2, this.panel3, this.panel1 });
            this.dataGridView1.DataError += new DataGridViewDataErrorEventHandler(this.DataGridView_DataError);
            this.bindingSource1.CurrentChanged += (s, e) => this.ShowRow();
            this.textBoxEx1.TextChanged += (s, e) => this.myCommon.BsQuery(this.textBoxEx1.Text, new[] { "bm", "mc" }, this.bindingSource1, true);
            this.button1.Click += (s, e) => this.MakeSheet();
            this.button3.Click += (s, e) => { if (this.currentRow != null) this.currentRow["pds"] = TorbeTro.SelteVia.ZnGeneral.GetValueDecimal(this.numEditBox2.Text); };
            this.button4.Click += (s, e) => { foreach (System.Data.DataRow dr in this.dataTable1.Rows) dr["pds"] = dr["kcsl"]; };
            this.button2.Click += (s, e) => this.SaveSheet();
            this.button6.Click += new System.EventHandler(this.CloseButton_Click);
            this.Load += (s, e) => { ZnWzGl.WzClass.Items(this.comboBox1, "select distinct lb from WZ_XX"); ZnWzGl.WzClass.Items(this.comboBox2, "select distinct ck from WZ_XX"); this.MakeSheet(); };
            this.Text = "物资盘点";
            this.Size = new System.Drawing.Size(940, 640);
        }
    }
}
