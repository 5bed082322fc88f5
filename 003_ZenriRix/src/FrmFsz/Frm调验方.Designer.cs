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
            this.flexGrid1.Dock = DockStyle.Fill;
            this.textBox1.Location = new Point(6, 6);
            this.textBox1.Width = 160;
            this.button1.Text = "确定";
            this.button1.Location = new Point(176, 4);
            this.button2.Text = "取消";
            this.button2.Location = new Point(256, 4);
            var top = new MyPanel { Dock = DockStyle.Top, Height = 34 };
            top.Controls.AddRange(new Control[] { this.textBox1, this.button1, this.button2 });
            this.Controls.Add(this.flexGrid1);
            this.Controls.Add(top);
            this.button1.Click += this.Ok_Click;
            this.flexGrid1.DoubleClick += this.Ok_Click;
            this.button2.Click += (s, e) => this.Close();
            this.flexGrid1.AllowEditing = false;
            this.textBox1.TextChanged += (s, e) => new valvalio.MyClass.MyCommon().BsQuery(this.textBox1.Text, new[] { "zl_mc", "zl_pym", "zl_wbm" }, this._bindingSource);
            this.Shown += this.FocusSearch;
            this.ClientSize = new Size(700, 450);
            this.Text = "调验方";
        }
    }
}
