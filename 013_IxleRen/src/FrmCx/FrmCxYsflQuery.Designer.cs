using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using BraraRen.MyContral;
using WeifenLuo.WinFormsUI.Docking;
using TorbeTro.MyControl;
using TorbeTro.SelteVia;
using valvalio.MyClass;

namespace IxleRen.FrmCx
{
    partial class FrmCxYsflQuery
    {
        private void InitializeComponent()
        {
            this.button1 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.button2 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.button3 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myPanel1 = new TorbeTro.MyControl.MyPanel();
            this.myPanel2 = new TorbeTro.MyControl.MyPanel();
            this.button4 = new Button();
            this.label1 = new Label();
            this.label2 = new Label();
            this.mydatetime = new valvalio.MyContral.Mydatetime04();
            this.myPanel3 = new TorbeTro.MyControl.MyPanel();
            this.myPanel4 = new TorbeTro.MyControl.MyPanel();
            this.radioButton1 = new RadioButton();
            this.radioButton2 = new RadioButton();
            this.checkBox1 = new CheckBox();
            this.checkBox2 = new CheckBox();
            this.myPanel5 = new TorbeTro.MyControl.MyPanel();
            this.comboBox1 = new TorbeTro.MyControl.MyComboBox();
            this.label3 = new Label();
            this.comboBox2 = new TorbeTro.MyControl.MyComboBox();
            this.label4 = new Label();
            this.flexGrid = new TorbeTro.MyControl.MyC1FlexGrid();
            this.textBox1 = new TextBox();
            this.button5 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.flexGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.SetBounds(8, 4, 60, 23);
            this.label1.Text = "label1";
            this.myPanel1.Controls.Add(this.label1);
            this.label2.SetBounds(74, 4, 60, 23);
            this.label2.Text = "label2";
            this.myPanel1.Controls.Add(this.label2);
            this.mydatetime.SetBounds(140, 4, 110, 23);
            this.myPanel1.Controls.Add(this.mydatetime);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel1.Height = 36;
            this.radioButton1.SetBounds(8, 4, 80, 23);
            this.radioButton1.Text = "radioButton1";
            this.myPanel2.Controls.Add(this.radioButton1);
            this.radioButton2.SetBounds(94, 4, 80, 23);
            this.radioButton2.Text = "radioButton2";
            this.myPanel2.Controls.Add(this.radioButton2);
            this.checkBox1.SetBounds(180, 4, 80, 23);
            this.checkBox1.Text = "checkBox1";
            this.myPanel2.Controls.Add(this.checkBox1);
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel2.Height = 36;
            this.checkBox2.SetBounds(8, 4, 80, 23);
            this.checkBox2.Text = "checkBox2";
            this.myPanel3.Controls.Add(this.checkBox2);
            this.comboBox1.SetBounds(94, 4, 110, 23);
            this.myPanel3.Controls.Add(this.comboBox1);
            this.label3.SetBounds(210, 4, 60, 23);
            this.label3.Text = "label3";
            this.myPanel3.Controls.Add(this.label3);
            this.myPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel3.Height = 36;
            this.comboBox2.SetBounds(8, 4, 110, 23);
            this.myPanel4.Controls.Add(this.comboBox2);
            this.label4.SetBounds(124, 4, 60, 23);
            this.label4.Text = "label4";
            this.myPanel4.Controls.Add(this.label4);
            this.textBox1.SetBounds(190, 4, 110, 23);
            this.myPanel4.Controls.Add(this.textBox1);
            this.myPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel4.Height = 36;
            this.button1.SetBounds(8, 4, 80, 23);
            this.button1.Text = "关闭";
            this.myPanel5.Controls.Add(this.button1);
            this.button2.SetBounds(94, 4, 80, 23);
            this.button2.Text = "button2";
            this.myPanel5.Controls.Add(this.button2);
            this.button3.SetBounds(180, 4, 80, 23);
            this.button3.Text = "button3";
            this.myPanel5.Controls.Add(this.button3);
            this.button4.SetBounds(266, 4, 80, 23);
            this.button4.Text = "button4";
            this.myPanel5.Controls.Add(this.button4);
            this.button5.SetBounds(352, 4, 80, 23);
            this.button5.Text = "button5";
            this.myPanel5.Controls.Add(this.button5);
            this.myPanel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myPanel5.Height = 36;
            this.Text = "药品验收养护查询";
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.flexGrid);
            this.Controls.Add(this.myPanel5);
            this.Controls.Add(this.myPanel4);
            this.Controls.Add(this.myPanel3);
            this.Controls.Add(this.myPanel2);
            this.Controls.Add(this.myPanel1);
            this.button1.Click += btnClose_Click;
        }
    }
}
