/*
 * Modal dialog that collects settlement inputs. It lists code-dot-name entries from GZ_YBDMB in a
 * drop-down and shows two read-only values from Class.MyClass. On OK it packs the fields into
 * RunStr and closes with DialogResult.OK; Cancel closes without setting RunStr.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TorbeTro.MyControl;
using TorbeTro.MyDataConnection;

namespace SylaFen.FrmYb
{
    public class Frm结算录入 : Form
    {
        /// <summary>
        /// Code to preselect, compared with the text before the first dot of each entry.
        /// </summary>
        private readonly string _prm_aka130;

        private Label label1;
        private MyTextBox myTextBox1;
        private MyTextBox myTextBox2;
        private Label label2;
        private MyTextBox myTextBox3;
        private Label label3;
        private MyTextBox myTextBox4;
        private Label label4;
        private Button Bok;
        private Button Bcancel;
        private Label label5;
        private MyComboBox myComboBox1;
        private IContainer components = null;

        public Frm结算录入(string prm_aka130)
        {
            _prm_aka130 = prm_aka130;
            
            InitializeComponent();
        }

        public string[] RunStr { get; set; }

        private void Frm结算录入_Load(object sender, EventArgs e)
        {
            var dt = MySql.GetDataTable("*", " GZ_YBDMB", "aaa100 = 'AKA130'");
            var _str = string.Empty;

            for (var i = 0; i < dt.Rows.Count; i++)
            {
                // Joins code and name, e.g. aaa102 "12" and aaa103 "住院" give "12.住院".
                var strVal = dt.Rows[i]["aaa102"].ToString().Trim() + "." + dt.Rows[i]["aaa103"].ToString().Trim();

                // Entries without 院 are neither listed nor preselectable; if several entries share
                // the code, the last match is kept.
                if (strVal.IndexOf("院") == -1) continue;
                if (_prm_aka130 == strVal.Split('.')[0])
                {
                    _str = strVal;
                }
                myComboBox1.Items.Add(strVal);
            }

            // Without a match the first entry is shown, which needs at least one row to pass the
            // filter.
            if (string.IsNullOrEmpty(_str))
            {
                myComboBox1.Text = myComboBox1.GetItemText(myComboBox1.Items[0]);
            }
            else
            {
                myComboBox1.Text = _str;
            }

            myTextBox3.Text = Class.MyClass._strBM;
            myTextBox4.Text = Class.MyClass._strCzy;
        }

        private void Bok_Click(object sender, EventArgs e)
        {
            // Fixed slots: 0 the invoice box, 1 and 2 the read-only values, 3 the remark box, 4
            // the drop-down code.
            RunStr = new string[5];
            RunStr[0] = myTextBox1.Text.Trim();
            RunStr[1] = myTextBox3.Text.Trim();
            RunStr[2] = myTextBox4.Text.Trim();
            RunStr[3] = myTextBox2.Text.Trim();

            // E.g. "12.住院" yields "12".
            RunStr[4] = myComboBox1.Text.Split('.')[0];
            DialogResult = DialogResult.OK;
            Close();
        }

        private void Bcancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void Frm结算录入_Shown(object sender, EventArgs e)
        {
            myTextBox1.Focus();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(Frm结算录入));
            this.label1 = new Label();
            this.myTextBox1 = new MyTextBox();
            this.myTextBox2 = new MyTextBox();
            this.label2 = new Label();
            this.myTextBox3 = new MyTextBox();
            this.label3 = new Label();
            this.myTextBox4 = new MyTextBox();
            this.label4 = new Label();
            this.Bok = new Button();
            this.Bcancel = new Button();
            this.label5 = new Label();
            this.myComboBox1 = new MyComboBox();
            this.SuspendLayout();

            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Location = new Point(46, 53);
            this.label1.Name = "label1";
            this.label1.Size = new Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "发 票 号";

            this.myTextBox1.Location = new Point(107, 49);
            this.myTextBox1.Name = "myTextBox1";
            this.myTextBox1.Size = new Size(253, 21);
            this.myTextBox1.TabIndex = 0;

            this.myTextBox2.Location = new Point(107, 133);
            this.myTextBox2.Name = "myTextBox2";
            this.myTextBox2.Size = new Size(253, 21);
            this.myTextBox2.TabIndex = 3;

            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.Location = new Point(46, 137);
            this.label2.Name = "label2";
            this.label2.Size = new Size(53, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "备\u3000\u3000注";

            this.myTextBox3.Location = new Point(107, 77);
            this.myTextBox3.Name = "myTextBox3";
            this.myTextBox3.ReadOnly = true;
            this.myTextBox3.Size = new Size(253, 21);
            this.myTextBox3.TabIndex = 1;

            this.label3.AutoSize = true;
            this.label3.BackColor = Color.Transparent;
            this.label3.Location = new Point(34, 81);
            this.label3.Name = "label3";
            this.label3.Size = new Size(65, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "经办人编码";

            this.myTextBox4.Location = new Point(107, 105);
            this.myTextBox4.Name = "myTextBox4";
            this.myTextBox4.ReadOnly = true;
            this.myTextBox4.Size = new Size(253, 21);
            this.myTextBox4.TabIndex = 2;

            this.label4.AutoSize = true;
            this.label4.BackColor = Color.Transparent;
            this.label4.Location = new Point(34, 109);
            this.label4.Name = "label4";
            this.label4.Size = new Size(65, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = "经办人姓名";

            this.Bok.Location = new Point(98, 173);
            this.Bok.Name = "Bok";
            this.Bok.Size = new Size(93, 26);
            this.Bok.TabIndex = 4;
            this.Bok.Text = "确定";
            this.Bok.UseVisualStyleBackColor = true;
            this.Bok.Click += new EventHandler(this.Bok_Click);

            this.Bcancel.Location = new Point(236, 173);
            this.Bcancel.Name = "Bcancel";
            this.Bcancel.Size = new Size(93, 26);
            this.Bcancel.TabIndex = 5;
            this.Bcancel.Text = "取消";
            this.Bcancel.UseVisualStyleBackColor = true;
            this.Bcancel.Click += new EventHandler(this.Bcancel_Click);

            this.label5.AutoSize = true;
            this.label5.BackColor = Color.Transparent;
            this.label5.Location = new Point(46, 25);
            this.label5.Name = "label5";
            this.label5.Size = new Size(53, 12);
            this.label5.TabIndex = 8;
            this.label5.Text = "支付类别";

            this.myComboBox1.DropDownHeight = 300;
            this.myComboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.myComboBox1.FormattingEnabled = true;
            this.myComboBox1.IntegralHeight = false;
            this.myComboBox1.Location = new Point(107, 21);
            this.myComboBox1.Name = "myComboBox1";
            this.myComboBox1.Size = new Size(253, 20);
            this.myComboBox1.TabIndex = 9;

            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = Properties.Resources.tool;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size(397, 220);
            this.Controls.Add(this.myComboBox1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.Bcancel);
            this.Controls.Add(this.Bok);
            this.Controls.Add(this.myTextBox4);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.myTextBox3);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.myTextBox2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.myTextBox1);
            this.Controls.Add(this.label1);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MaximumSize = new Size(413, 259);
            this.MinimizeBox = false;
            this.MinimumSize = new Size(413, 259);
            this.Name = "Frm结算录入";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "开始结算";
            this.Load += new EventHandler(this.Frm结算录入_Load);
            this.Shown += new EventHandler(this.Frm结算录入_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
