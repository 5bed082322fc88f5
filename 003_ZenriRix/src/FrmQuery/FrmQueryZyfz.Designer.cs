using System;
using System.Data;
using System.Windows.Forms;
using valvalio.MyClass;
using BraraRen.MyContral;
using C1.Win.C1FlexGrid;
using System.Drawing;

namespace ZenriRix.FrmQuery
{
    partial class FrmQueryZyfz
    {
        private void InitializeComponent()
        {
            this.myPanel1 = new TorbeTro.MyControl.MyPanel();
            this.myPanel2 = new TorbeTro.MyControl.MyPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.tTextBoxEx1 = new BraraRen.MyContral.TTextBoxEx();
            this.myPanel3 = new TorbeTro.MyControl.MyPanel();
            this.myButtonPelmenia1 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myButtonPelmenia2 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myButtonPelmenia3 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myButtonPelmenia4 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myDatetime1 = new valvalio.MyContral.Mydatetime05();
            this.myButtonPelmenia5 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.label2 = new System.Windows.Forms.Label();
            this.myComboBox1 = new TorbeTro.MyControl.MyComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.myComboBox2 = new TorbeTro.MyControl.MyComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.myComboBox3 = new TorbeTro.MyControl.MyComboBox();
            this.myPanel4 = new TorbeTro.MyControl.MyPanel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.rowMergeView1 = new RowMergeView();
            this.myPanel5 = new TorbeTro.MyControl.MyPanel();
            this.myDataGridView1 = new BraraRen.MyContral.MyDataGridView();
            this.myPanel6 = new TorbeTro.MyControl.MyPanel();
            this.label5 = new System.Windows.Forms.Label();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.myButtonPelmenia6 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.label1.Text = "住院号/姓名";
            this.label1.Location = new Point(6, 9);
            this.label1.AutoSize = true;
            this.myPanel1.Controls.Add(this.label1);
            this.tTextBoxEx1.Location = new Point(102, 6);
            this.tTextBoxEx1.Width = 110;
            this.myPanel1.Controls.Add(this.tTextBoxEx1);
            this.myDatetime1.Location = new Point(218, 6);
            this.myDatetime1.Width = 400;
            this.myPanel1.Controls.Add(this.myDatetime1);
            this.myButtonPelmenia1.Text = "查询";
            this.myButtonPelmenia1.Location = new Point(624, 6);
            this.myButtonPelmenia1.Width = 75;
            this.myPanel1.Controls.Add(this.myButtonPelmenia1);
            this.myButtonPelmenia6.Text = "关闭";
            this.myButtonPelmenia6.Location = new Point(705, 6);
            this.myButtonPelmenia6.Width = 75;
            this.myPanel1.Controls.Add(this.myButtonPelmenia6);
            this.myPanel1.Dock = DockStyle.Top;
            this.myPanel1.Height = 36;
            this.splitContainer1.Dock = DockStyle.Fill;
            this.myDataGridView1.Dock = DockStyle.Fill;
            this.rowMergeView1.Dock = DockStyle.Fill;
            this.splitContainer1.SplitterDistance = 240;
            this.splitContainer1.Panel1.Controls.Add(this.myDataGridView1);
            this.splitContainer1.Panel2.Controls.Add(this.rowMergeView1);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.myPanel1);
            this.myButtonPelmenia1.Click += this.Query_Click;
            this.myButtonPelmenia6.Click += this.CloseToolStripButton_Click;
            this.rowMergeView1.Scroll += this.FrmQueryZyfz_Scroll;
            this._bsFzlb.CurrentChanged += (s, e) => this.FzlbFilter();
            this.ClientSize = new Size(900, 600);
            this.Text = "费用查询";
        }
    }
}
