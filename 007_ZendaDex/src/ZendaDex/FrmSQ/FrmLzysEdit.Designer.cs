using System.Drawing;
using System;
using System.Data;
using System.Windows.Forms;
using BraraRen.MyContral;
using TorbeTro.MyControl;
using valvalio.MyClass;

namespace ZendaDex.FrmSQ
{
    partial class FrmLzysEdit
    {
        private void InitializeComponent()
        {
            this.myPanel1 = new TorbeTro.MyControl.MyPanel();
            this.myPanel2 = new TorbeTro.MyControl.MyPanel();
            this.myButtonPelmeniaOk = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myButtonPelmeniaCancel = new TorbeTro.MyControl.MyButtonPelmenia();
            this.label1 = new System.Windows.Forms.Label();
            this.myTextBox1 = new TorbeTro.MyControl.MyTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.myTextBox2 = new TorbeTro.MyControl.MyTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.myTextBox3 = new TorbeTro.MyControl.MyTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.myTextBox4 = new TorbeTro.MyControl.MyTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.myMaskedTextBox1 = new valvalio.MyContral.MyMaskedTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.myMaskedTextBox2 = new valvalio.MyContral.MyMaskedTextBox();
            this.myPanel3 = new TorbeTro.MyControl.MyPanel();
            this.myTextBox1.Tag = "yy";
            this.label1.Text = "住院原因";
            this.myTextBox2.Tag = "yljgmc";
            this.label2.Text = "医疗机构名称";
            this.myTextBox3.Tag = "zybah";
            this.label3.Text = "住院病案号";
            this.myTextBox4.Tag = "bz";
            this.label4.Text = "备注";
            this.myMaskedTextBox1.Tag = "ryrq";
            this.label5.Text = "入院日期";
            this.myMaskedTextBox2.Tag = "cyrq";
            this.label6.Text = "出院日期";
            this.label1.Location = new Point(10, 15);
            this.label1.Size = new Size(95, 20);
            this.myTextBox1.Location = new Point(110, 12);
            this.myTextBox1.Size = new Size(170, 24);
            this.label2.Location = new Point(300, 15);
            this.label2.Size = new Size(95, 20);
            this.myTextBox2.Location = new Point(400, 12);
            this.myTextBox2.Size = new Size(170, 24);
            this.label3.Location = new Point(10, 45);
            this.label3.Size = new Size(95, 20);
            this.myTextBox3.Location = new Point(110, 42);
            this.myTextBox3.Size = new Size(170, 24);
            this.label4.Location = new Point(300, 45);
            this.label4.Size = new Size(95, 20);
            this.myTextBox4.Location = new Point(400, 42);
            this.myTextBox4.Size = new Size(170, 24);
            this.label5.Location = new Point(10, 75);
            this.label5.Size = new Size(95, 20);
            this.myMaskedTextBox1.Location = new Point(110, 72);
            this.myMaskedTextBox1.Size = new Size(170, 24);
            this.label6.Location = new Point(300, 75);
            this.label6.Size = new Size(95, 20);
            this.myMaskedTextBox2.Location = new Point(400, 72);
            this.myMaskedTextBox2.Size = new Size(170, 24);
            this.myPanel1.Height = 40;
            this.myButtonPelmeniaOk.Text = "确定";
            this.myButtonPelmeniaOk.Location = new Point(10, 6);
            this.myButtonPelmeniaOk.Size = new Size(85, 28);
            this.myButtonPelmeniaCancel.Text = "取消";
            this.myButtonPelmeniaCancel.Location = new Point(105, 6);
            this.myButtonPelmeniaCancel.Size = new Size(85, 28);
            this.myPanel3.AutoScroll = true;
            this.myPanel1.Dock = DockStyle.Bottom;
            this.myPanel3.Dock = DockStyle.Fill;
            this.Controls.Add(this.myPanel3);
            this.myPanel3.Controls.Add(this.label1);
            this.myPanel3.Controls.Add(this.myTextBox1);
            this.myPanel3.Controls.Add(this.label2);
            this.myPanel3.Controls.Add(this.myTextBox2);
            this.myPanel3.Controls.Add(this.label3);
            this.myPanel3.Controls.Add(this.myTextBox3);
            this.myPanel3.Controls.Add(this.label4);
            this.myPanel3.Controls.Add(this.myTextBox4);
            this.myPanel3.Controls.Add(this.label5);
            this.myPanel3.Controls.Add(this.myMaskedTextBox1);
            this.myPanel3.Controls.Add(this.label6);
            this.myPanel3.Controls.Add(this.myMaskedTextBox2);
            this.Controls.Add(this.myPanel1);
            this.myPanel1.Controls.Add(this.myButtonPelmeniaOk);
            this.myPanel1.Controls.Add(this.myButtonPelmeniaCancel);
            this.myButtonPelmeniaOk.Click += new System.EventHandler(this.SaveRecord);
            this.myButtonPelmeniaOk.Click += new System.EventHandler(this.Event_ButtonPelmenia_btnOk);
            this.myButtonPelmeniaCancel.Click += new System.EventHandler(this.Event_ButtonPelmenia_btnOk);
            this.Load += new System.EventHandler(this.LoadRecord);
            this.ClientSize = new Size(600, 200);
            this.Text = "住院记录";
            this.Text = FormTitle;
        }
    }
}
