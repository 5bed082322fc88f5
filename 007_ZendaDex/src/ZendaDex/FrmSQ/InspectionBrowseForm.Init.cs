using System.Drawing;
using System;
using System.Data;
using System.Windows.Forms;

namespace ZendaDex.FrmSQ
{
    partial class InspectionBrowseForm
    {
        private void InitializeComponent()
        {
            this.myPanel1 = new TorbeTro.MyControl.MyPanel();
            this.myPanel2 = new TorbeTro.MyControl.MyPanel();
            this.dGV = new BraraRen.MyContral.MyDataGridView();
            this.myButtonPelmenia1 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myButtonPelmenia2 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myButtonPelmenia3 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myButtonPelmenia4 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myButtonPelmenia5 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myPanel1.Height = 40;
            this.myPanel2.AutoScroll = true;
            this.dGV.AllowUserToAddRows = false;
            this.dGV.ReadOnly = true;
            this.dGV.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.myButtonPelmenia1.Text = "新增";
            this.myButtonPelmenia1.Location = new Point(10, 6);
            this.myButtonPelmenia1.Size = new Size(85, 28);
            this.myButtonPelmenia2.Text = "修改";
            this.myButtonPelmenia2.Location = new Point(105, 6);
            this.myButtonPelmenia2.Size = new Size(85, 28);
            this.myButtonPelmenia3.Text = "删除";
            this.myButtonPelmenia3.Location = new Point(200, 6);
            this.myButtonPelmenia3.Size = new Size(85, 28);
            this.myButtonPelmenia4.Text = "刷新";
            this.myButtonPelmenia4.Location = new Point(295, 6);
            this.myButtonPelmenia4.Size = new Size(85, 28);
            this.myButtonPelmenia5.Text = "关闭";
            this.myButtonPelmenia5.Location = new Point(390, 6);
            this.myButtonPelmenia5.Size = new Size(85, 28);
            this.myPanel1.Dock = DockStyle.Top;
            this.myPanel2.Dock = DockStyle.Fill;
            this.dGV.Dock = DockStyle.Fill;
            this.Controls.Add(this.myPanel2);
            this.myPanel2.Controls.Add(this.dGV);
            this.Controls.Add(this.myPanel1);
            this.myPanel1.Controls.Add(this.myButtonPelmenia1);
            this.myPanel1.Controls.Add(this.myButtonPelmenia2);
            this.myPanel1.Controls.Add(this.myButtonPelmenia3);
            this.myPanel1.Controls.Add(this.myButtonPelmenia4);
            this.myPanel1.Controls.Add(this.myButtonPelmenia5);
            this.myButtonPelmenia1.Click += new System.EventHandler(this.AddRecord);
            this.myButtonPelmenia2.Click += new System.EventHandler(this.EditRecord);
            this.myButtonPelmenia3.Click += new System.EventHandler(this.DeleteRecord);
            this.myButtonPelmenia4.Click += new System.EventHandler(this.RefreshClick);
            this.myButtonPelmenia5.Click += new System.EventHandler(this.bt_Exit_Click);
            this.Load += new System.EventHandler(this.InspectionBrowseForm_Load);
            this.dGV.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.dGV_MouseClick);
            this.ClientSize = new Size(700, 460);
            this.Text = "用药情况";
        }
    }
}
