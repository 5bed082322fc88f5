using System.Drawing;
using System;
using System.Data;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using valvalio.MyClass;
using valvalio.MyContral;
using C1.Win.C1FlexGrid;

namespace ZendaDex.FrmSQ
{
    partial class FrmDszjlBrow
    {
        private void InitializeComponent()
        {
            this.myPanel1 = new TorbeTro.MyControl.MyPanel();
            this.myPanel2 = new TorbeTro.MyControl.MyPanel();
            this.dataGrid1 = new BraraRen.MyContral.MyDataGridView();
            this.button1 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.button2 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.button3 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.button4 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.button5 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myPanel1.Height = 40;
            this.myPanel2.AutoScroll = true;
            this.dataGrid1.AllowUserToAddRows = false;
            this.dataGrid1.ReadOnly = true;
            this.dataGrid1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.button1.Text = "新增";
            this.button1.Location = new Point(10, 6);
            this.button1.Size = new Size(85, 28);
            this.button2.Text = "修改";
            this.button2.Location = new Point(105, 6);
            this.button2.Size = new Size(85, 28);
            this.button3.Text = "删除";
            this.button3.Location = new Point(200, 6);
            this.button3.Size = new Size(85, 28);
            this.button4.Text = "刷新";
            this.button4.Location = new Point(295, 6);
            this.button4.Size = new Size(85, 28);
            this.button5.Text = "关闭";
            this.button5.Location = new Point(390, 6);
            this.button5.Size = new Size(85, 28);
            this.myPanel1.Dock = DockStyle.Top;
            this.myPanel2.Dock = DockStyle.Fill;
            this.dataGrid1.Dock = DockStyle.Fill;
            this.Controls.Add(this.myPanel2);
            this.myPanel2.Controls.Add(this.dataGrid1);
            this.Controls.Add(this.myPanel1);
            this.myPanel1.Controls.Add(this.button1);
            this.myPanel1.Controls.Add(this.button2);
            this.myPanel1.Controls.Add(this.button3);
            this.myPanel1.Controls.Add(this.button4);
            this.myPanel1.Controls.Add(this.button5);
            this.button1.Click += new System.EventHandler(this.AddRecord);
            this.button2.Click += new System.EventHandler(this.EditRecord);
            this.button3.Click += new System.EventHandler(this.DeleteRecord);
            this.button4.Click += new System.EventHandler(this.RefreshClick);
            this.button5.Click += new System.EventHandler(this.btnExit_Click);
            this.Load += new System.EventHandler(this.FrmDszjlBrow_Load);
            this.dataGrid1.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.dataGrid1_CellMouseClick);
            this.ClientSize = new Size(700, 460);
            this.Text = "就诊记录";
        }
    }
}
