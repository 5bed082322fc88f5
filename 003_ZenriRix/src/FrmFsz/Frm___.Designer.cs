using System;
using System.Data;
using System.Windows.Forms;
using TorbeTro.MyControl;
using TorbeTro.SelteVia;
using Configuration.Models;
using System.Drawing;

namespace ZenriRix.FrmFsz
{
    partial class Frm调验方
    {
        private void O0O0ll10O110OO11ll1()
        {
            this.textBox1 = new TextBox();
            this.label1 = new Label();
            this.button1 = new MyButtonPelmenia();
            this.button2 = new MyButtonPelmenia();
            this.panel1 = new MyPanel();
            this.panel2 = new MyPanel();
            this.button3 = new MyButtonPelmenia();
            this.flexGrid1 = new MyC1FlexGrid();
            this.button4 = new MyButtonPelmenia();
            this.textBox1.Location = new Point(6, 6);
            this.label1.Text = "button1";
            this.label1.Location = new Point(116, 10);
            this.button1.Location = new Point(216, 6);
            this.button2.Location = new Point(296, 6);
            this.panel1.Location = new Point(3, 36);
            this.panel1.Size = new Size(874, 260);
            this.panel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.panel2.Location = new Point(3, 299);
            this.panel2.Size = new Size(874, 260);
            this.panel2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.button3.Location = new Point(6, 6);
            this.button4.Location = new Point(86, 6);
            this.flexGrid1.Location = new Point(3, 36);
            this.flexGrid1.Size = new Size(874, 260);
            this.flexGrid1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.panel2.Controls.Add(this.flexGrid1);
            this.panel2.Controls.Add(this.button3);
            this.panel2.Controls.Add(this.button4);
            this.ClientSize = new Size(900, 622);
            this.Text = "调验方";
        }
    }
}
