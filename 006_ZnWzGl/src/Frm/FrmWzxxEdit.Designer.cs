using System.Windows.Forms;
using TorbeTro.MyControl;

namespace ZnWzGl.Frm
{
    partial class FrmWzxxEdit
    {
        private void InitializeComponent()
        {
            Label[] labels = new Label[18];
            for (int i = 0; i < labels.Length; i++) labels[i] = new Label();
            this.label1 = labels[0]; this.label2 = labels[1]; this.label3 = labels[2]; this.label4 = labels[3]; this.label5 = labels[4]; this.label6 = labels[5]; this.label7 = labels[6]; this.label8 = labels[7]; this.label9 = labels[8];
            this.label10 = labels[9]; this.label11 = labels[10]; this.label12 = labels[11]; this.label13 = labels[12]; this.label14 = labels[13]; this.label15 = labels[14]; this.label16 = labels[15]; this.label17 = labels[16]; this.label18 = labels[17];
            this.contextMenuStrip1 = new ContextMenuStrip();
            this.toolTip1 = new ToolTip();
            this.myTextBox1 = new MyTextBox();
            this.myTextBox2 = new MyTextBox();
            this.myTextBox3 = new MyTextBox();
            this.myTextBox4 = new MyTextBox();
            this.myTextBox5 = new MyTextBox();
            this.myTextBox6 = new MyTextBox();
            this.numBox1 = new MyTextNumBox();
            this.numBox2 = new MyTextNumBox();
            this.numBox3 = new MyTextNumBox();
            this.comboBox1 = new MyComboBox();
            this.comboBox2 = new MyComboBox();
            this.comboBox3 = new MyComboBox();
            this.comboBox4 = new MyComboBox();
            this.comboBox5 = new MyComboBox();
            this.comboBox6 = new MyComboBox();
            this.comboBox7 = new MyComboBox();
            this.button1 = new MyButtonPelmenia();
            this.panel1 = new MyPanel();
            this.groupBox1 = new GroupBox();
            this.toolStrip1 = new ToolStrip();
            this.toolStripButton1 = new ToolStripButton("保存");
            this.toolStripButton2 = new ToolStripButton("退出");
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripButton1, this.toolStripButton2 });
            this.label12.Tag = "kcsl";
            this.numBox1.DecimalLength = 4;
            this.numBox2.DecimalLength = this.numBox3.DecimalLength = 2;
            this.comboBox6.Items.AddRange(new object[] { "否", "是" });
            this.comboBox7.Items.AddRange(new object[] { "在用", "停用" });
            ZnWzGl.WzClass.Fields(this.panel1, 0, 10, 2, new[] { this.label1, this.label2, this.label8, this.label9, this.label10, this.label6, this.label7, this.label13, this.label14, this.label4, this.label5, this.label11, this.label15, this.label3 },
                "编码,名称,规格,拼音码,产地,类别,单位,仓库,生产厂家,单价,库存上限,库存下限,库存数量,备注",
                new Control[] { this.myTextBox1, this.myTextBox2, this.myTextBox3, this.myTextBox4, this.myTextBox5, this.comboBox1, this.comboBox2, this.comboBox3, this.comboBox4, this.numBox1, this.numBox2, this.numBox3, this.label12, this.myTextBox6 },
                "bm,mc,gg,pym,cd,lb,dw,ck,cj,dj,kcsx,kcxx,kcsl,bz");
            this.groupBox1.Text = "其他";
            ZnWzGl.WzClass.Fields(this.groupBox1, 0, 20, 2, new[] { this.label16, this.label17, this.label18 }, "供应商,工装,状态",
                new Control[] { this.comboBox5, this.comboBox6, this.comboBox7 }, "gys,gz,zt");
            this.groupBox1.SetBounds(5, 210, 460, 80);
            this.button1.Text = "确定";
            this.button1.SetBounds(380, 300, 75, 25);
            this.panel1.Controls.AddRange(new Control[] { this.groupBox1, this.button1 });
            this.panel1.Dock = DockStyle.Fill;
            this.Controls.AddRange(new Control[] { this.panel1, this.toolStrip1 });
            this.toolTip1.SetToolTip(this.myTextBox4, "名称的拼音首字母，用于查找");
            this.toolStripButton1.Click += (s, e) => this.SaveWz();
            this.button1.Click += (s, e) => this.SaveWz();
            this.toolStripButton2.Click += (s, e) => this.Close();
            this.Load += (s, e) => this.ShowWz();
            this.Text = "物资信息" + this.mode;
            this.ClientSize = new System.Drawing.Size(470, 360);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
        }
    }
}
