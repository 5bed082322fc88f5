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
    partial class FrmRkCkFzQuery
    {
        private void InitializeComponent()
        {
            this.button1 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.button2 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.button3 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myPanel1 = new TorbeTro.MyControl.MyPanel();
            this.myPanel2 = new TorbeTro.MyControl.MyPanel();
            this.comboBox1 = new TorbeTro.MyControl.MyComboBox();
            this.label1 = new Label();
            this.mydatetime = new valvalio.MyContral.Mydatetime01();
            this.rowMergeView = new RowMergeView();
            this.button4 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.rowMergeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBox1.SetBounds(8, 4, 110, 23);
            this.myPanel1.Controls.Add(this.comboBox1);
            this.label1.SetBounds(124, 4, 60, 23);
            this.label1.Text = "label1";
            this.myPanel1.Controls.Add(this.label1);
            this.mydatetime.SetBounds(190, 4, 110, 23);
            this.myPanel1.Controls.Add(this.mydatetime);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel1.Height = 36;
            this.button1.SetBounds(8, 4, 80, 23);
            this.button1.Text = "关闭";
            this.myPanel2.Controls.Add(this.button1);
            this.button2.SetBounds(94, 4, 80, 23);
            this.button2.Text = "帮助";
            this.myPanel2.Controls.Add(this.button2);
            this.button3.SetBounds(180, 4, 80, 23);
            this.button3.Text = "button3";
            this.myPanel2.Controls.Add(this.button3);
            this.button4.SetBounds(266, 4, 80, 23);
            this.button4.Text = "button4";
            this.myPanel2.Controls.Add(this.button4);
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myPanel2.Height = 36;
            this.Text = "分账汇总查询——入账/出账";
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.rowMergeView);
            this.Controls.Add(this.myPanel2);
            this.Controls.Add(this.myPanel1);
            this.rowMergeView.Scroll += rowMergeView_Scroll;
            this.button1.Click += btnClose_Click;
            this.button2.Click += btnHelp_Click;
        }
    }
}
