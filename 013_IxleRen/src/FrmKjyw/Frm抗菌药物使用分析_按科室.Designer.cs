using System;
using System.Data;
using System.Windows.Forms;
using IxleRen.YkClass;

namespace IxleRen.FrmKjyw
{
    partial class Frm抗菌药物使用分析_按科室
    {
        private void InitializeComponent()
        {
            this.myButtonPelmenia1 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myButtonPelmenia2 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myButtonPelmenia3 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myPanel1 = new TorbeTro.MyControl.MyPanel();
            this.myPanel2 = new TorbeTro.MyControl.MyPanel();
            this.button1 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.mydatetime041 = new valvalio.MyContral.Mydatetime04();
            this.myPanel3 = new TorbeTro.MyControl.MyPanel();
            this.myPanel4 = new TorbeTro.MyControl.MyPanel();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.myC1FlexGrid1 = new TorbeTro.MyControl.MyC1FlexGrid();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.myButtonPelmenia4 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.myButtonPelmenia5 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.mydatetime041.SetBounds(8, 4, 330, 28);
            this.radioButton1.SetBounds(345, 6, 60, 23);
            this.radioButton1.Text = "门诊";
            this.radioButton2.SetBounds(405, 6, 60, 23);
            this.radioButton2.Text = "住院";
            this.radioButton2.Checked = true;
            this.myButtonPelmenia3.SetBounds(475, 5, 70, 26);
            this.myButtonPelmenia3.Text = "查询";
            this.myButtonPelmenia2.SetBounds(627, 5, 70, 26);
            this.myButtonPelmenia2.Text = "帮助";
            this.myButtonPelmenia1.SetBounds(703, 5, 70, 26);
            this.myButtonPelmenia1.Text = "退出";
            this.myButtonPelmenia4.SetBounds(551, 5, 70, 26);
            this.myButtonPelmenia4.Text = "打印";
            this.myPanel1.Controls.AddRange(new Control[] { this.mydatetime041, this.radioButton1, this.radioButton2,  this.myButtonPelmenia3, this.myButtonPelmenia4, this.myButtonPelmenia2, this.myButtonPelmenia1 });
            this.myPanel1.Dock = DockStyle.Top;
            this.myPanel1.Height = 36;
            this.myC1FlexGrid1.Dock = DockStyle.Fill;
            this.Text = "抗菌药物使用分析（科室）";
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.myC1FlexGrid1);
            this.Controls.Add(this.myPanel1);
            this.myButtonPelmenia1.Click += MytoolStripButtonExit_Click;
            this.myButtonPelmenia2.Click += MytoolStripButtonHelp_Click;
            this.myButtonPelmenia3.Click += QueryButton_Click;
            this.myButtonPelmenia4.Click += (s, e) => this.myC1FlexGrid1.PrintGrid(this.Text);
        }

        /// <summary>查询: each department's antibiotic-use figures of the dates chosen, outpatients or inpatients.</summary>
        private void QueryButton_Click(object sender, EventArgs e)
        {
            DateTime[] d = ZnYkClass.Qzrq(mydatetime041.RunQzrq);
            _dHz = ZnYkClass.Sql("select ks, " + ZnYkClass.KjywSums + " from " + _strTable + " where rq>=@p0 and rq<@p1 and lx=@p2 group by ks order by ks", d[0], d[1], radioButton1.Checked ? "门诊" : "住院");
            _bindSource.DataSource = _dHz;
            myC1FlexGrid1.DataSource = _bindSource;
        }
    }
}
