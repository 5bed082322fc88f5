using System.Drawing;
using System;
using System.Data;
using System.Windows.Forms;
using BraraRen.MyContral;
using WeifenLuo.WinFormsUI.Docking;
using C1.Win.C1FlexGrid;
using valvalio.MyClass;
using valvalio.MyContral;

namespace ZendaDex.FrmSQ
{
    partial class FrmSqUser
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.myPanel1 = new TorbeTro.MyControl.MyPanel();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.dataGrid1 = new TorbeTro.MyControl.MyC1FlexGrid();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.myPanel1.AutoScroll = true;
            this.toolStripButton1.Text = "新增";
            this.toolStripButton2.Text = "删除";
            this.toolStripButton3.Text = "保存";
            this.toolStripButton4.Text = "刷新";
            this.toolStripButton5.Text = "";
            this.toolStripButton6.Text = "退出";
            this.toolStrip1.Dock = DockStyle.Top;
            this.myPanel1.Dock = DockStyle.Fill;
            this.dataGrid1.Dock = DockStyle.Fill;
            this.Controls.Add(this.myPanel1);
            this.myPanel1.Controls.Add(this.dataGrid1);
            this.Controls.Add(this.toolStrip1);
            this.toolStrip1.Items.Add(this.toolStripButton1);
            this.toolStrip1.Items.Add(this.toolStripButton2);
            this.toolStrip1.Items.Add(this.toolStripButton3);
            this.toolStrip1.Items.Add(this.toolStripButton4);
            this.toolStrip1.Items.Add(this.toolStripButton6);
            this.toolStripButton1.Click += new System.EventHandler(this.AddClick);
            this.toolStripButton2.Click += new System.EventHandler(this.DeleteClick);
            this.toolStripButton3.Click += new System.EventHandler(this.SaveClick);
            this.toolStripButton4.Click += new System.EventHandler(this.LoadData);
            this.toolStripButton6.Click += new System.EventHandler(this.btnExit_Click);
            this.Load += new System.EventHandler(this.LoadData);
            this.ClientSize = new Size(700, 460);
            this.Text = "用户管理";
        }
    }
}
