using System;
using System.Data;
using System.Windows.Forms;
using valvalio.MyClass;
using C1.Win.C1FlexGrid;
using TorbeTro.SelteVia;
using System.Drawing;

namespace ZenriRix.FrmQuery
{
    partial class FrmZyqfQuery
    {
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.tTextBoxEx1 = new BraraRen.MyContral.TTextBoxEx();
            this.panel1 = new System.Windows.Forms.Panel();
            this.myButtonPelmenia1 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myDatetime1 = new valvalio.MyContral.Mydatetime05();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.myComboBox1 = new TorbeTro.MyControl.MyComboBox();
            this.myC1FlexGrid1 = new TorbeTro.MyControl.MyC1FlexGrid();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.myLine1 = new TorbeTro.MyControl.MyLine();
            this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
            this.label1.Text = "tTextBoxEx1";
            this.label1.Location = new Point(6, 10);
            this.tTextBoxEx1.Location = new Point(106, 6);
            this.panel1.Location = new Point(3, 36);
            this.panel1.Size = new Size(874, 260);
            this.panel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.myButtonPelmenia1.Location = new Point(6, 6);
            this.myDatetime1.Location = new Point(86, 6);
            this.radioButton1.Location = new Point(196, 6);
            this.radioButton2.Location = new Point(296, 6);
            this.panel2.Location = new Point(3, 299);
            this.panel2.Size = new Size(874, 260);
            this.panel2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.panel3.Location = new Point(3, 562);
            this.panel3.Size = new Size(874, 260);
            this.panel3.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.radioButton3.Location = new Point(6, 6);
            this.radioButton4.Location = new Point(106, 6);
            this.label2.Text = "myComboBox1";
            this.label2.Location = new Point(206, 10);
            this.myComboBox1.Location = new Point(306, 6);
            this.myC1FlexGrid1.Location = new Point(3, 36);
            this.myC1FlexGrid1.Size = new Size(874, 260);
            this.myC1FlexGrid1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.panel4.Location = new Point(3, 825);
            this.panel4.Size = new Size(874, 260);
            this.panel4.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.panel5.Location = new Point(3, 1088);
            this.panel5.Size = new Size(874, 260);
            this.panel5.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.myLine1.Location = new Point(6, 6);
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripButton1, this.toolStripButton2, this.toolStripButton3, this.toolStripButton4, this.toolStripButton5, this.toolStripButton6, this.toolStripButton7 });
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tTextBoxEx1);
            this.Controls.Add(this.toolStrip1);
            this.panel1.Controls.Add(this.myButtonPelmenia1);
            this.panel1.Controls.Add(this.myDatetime1);
            this.panel1.Controls.Add(this.radioButton1);
            this.panel1.Controls.Add(this.radioButton2);
            this.panel3.Controls.Add(this.myC1FlexGrid1);
            this.panel3.Controls.Add(this.radioButton3);
            this.panel3.Controls.Add(this.radioButton4);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.myComboBox1);
            this.panel5.Controls.Add(this.myLine1);
            this.ClientSize = new Size(900, 600);
            this.Text = "欠费催费单";
        }
    }
}
