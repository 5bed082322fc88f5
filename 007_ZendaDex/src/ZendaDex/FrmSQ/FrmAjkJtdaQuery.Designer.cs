using System.Drawing;
using System;
using System.Data;
using System.Windows.Forms;
using BraraRen.MyContral;
using WeifenLuo.WinFormsUI.Docking;
using TorbeTro;
using TorbeTro.MyControl;
using valvalio.MyClass;
using valvalio.MyContral;

namespace ZendaDex.FrmSQ
{
    partial class FrmAjkJtdaQuery
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.myPanel1 = new TorbeTro.MyControl.MyPanel();
            this.myButtonPelmenia1 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myButtonPelmenia2 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myPanel2 = new TorbeTro.MyControl.MyPanel();
            this.myButtonPelmenia3 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.label1 = new System.Windows.Forms.Label();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.txtQueryJtbh = new System.Windows.Forms.TextBox();
            this.myC1FlexGrid1 = new TorbeTro.MyControl.MyC1FlexGrid();
            this.label1.Text = "家庭编号";
            this.label1.Location = new Point(10, 15);
            this.label1.Size = new Size(95, 20);
            this.txtQueryJtbh.Location = new Point(110, 12);
            this.txtQueryJtbh.Size = new Size(170, 24);
            this.myPanel1.Height = 40;
            this.myButtonPelmenia1.Text = "查询";
            this.myButtonPelmenia1.Location = new Point(10, 6);
            this.myButtonPelmenia1.Size = new Size(85, 28);
            this.myButtonPelmenia2.Text = "确定";
            this.myButtonPelmenia2.Location = new Point(105, 6);
            this.myButtonPelmenia2.Size = new Size(85, 28);
            this.myPanel2.AutoScroll = true;
            this.myButtonPelmenia3.Text = "退出";
            this.myButtonPelmenia3.Location = new Point(200, 6);
            this.myButtonPelmenia3.Size = new Size(85, 28);
            this.myPanel1.Dock = DockStyle.Top;
            this.myPanel2.Dock = DockStyle.Top;
            this.myC1FlexGrid1.Dock = DockStyle.Fill;
            this.myPanel2.Height = 45;
            this.myPanel2.AutoScroll = false;
            this.Controls.Add(this.myC1FlexGrid1);
            this.myPanel2.Controls.Add(this.label1);
            this.myPanel2.Controls.Add(this.txtQueryJtbh);
            this.Controls.Add(this.myPanel1);
            this.myPanel1.Controls.Add(this.myButtonPelmenia1);
            this.myPanel1.Controls.Add(this.myButtonPelmenia2);
            this.Controls.Add(this.myPanel2);
            this.myPanel1.Controls.Add(this.myButtonPelmenia3);
            this.myButtonPelmenia1.Click += new System.EventHandler(this.QueryClick);
            this.myButtonPelmenia2.Click += new System.EventHandler(this.OkClick);
            this.myButtonPelmenia3.Click += new System.EventHandler(this.CloseClick);
            this.Load += new System.EventHandler(this.QueryClick);
            this.myC1FlexGrid1.MouseClick += new MouseEventHandler(this.myDataGridView_MouseClick);
            this.myC1FlexGrid1.DoubleClick += new System.EventHandler(this.OkClick);
            this.ClientSize = new Size(640, 420);
            this.Text = "家庭档案查询";
        }
    }
}
