using System.Windows.Forms;
using TorbeTro.MyControl;

namespace ZnWzGl.Frm
{
    partial class FrmTkEdit
    {
        private void InitializeComponent()
        {
            Label[] labels = new Label[33];
            for (int i = 0; i < labels.Length; i++) labels[i] = new Label();
            this.label1 = labels[0]; this.label2 = labels[1]; this.label3 = labels[2]; this.label4 = labels[3]; this.label5 = labels[4]; this.label6 = labels[5]; this.label7 = labels[6]; this.label8 = labels[7]; this.label9 = labels[8];
            this.label10 = labels[9]; this.label11 = labels[10]; this.label12 = labels[11]; this.label13 = labels[12]; this.label14 = labels[13]; this.label15 = labels[14]; this.label16 = labels[15]; this.label17 = labels[16];
            this.label18 = labels[17]; this.label19 = labels[18]; this.label20 = labels[19]; this.label21 = labels[20]; this.label22 = labels[21]; this.label23 = labels[22]; this.label24 = labels[23]; this.label25 = labels[24];
            this.label26 = labels[25]; this.label27 = labels[26]; this.label28 = labels[27]; this.label29 = labels[28]; this.label30 = labels[29]; this.label31 = labels[30]; this.label32 = labels[31]; this.label33 = labels[32];
            this.myComboBox1 = new MyComboBox();
            this.myComboBox2 = new MyComboBox();
            this.myComboBox3 = new MyComboBox();
            this.myComboBox4 = new MyComboBox();
            this.myTextBox1 = new MyTextBox();
            this.myTextBox2 = new MyTextBox();
            this.textBox1 = new TextBox();
            this.myTextNumBox1 = new MyTextNumBox();
            this.myPanel1 = new MyPanel();
            this.myPanel2 = new MyPanel();
            this.myPanel3 = new MyPanel();
            this.myPanel4 = new MyPanel();
            this.myPanel5 = new MyPanel();
            this.myDateTimePicker1 = new MyDateTimePicker();
            this.myButtonPelmenia1 = new MyButtonPelmenia();
            this.toolStrip1 = new ToolStrip();
            this.toolStripButton1 = new ToolStripButton("保存");
            this.toolStripButton2 = new ToolStripButton("退出");
            this.toolStrip2 = new ToolStrip();
            this.toolStripButton3 = new ToolStripButton("添加");
            this.toolStripButton4 = new ToolStripButton("删除");
            this.toolStripButton5 = new ToolStripButton("上一行");
            this.toolStripButton6 = new ToolStripButton("下一行");
            this.myC1FlexGrid1 = new MyC1FlexGrid();
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripButton1, this.toolStripButton2 });
            this.toolStrip2.Items.AddRange(new ToolStripItem[] { this.toolStripButton3, this.toolStripButton4, this.toolStripButton5, this.toolStripButton6 });
            this.myTextBox1.ReadOnly = true;
            this.myComboBox4.DropDownStyle = ComboBoxStyle.DropDownList;
            this.label9.Tag = "czy";
            this.label11.Tag = "lx";
            ZnWzGl.WzClass.Fields(this.myPanel1, 0, 8, 4, new[] { this.label1, this.label2, this.label3, this.label4, this.label5, this.label10, this.label7, this.label8 }, "单据号,退库日期,仓库,退库科室,经手人,类型,备注,操作员",
                new Control[] { this.myTextBox1, this.myDateTimePicker1, this.myComboBox1, this.myComboBox2, this.myComboBox3, this.label11, this.myTextBox2, this.label9 }, "djh,,ck,ks,jsr,,bz");
            this.myPanel1.Dock = DockStyle.Top;
            this.myPanel1.Height = 66;
            ZnWzGl.WzClass.Fields(this.myPanel2, 0, 6, 4, new[] { this.label12, this.label6, this.label13, this.label14, this.label16, this.label18, this.label20, this.label22 }, "物资查找,物资,数量,合计金额,规格,单位,库存,单价",
                new Control[] { this.textBox1, this.myComboBox4, this.myTextNumBox1, this.label15, this.label17, this.label19, this.label21, this.label23 }, null);
            this.myButtonPelmenia1.Text = "添加";
            this.myButtonPelmenia1.SetBounds(925, 4, 70, 25);
            this.myPanel2.Controls.Add(this.myButtonPelmenia1);
            this.myPanel2.Dock = DockStyle.Top;
            this.myPanel2.Height = 64;
            this.myPanel3.Controls.AddRange(new Control[] { this.myC1FlexGrid1, this.toolStrip2 });
            this.myPanel3.Dock = DockStyle.Fill;
            this.Controls.AddRange(new Control[] { this.myPanel3, this.myPanel2, this.myPanel1, this.toolStrip1 });
            this.toolStripButton1.Click += (s, e) => this.AddDetail(3);
            this.toolStripButton2.Click += (s, e) => this.Close();
            this.toolStripButton3.Click += new System.EventHandler(this.Btn_Add_Click);
            this.myButtonPelmenia1.Click += new System.EventHandler(this.Btn_Add_Click);
            this.toolStripButton4.Click += (s, e) => this.AddDetail(2);
            this.toolStripButton5.Click += (s, e) => this.bsMx.MovePrevious();
            this.toolStripButton6.Click += (s, e) => this.bsMx.MoveNext();
            this.myComboBox4.SelectedIndexChanged += (s, e) => this.wzDoc?.ShowWz(this.label23, this.label24, this.label17, this.label19, this.label21);
            this.Shown += new System.EventHandler(this.FrmTkEdit_Shown);
            this.Load += (s, e) => this.ShowDoc();
            this.Text = "物资退库单";
            this.AcceptButton = this.myButtonPelmenia1;
            this.ClientSize = new System.Drawing.Size(1000, 560);
            this.StartPosition = FormStartPosition.CenterParent;
        }
    }
}
