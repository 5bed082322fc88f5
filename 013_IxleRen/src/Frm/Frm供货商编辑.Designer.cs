using System.Windows.Forms;

namespace IxleRen.Frm
{
    partial class Frm供货商编辑
    {
        private void InitializeComponent()
        {
            IxleRen.YkClass.YkStock.Create(this);
            IxleRen.YkClass.YkStock.Fields(this.panel, 4, 10, 2, new[] { this.label1, this.label2, this.label3, this.label4, this.label5, this.label6, this.label7, this.label8, this.label9, this.label10, this.label11, this.label12 }, "单位编码,单位名称,拼音码,联系人,电话,传真,地址,邮编,开户行,账号,税号,备注",
                new Control[] { this.textBox1, this.textBox2, this.textBox3, this.textBox4, this.textBox5, this.textBox6, this.textBox7, this.textBox8, this.textBox9, this.textBox10, this.textBox11, this.textBox12 }, "dwbm,dwmc,pym,lxr,dh,cz,dz,yb,yh,zh,sh,bz");
            this.button1.SetBounds(300, 182, 80, 26);
            this.button1.Text = "保存";
            this.button2.SetBounds(388, 182, 80, 26);
            this.button2.Text = "关闭";
            this.panel.Controls.AddRange(new Control[] { this.button1, this.button2 });
            this.panel.Dock = DockStyle.Fill;
            this.Text = "供货商编辑";
            this.ClientSize = new System.Drawing.Size(490, 224);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Controls.Add(this.panel);
            this.button1.Click += BtnSave_Click;
            this.button2.Click += BtnClose_Click;
            this.Load += Form_Load;
        }
    }
}
