using System;
using System.Data;
using System.Windows.Forms;
using TorbeTro.SelteVia;
using System.Drawing;

namespace ZenriRix.FrmFsz
{
    partial class Frm修改
    {
        private void O00l10110O0lll0O0l0()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.button1 = new Button();
            this.button2 = new Button();
            this.panel1 = new TorbeTro.MyControl.MyPanel();
            this.textNumBox1 = new TorbeTro.MyControl.MyTextNumBox();
            this.comboBox1 = new TorbeTro.MyControl.MyComboBox();
            this.label3 = new Label();
            this.label1.Text = "label1";
            this.label1.Location = new Point(6, 10);
            this.label2.Text = "button1";
            this.label2.Location = new Point(106, 10);
            this.button1.Location = new Point(206, 6);
            this.button2.Location = new Point(286, 6);
            this.panel1.Location = new Point(3, 36);
            this.panel1.Size = new Size(874, 260);
            this.panel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.textNumBox1.Location = new Point(6, 6);
            this.comboBox1.Location = new Point(116, 6);
            this.label3.Text = "label3";
            this.label3.Location = new Point(226, 10);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.panel1.Controls.Add(this.textNumBox1);
            this.panel1.Controls.Add(this.comboBox1);
            this.panel1.Controls.Add(this.label3);
            this.ClientSize = new Size(900, 359);
            this.Text = "修改";
        }
    }
}
