using System.Data;
using System.Windows.Forms;
using valvalio.MyClass;
using System.Drawing;

namespace ZenriRix.Frm
{
    partial class FrmZtzk
    {
        private void InitializeComponent()
        {
            this.myPanel1 = new TorbeTro.MyControl.MyPanel();
            this.myPanel2 = new TorbeTro.MyControl.MyPanel();
            this.myButtonPelmenia1 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myButtonPelmenia2 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.myComboBox1 = new TorbeTro.MyControl.MyComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.myComboBox2 = new TorbeTro.MyControl.MyComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.myComboBox3 = new TorbeTro.MyControl.MyComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label1.Text = "姓名";
            this.label1.Location = new Point(12, 16);
            this.label1.AutoSize = true;
            this.myPanel1.Controls.Add(this.label1);
            this.label2.Tag = "xx_xm";
            this.label2.Location = new Point(100, 12);
            this.label2.Width = 180;
            this.myPanel1.Controls.Add(this.label2);
            this.label3.Text = "住院号";
            this.label3.Location = new Point(12, 46);
            this.label3.AutoSize = true;
            this.myPanel1.Controls.Add(this.label3);
            this.label4.Tag = "zy_zyh";
            this.label4.Location = new Point(100, 42);
            this.label4.Width = 180;
            this.myPanel1.Controls.Add(this.label4);
            this.label5.Text = "科室";
            this.label5.Location = new Point(12, 76);
            this.label5.AutoSize = true;
            this.myPanel1.Controls.Add(this.label5);
            this.label6.Tag = "xx_rykb";
            this.label6.Location = new Point(100, 72);
            this.label6.Width = 180;
            this.myPanel1.Controls.Add(this.label6);
            this.label7.Text = "床号";
            this.label7.Location = new Point(12, 106);
            this.label7.AutoSize = true;
            this.myPanel1.Controls.Add(this.label7);
            this.label8.Tag = "xx_cwh";
            this.label8.Location = new Point(100, 102);
            this.label8.Width = 180;
            this.myPanel1.Controls.Add(this.label8);
            this.label9.Text = "入院诊断";
            this.label9.Location = new Point(12, 136);
            this.label9.AutoSize = true;
            this.myPanel1.Controls.Add(this.label9);
            this.label10.Tag = "xx_ryzd";
            this.label10.Location = new Point(100, 132);
            this.label10.Width = 180;
            this.myPanel1.Controls.Add(this.label10);
            this.label11.Text = "病情状态";
            this.label11.Location = new Point(12, 166);
            this.label11.AutoSize = true;
            this.myPanel1.Controls.Add(this.label11);
            this.myComboBox1.Tag = "bqzt";
            this.myComboBox1.Location = new Point(100, 162);
            this.myComboBox1.Width = 180;
            this.myPanel1.Controls.Add(this.myComboBox1);
            this.myButtonPelmenia1.Text = "确定";
            this.myButtonPelmenia1.Location = new Point(12, 198);
            this.myPanel1.Controls.Add(this.myButtonPelmenia1);
            this.myButtonPelmenia1.Click += this.Ok_Click;
            this.myButtonPelmenia2.Text = "取消";
            this.myButtonPelmenia2.Location = new Point(102, 198);
            this.myPanel1.Controls.Add(this.myButtonPelmenia2);
            this.myButtonPelmenia2.Click += (s, e) => this.Close();
            this.myPanel1.Dock = DockStyle.Fill;
            this.Controls.Add(this.myPanel1);
            this.myComboBox1.Items.AddRange(new object[] { "一般", "病重", "病危" });
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new Size(320, 242);
            this.Text = "病情状态";
        }
    }
}
