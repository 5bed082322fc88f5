using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using TorbeTro.MyControl;
using IxleRen.YkClass;

namespace IxleRen.FrmKjyw
{
    partial class Frm抗菌药物使用分析_按全院
    {
        private void InitializeComponent()
        {
            this.myButtonPelmenia1 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myButtonPelmenia2 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myButtonPelmenia3 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myPanel1 = new TorbeTro.MyControl.MyPanel();
            this.mydatetime041 = new valvalio.MyContral.Mydatetime04();
            this.myPanel2 = new TorbeTro.MyControl.MyPanel();
            this.myPanel3 = new TorbeTro.MyControl.MyPanel();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.myTextBox1 = new TorbeTro.MyControl.MyTextBox();
            this.myTextBox2 = new TorbeTro.MyControl.MyTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.myTextBox3 = new TorbeTro.MyControl.MyTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.myTextBox4 = new TorbeTro.MyControl.MyTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.myTextBox5 = new TorbeTro.MyControl.MyTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.myTextBox6 = new TorbeTro.MyControl.MyTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.myTextBox7 = new TorbeTro.MyControl.MyTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.myTextBox8 = new TorbeTro.MyControl.MyTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.myTextBox9 = new TorbeTro.MyControl.MyTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.myTextBox10 = new TorbeTro.MyControl.MyTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.myTextBox11 = new TorbeTro.MyControl.MyTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.myTextBox12 = new TorbeTro.MyControl.MyTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.myButtonPelmenia4 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.mydatetime041.SetBounds(8, 4, 330, 28);
            this.radioButton1.SetBounds(345, 6, 60, 23);
            this.radioButton1.Text = "门诊";
            this.radioButton2.SetBounds(405, 6, 60, 23);
            this.radioButton2.Text = "住院";
            this.radioButton2.Checked = true;
            this.myButtonPelmenia3.SetBounds(475, 5, 70, 26);
            this.myButtonPelmenia3.Text = "查询";
            this.myButtonPelmenia2.SetBounds(551, 5, 70, 26);
            this.myButtonPelmenia2.Text = "帮助";
            this.myButtonPelmenia1.SetBounds(627, 5, 70, 26);
            this.myButtonPelmenia1.Text = "退出";
            this.label1.SetBounds(16, 26, 140, 23);
            this.label1.Text = "就诊人次";
            this.myTextBox1.SetBounds(158, 24, 110, 23);
            this.myTextBox1.ReadOnly = true;
            this.label2.SetBounds(296, 26, 140, 23);
            this.label2.Text = "使用抗菌药人次";
            this.myTextBox2.SetBounds(438, 24, 110, 23);
            this.myTextBox2.ReadOnly = true;
            this.label3.SetBounds(576, 26, 140, 23);
            this.label3.Text = "抗菌药使用率%";
            this.myTextBox3.SetBounds(718, 24, 110, 23);
            this.myTextBox3.ReadOnly = true;
            this.label4.SetBounds(16, 60, 140, 23);
            this.label4.Text = "药品总金额";
            this.myTextBox4.SetBounds(158, 58, 110, 23);
            this.myTextBox4.ReadOnly = true;
            this.label5.SetBounds(296, 60, 140, 23);
            this.label5.Text = "抗菌药金额";
            this.myTextBox5.SetBounds(438, 58, 110, 23);
            this.myTextBox5.ReadOnly = true;
            this.label6.SetBounds(576, 60, 140, 23);
            this.label6.Text = "抗菌药金额占比%";
            this.myTextBox6.SetBounds(718, 58, 110, 23);
            this.myTextBox6.ReadOnly = true;
            this.label7.SetBounds(16, 94, 140, 23);
            this.label7.Text = "抗菌药DDDs";
            this.myTextBox7.SetBounds(158, 92, 110, 23);
            this.myTextBox7.ReadOnly = true;
            this.label8.SetBounds(296, 94, 140, 23);
            this.label8.Text = "住院总床日";
            this.myTextBox8.SetBounds(438, 92, 110, 23);
            this.myTextBox8.ReadOnly = true;
            this.label9.SetBounds(576, 94, 140, 23);
            this.label9.Text = "使用强度DDDs/百床日";
            this.myTextBox9.SetBounds(718, 92, 110, 23);
            this.myTextBox9.ReadOnly = true;
            this.label10.SetBounds(16, 128, 140, 23);
            this.label10.Text = "非限制使用级人次";
            this.myTextBox10.SetBounds(158, 126, 110, 23);
            this.myTextBox10.ReadOnly = true;
            this.label11.SetBounds(296, 128, 140, 23);
            this.label11.Text = "限制使用级人次";
            this.myTextBox11.SetBounds(438, 126, 110, 23);
            this.myTextBox11.ReadOnly = true;
            this.label12.SetBounds(576, 128, 140, 23);
            this.label12.Text = "特殊使用级人次";
            this.myTextBox12.SetBounds(718, 126, 110, 23);
            this.myTextBox12.ReadOnly = true;
            this.groupBox1.Controls.AddRange(new Control[] { this.label1, this.myTextBox1, this.label2, this.myTextBox2, this.label3, this.myTextBox3, this.label4, this.myTextBox4, this.label5, this.myTextBox5, this.label6, this.myTextBox6, this.label7, this.myTextBox7, this.label8, this.myTextBox8, this.label9, this.myTextBox9, this.label10, this.myTextBox10, this.label11, this.myTextBox11, this.label12, this.myTextBox12 });
            this.groupBox1.Text = "全院抗菌药物使用";
            this.groupBox1.Dock = DockStyle.Fill;
            this.myPanel1.Controls.AddRange(new Control[] { this.mydatetime041, this.radioButton1, this.radioButton2, this.myButtonPelmenia3, this.myButtonPelmenia2, this.myButtonPelmenia1 });
            this.myPanel1.Dock = DockStyle.Top;
            this.myPanel1.Height = 36;
            this.Text = "抗菌药物使用分析（全院）";
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.myPanel1);
            this.myButtonPelmenia1.Click += MytoolStripButtonExit_Click;
            this.myButtonPelmenia2.Click += MytoolStripButtonExit_Click1;
            this.myButtonPelmenia3.Click += QueryButton_Click;
        }

        /// <summary>查询: the whole hospital's figures of the dates chosen, outpatients or inpatients, into their boxes.</summary>
        private void QueryButton_Click(object sender, EventArgs e)
        {
            _kjywEmrdan = new Dictionary<MyTextBox, string> { { myTextBox1, "rc" }, { myTextBox2, "kjrc" }, { myTextBox3, "syl" }, { myTextBox4, "ypje" }, { myTextBox5, "kjje" }, { myTextBox6, "zb" },
                { myTextBox7, "ddds" }, { myTextBox8, "ts" }, { myTextBox9, "qd" }, { myTextBox10, "fxz" }, { myTextBox11, "xz" }, { myTextBox12, "tsj" } };
            DateTime[] d = ZnYkClass.Qzrq(mydatetime041.RunQzrq);
            _dt = ZnYkClass.Sql("select " + ZnYkClass.KjywSums + " from query_kjywsyzy where rq>=@p0 and rq<@p1 and lx=@p2", d[0], d[1], radioButton1.Checked ? "门诊" : "住院");
            foreach (var kv in _kjywEmrdan) kv.Key.Text = _dt.Rows.Count == 0 ? "" : _dt.Rows[0][kv.Value].ToString();
        }
    }
}
