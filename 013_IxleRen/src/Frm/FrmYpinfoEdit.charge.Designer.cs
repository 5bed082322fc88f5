using System.Windows.Forms;

namespace IxleRen.Frm
{
    partial class FrmYpinfoEdit_收费项目
    {
        private void InitializeComponent()
        {
            IxleRen.YkClass.YkStock.Create(this);
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripButton1, this.toolStripButton2, this.toolStripButton3 });
            this.toolStripButton1.Text = "保存";
            this.toolStripButton2.Text = "帮助";
            this.toolStripButton3.Text = "关闭";
            IxleRen.YkClass.YkStock.Fields(this.panel1, 4, 8, 3,
                new[] { this.label1, this.label2, this.label3, this.label4, this.label5, this.label6, this.label7, this.label8 },
                "项目编码,项目名称,拼音码,单位,单价,会员价,医保编码,备注",
                new Control[] { this.textBox1, this.textBox2, this.textBox3, this.comboBox1, this.numEditBox1, this.numEditBox2, this.textBox4, this.textBox5 },
                "ypbm,ypmc,pym,dw,lsj,hyj,ybbm,bz");
            this.comboBox1.Items.AddRange(new object[] { "次", "项", "个" });
            this.panel1.Dock = DockStyle.Fill;
            this.Text = "收费项目编辑";
            this.ClientSize = new System.Drawing.Size(740, 130);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.toolStripButton1.Click += SaveButton_Click;
            this.toolStripButton2.Click += HelpButton_Click;
            this.toolStripButton3.Click += CloseButton_Click;
            this.Load += Form_Load;
        }
    }
}
