using System.Windows.Forms;

namespace IxleRen.Frm
{
    partial class FrmYpinfoEdit_卫生材料
    {
        private void InitializeComponent()
        {
            IxleRen.YkClass.YkStock.Create(this);
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripButton1, this.toolStripButton2, this.toolStripButton3 });
            this.toolStripButton1.Text = "保存";
            this.toolStripButton2.Text = "帮助";
            this.toolStripButton3.Text = "关闭";
            IxleRen.YkClass.YkStock.Fields(this.panel1, 4, 8, 3,
                new[] { this.label1, this.label2, this.label3, this.label4, this.label5, this.label6, this.label7, this.label8, this.label9, this.label10, this.label11, this.label12, this.label13 },
                "药品编码,药品名称,拼音码,规格,单位,产地,进价,零售价,会员价,库存上限,库存下限,医保编码,备注",
                new Control[] { this.textBox1, this.textBox2, this.textBox3, this.textBox4, this.comboBox1, this.comboBox2, this.numEditBox1, this.numEditBox2, this.numEditBox3, this.numEditBox4, this.numEditBox5, this.textBox5, this.textBox6 },
                "ypbm,ypmc,pym,gg,dw,cd,jj,lsj,hyj,sx,xx,ybbm,bz");
            this.comboBox1.Items.AddRange(new object[] { "个", "包", "卷", "盒", "支" });
            this.panel1.Dock = DockStyle.Fill;
            this.Text = "药品信息编辑（卫生材料）";
            this.ClientSize = new System.Drawing.Size(740, 180);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.toolStripButton1.Click += SaveButton_Click;
            this.toolStripButton2.Click += HelpButton_Click;
            this.toolStripButton3.Click += (s, e) => Close();
            this.Load += Form_Load;
        }
    }
}
