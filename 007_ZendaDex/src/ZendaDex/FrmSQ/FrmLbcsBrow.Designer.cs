using System.Drawing;
using System;
using System.Data;
using System.Windows.Forms;
using BraraRen.MyContral;
using WeifenLuo.WinFormsUI.Docking;
using valvalio.MyClass;
using ZendaDex.Logic;
using valvalio.MyContral;

namespace ZendaDex.FrmSQ
{
    partial class FrmLbcsBrow
    {
        private void InitializeComponent()
        {
            this.myPanel1 = new TorbeTro.MyControl.MyPanel();
            this.myPanel2 = new TorbeTro.MyControl.MyPanel();
            this.myGrid = new BraraRen.MyContral.MyDataGridView();
            this.myButtonPelmenia1 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myButtonPelmenia2 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myButtonPelmenia3 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myButtonPelmenia4 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myButtonPelmenia5 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myPanel1.Height = 40;
            this.myPanel2.AutoScroll = true;
            this.myGrid.AllowUserToAddRows = false;
            this.myGrid.ReadOnly = true;
            this.myGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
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
            this.myGrid.Dock = DockStyle.Fill;
            this.Controls.Add(this.myPanel2);
            this.myPanel2.Controls.Add(this.myGrid);
            this.Controls.Add(this.myPanel1);
            this.myPanel1.Controls.Add(this.myButtonPelmenia1);
            this.myPanel1.Controls.Add(this.myButtonPelmenia2);
            this.myPanel1.Controls.Add(this.myButtonPelmenia3);
            this.myPanel1.Controls.Add(this.myButtonPelmenia4);
            this.myPanel1.Controls.Add(this.myButtonPelmenia5);
            this.myButtonPelmenia1.Click += new System.EventHandler(this.AddRecord);
            this.myButtonPelmenia2.Click += new System.EventHandler(this.EditRecord);
            this.myButtonPelmenia3.Click += new System.EventHandler(this.DeleteRecord);
            this.myButtonPelmenia4.Click += new System.EventHandler(this.Event_ButtonPelmenia_btnRefresh);
            this.myButtonPelmenia5.Click += new System.EventHandler(this.Event_ButtonPelmenia_btnOk);
            this.Load += new System.EventHandler(this.Event_ButtonPelmenia_btnRefresh);
            this.myGrid.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.Event_myGrid_CellContentDoubleClick);
            this.ClientSize = new Size(700, 460);
            this.Text = "家庭病床";
            this.Text = FormTitle;
        }
    }
}
