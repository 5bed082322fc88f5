using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using BraraRen.MyContral;
using WeifenLuo.WinFormsUI.Docking;
using TorbeTro.MyControl;
using TorbeTro.SelteVia;
using valvalio.MyClass;
using valvalio.MyContral;

namespace IxleRen.FrmCx
{
    partial class FrmCXDateCharge
    {
        private void InitializeComponent()
        {
            this.mydatetime = new valvalio.MyContral.Mydatetime02();
            this.button1 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.button2 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.button3 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.dgvDetail = new BraraRen.MyContral.MyDataGridView();
            this.myPanel1 = new TorbeTro.MyControl.MyPanel();
            this.myPanel2 = new TorbeTro.MyControl.MyPanel();
            this.dgvDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mydatetime.SetBounds(8, 4, 110, 23);
            this.myPanel1.Controls.Add(this.mydatetime);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel1.Height = 36;
            this.button1.SetBounds(8, 4, 80, 23);
            this.button1.Text = "关闭";
            this.myPanel2.Controls.Add(this.button1);
            this.button2.SetBounds(94, 4, 80, 23);
            this.button2.Text = "button2";
            this.myPanel2.Controls.Add(this.button2);
            this.button3.SetBounds(180, 4, 80, 23);
            this.button3.Text = "button3";
            this.myPanel2.Controls.Add(this.button3);
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myPanel2.Height = 36;
            this.Text = "明细表";
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.dgvDetail);
            this.Controls.Add(this.myPanel2);
            this.Controls.Add(this.myPanel1);
            this.button1.Click += btnClose_Click;
        }
    }
}
