namespace ZendaDex.FrmSQ
{
    using System.Drawing;
    using System.Windows.Forms;

    partial class FrmAjkGrdaxxJcs
    {
        /// <summary>家族史: the diseases of the father, mother, brothers and sisters, children; 确定 hands the text back (RunStrXx).</summary>
        private void InitializeLayout()
        {
            this.myPanel1 = new TorbeTro.MyControl.MyPanel(); this.myPanel2 = new TorbeTro.MyControl.MyPanel();
            this.label1 = new Label(); this.label2 = new Label(); this.label3 = new Label(); this.label4 = new Label(); this.label5 = new Label(); this.label6 = new Label();
            this.textBox1 = new TorbeTro.MyControl.MyTextBox();
            this.button1 = new Button(); this.button2 = new Button(); this.button3 = new Button(); this.button4 = new Button(); this.button5 = new Button(); this.button6 = new Button();
            this.comboBox1 = new TorbeTro.MyControl.MyComboBox(); this.comboBox2 = new TorbeTro.MyControl.MyComboBox(); this.comboBox3 = new TorbeTro.MyControl.MyComboBox(); this.comboBox4 = new TorbeTro.MyControl.MyComboBox();
            this.SuspendLayout();
            foreach (ComboBox c in new[] { this.comboBox1, this.comboBox2, this.comboBox3, this.comboBox4 })
                c.Items.AddRange(new object[] { "无", "高血压", "糖尿病", "冠心病", "慢性阻塞性肺疾病", "恶性肿瘤", "脑卒中", "重性精神疾病", "结核病", "肝炎", "先天畸形", "其他" });
            ZendaDex.FrmSQ.SqBind.Place(this.myPanel1, new[] { this.label1, this.label2, this.label3, this.label4, this.label5 },
                new Control[] { this.comboBox1, this.comboBox2, this.comboBox3, this.comboBox4, this.textBox1 },
                new[] { "父亲", "母亲", "兄弟姐妹", "子女", "其他" }, new[] { "父亲", "母亲", "兄弟姐妹", "子女", "其他" });
            this.button1.Text = "确定"; this.button1.Location = new Point(10, 6);
            this.button2.Text = "取消"; this.button2.Location = new Point(100, 6);
            this.myPanel2.Controls.AddRange(new Control[] { this.button1, this.button2 });
            this.myPanel2.Dock = DockStyle.Bottom; this.myPanel2.Height = 40;
            this.myPanel1.Dock = DockStyle.Fill;
            this.button1.Click += new System.EventHandler(this.OkClick);
            this.button2.Click += new System.EventHandler(this.CancelClick);
            this.Load += (s, e) => ZendaDex.FrmSQ.SqBind.Read(this.myPanel1, RunStrXx);
            this.Controls.AddRange(new Control[] { this.myPanel1, this.myPanel2 });
            this.ClientSize = new Size(880, 130);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "家族史";
            this.ResumeLayout(false);
        }

        private void OkClick(object sender, System.EventArgs e)
        {
            RunStrXx = ZendaDex.FrmSQ.SqBind.Describe(this.myPanel1);
            DialogResult = DialogResult.OK;
        }

        private void CancelClick(object sender, System.EventArgs e)
        {
            Close();
        }
    }
}
