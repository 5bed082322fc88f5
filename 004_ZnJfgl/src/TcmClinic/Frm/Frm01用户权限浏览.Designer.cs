using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using TorbeTro.ZnDataBare;
using BraraRen.MyContral;
using WeifenLuo.WinFormsUI.Docking;
using System.Diagnostics;
using TorbeTro.MyControl;
using System.Drawing;

namespace TcmClinic.Frm
{
    partial class Frm01用户权限浏览
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.myPanel1 = new MyPanel();
            this.imageList1 = new ImageList(this.components);
            this.flexGrid = new MyC1FlexGrid();
            this.toolStrip1 = new ToolStrip();
            this.toolButton1 = new ToolStripButton();
            this.toolButton2 = new ToolStripButton();
            this.toolButton3 = new ToolStripButton();
            this.toolButton4 = new ToolStripButton();
            this.toolButton5 = new ToolStripButton();
            this.toolButton6 = new ToolStripButton();
            this.toolButton1.Text = "新增";
            this.toolButton2.Text = "修改";
            this.toolButton3.Text = "删除";
            this.toolButton4.Text = "刷新";
            this.toolButton5.Text = "帮助";
            this.toolButton6.Text = "关闭";
            this.toolButton1.Click += this.AddButton_Click;
            this.toolButton2.Click += this.EditButton_Click;
            this.toolButton3.Click += this.DeleteButton_Click;
            this.toolButton4.Click += this.RefreshButton_Click;
            this.toolButton5.Click += (s, e) => TorbeTro.SelteVia.ZnGeneral.ShowHelp();
            this.toolButton6.Click += this.CloseButton_Click;
            this.flexGrid.DoubleClick += this.EditButton_Click;
            this.flexGrid.AllowEditing = false;
            this.myPanel1.Dock = DockStyle.Fill;
            this.flexGrid.Dock = DockStyle.Fill;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.toolButton1, this.toolButton2, this.toolButton3, this.toolButton4, this.toolButton5, this.toolButton6 });
            this.Controls.Add(this.myPanel1);
            this.Controls.Add(this.toolStrip1);
            this.myPanel1.Controls.Add(this.flexGrid);
            this.ClientSize = new Size(900, 600);
            this.Text = "用户权限";
            this.Load += (s, e) => this.LoadData();
        }
    }
}
