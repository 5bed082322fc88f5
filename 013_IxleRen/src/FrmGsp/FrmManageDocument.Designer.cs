using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using TorbeTro.SelteVia;

namespace IxleRen.FrmGsp
{
    partial class FrmManageDocument
    {
        private void InitializeComponent()
        {
            this.myPanel1 = new TorbeTro.MyControl.MyPanel();
            this.myPanel2 = new TorbeTro.MyControl.MyPanel();
            this.myPanel3 = new TorbeTro.MyControl.MyPanel();
            this.treeDocument = new TreeView();
            this.label1 = new Label();
            this.button1 = new Button();
            this.button2 = new Button();
            this.textBox1 = new TextBox();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.treeDocument.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.SetBounds(8, 4, 60, 23);
            this.label1.Text = "label1";
            this.myPanel1.Controls.Add(this.label1);
            this.textBox1.SetBounds(74, 4, 110, 23);
            this.myPanel1.Controls.Add(this.textBox1);
            this.label2.SetBounds(190, 4, 60, 23);
            this.label2.Text = "label2";
            this.myPanel1.Controls.Add(this.label2);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel1.Height = 36;
            this.label3.SetBounds(8, 4, 60, 23);
            this.label3.Text = "label3";
            this.myPanel2.Controls.Add(this.label3);
            this.label4.SetBounds(74, 4, 60, 23);
            this.label4.Text = "label4";
            this.myPanel2.Controls.Add(this.label4);
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel2.Height = 36;
            this.button1.SetBounds(8, 4, 80, 23);
            this.button1.Text = "关闭";
            this.myPanel3.Controls.Add(this.button1);
            this.button2.SetBounds(94, 4, 80, 23);
            this.button2.Text = "退出";
            this.myPanel3.Controls.Add(this.button2);
            this.myPanel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myPanel3.Height = 36;
            this.Text = "文档管理树";
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.treeDocument);
            this.Controls.Add(this.myPanel3);
            this.Controls.Add(this.myPanel2);
            this.Controls.Add(this.myPanel1);
            this.Load += FrmManageDocument_Load;
            this.button1.Click += btnClose_Click;
            this.button2.Click += btnExit_Click;
        }
    }
}
