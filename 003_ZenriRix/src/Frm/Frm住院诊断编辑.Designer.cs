using System.Data;
using System.Windows.Forms;
using valvalio.MyClass;
using System.Drawing;

namespace ZenriRix.Frm
{
    partial class Frm住院诊断编辑
    {
        private void InitializeComponent()
        {
            this.myPanel1 = new TorbeTro.MyControl.MyPanel();
            this.myPanel2 = new TorbeTro.MyControl.MyPanel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripComboBox1 = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.myTextBox1 = new TorbeTro.MyControl.MyTextBox();
            this.myButtonPelmenia1 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myTextBox2 = new TorbeTro.MyControl.MyTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.myTextBox3 = new TorbeTro.MyControl.MyTextBox();
            this.myButtonPelmenia2 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myTextBox4 = new TorbeTro.MyControl.MyTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.myTextBox5 = new TorbeTro.MyControl.MyTextBox();
            this.myButtonPelmenia3 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myTextBox6 = new TorbeTro.MyControl.MyTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.myTextBox7 = new TorbeTro.MyControl.MyTextBox();
            this.myButtonPelmenia4 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myTextBox8 = new TorbeTro.MyControl.MyTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.myComboBox1 = new TorbeTro.MyControl.MyComboBox();
            this.myPanel1.Dock = DockStyle.Top;
            this.myPanel1.Height = 34;
            // Each diagnosis: caption, code, pick (ICD-10), name.
            var rows = new[] { new Control[] { this.label1, this.myTextBox1, this.myButtonPelmenia1, this.myTextBox2 }, new Control[] { this.label2, this.myTextBox3, this.myButtonPelmenia2, this.myTextBox4 },
                new Control[] { this.label3, this.myTextBox5, this.myButtonPelmenia3, this.myTextBox6 }, new Control[] { this.label4, this.myTextBox7, this.myButtonPelmenia4, this.myTextBox8 } };
            string[] tags = { "BQZD_DM", "xx_ryzd", "QZZD_DM", "QZZD_MC", "BFZ_DM", "BFZ_MC", "QTZD_DM", "QTZD_MC" };
            for (int i = 0; i < rows.Length; i++)
            {
                int y = 6 + i % 3 * 28;
                rows[i][0].SetBounds(6, y + 4, 70, 18);
                rows[i][1].SetBounds(80, y, 100, 21);
                rows[i][2].SetBounds(184, y, 40, 23);
                rows[i][2].Text = "…";
                rows[i][3].SetBounds(228, y, 420, 21);
                rows[i][1].Tag = tags[i * 2];
                rows[i][3].Tag = tags[i * 2 + 1];
                TextBox code = (TextBox)rows[i][1], name = (TextBox)rows[i][3];
                rows[i][2].Click += (s, e) => this.PickIcd(code, name);
            }
            this.label1.Text = "入院诊断";
            this.label2.Text = "出院诊断";
            this.label3.Text = "并发症";
            this.label4.Text = "其他诊断";
            this.myPanel2.Dock = DockStyle.Top;
            this.myPanel2.Height = 92;
            this.panel1.Dock = DockStyle.Fill;
            this.label5.Visible = false;
            this.myComboBox1.Visible = false;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripButton1, this.toolStripButton2, this.toolStripLabel1, this.toolStripComboBox1, this.toolStripButton3, this.toolStripSeparator1 });
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.myPanel2);
            this.Controls.Add(this.myPanel1);
            this.Controls.Add(this.toolStrip1);
            this.myPanel2.Controls.Add(this.myTextBox1);
            this.myPanel2.Controls.Add(this.myButtonPelmenia1);
            this.myPanel2.Controls.Add(this.myTextBox2);
            this.myPanel2.Controls.Add(this.label1);
            this.myPanel2.Controls.Add(this.myTextBox3);
            this.myPanel2.Controls.Add(this.myButtonPelmenia2);
            this.myPanel2.Controls.Add(this.myTextBox4);
            this.myPanel2.Controls.Add(this.label2);
            this.myPanel2.Controls.Add(this.myTextBox5);
            this.myPanel2.Controls.Add(this.myButtonPelmenia3);
            this.myPanel2.Controls.Add(this.myTextBox6);
            this.myPanel2.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.myTextBox7);
            this.panel1.Controls.Add(this.myButtonPelmenia4);
            this.panel1.Controls.Add(this.myTextBox8);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.myComboBox1);
            this.toolStripButton1.Text = "确定";
            this.toolStripButton2.Text = "清除";
            this.toolStripButton3.Text = "关闭";
            this.toolStripLabel1.Text = "诊断类别";
            this.toolStripButton1.Click += this.Ok_Click;
            this.toolStripButton2.Click += (s, e) => _mycommon.FunFormValueclear(this.myPanel2);
            this.toolStripButton3.Click += (s, e) => this.Close();
            this.ClientSize = new Size(680, 190);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "住院诊断编辑";
        }
    }
}
