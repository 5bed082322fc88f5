using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using BraraRen.MyContral;
using valvalio.MyClass;
using CfWebCall.WebReference;
using TorbeTro.MyControl;
using TorbeTro.MyClass;
using System.Drawing;

namespace CfWebCall.BlMz
{
    partial class FrmBlMz
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.treeView2 = new System.Windows.Forms.TreeView();
            this.searchid = new System.Windows.Forms.TextBox();
            this.searchnode = new System.Windows.Forms.TextBox();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripTextBox1 = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripTextBox2 = new System.Windows.Forms.ToolStripTextBox();
            this.RS = new System.Windows.Forms.TabControl();
            this.tabPageSc = new System.Windows.Forms.TabPage();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel4 = new System.Windows.Forms.ToolStripLabel();
            this.TabPage1 = new System.Windows.Forms.TabPage();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.toolStrip3 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.tabPageCx = new System.Windows.Forms.TabPage();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.flexGridComXmmc = new TorbeTro.MyControl.MyC1FlexGrid();
            this.toolStrip4 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton8 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton9 = new System.Windows.Forms.ToolStripButton();
            // The template's fields, each box tagged with its QUERY_CFBLMB column (查询 / 定位 show the template in them).
            var lblId = new Label { Text = "按编号查询", Location = new Point(6, 9), AutoSize = true };
            var lblNode = new Label { Text = "按编号定位", Location = new Point(190, 9), AutoSize = true };
            this.searchid.Location = new Point(76, 6);
            this.searchnode.Location = new Point(260, 6);
            var detail = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 4, AutoScroll = true };
            string[] cols = { "MBMC", "模板名称", "KS", "科室", "ZS", "主诉", "ZD", "诊断", "XBS", "现病史", "JWS", "既往史", "GRS", "个人史", "GMS", "过敏史",
                "TGJC", "体格检查", "FZJC", "辅助检查", "CL", "处理", "JY", "建议" };
            for (int c = 0; c < cols.Length; c += 2)
            {
                detail.Controls.Add(new Label { Text = cols[c + 1], AutoSize = true, Anchor = AnchorStyles.Left });
                detail.Controls.Add(new TextBox { Tag = cols[c], ReadOnly = true, Width = 260 });
            }
            var search = new Panel { Dock = DockStyle.Top, Height = 32 };
            search.Controls.AddRange(new Control[] { lblId, this.searchid, lblNode, this.searchnode });
            this.splitContainer2.Panel1.Controls.Add(detail);
            this.splitContainer2.Panel1.Controls.Add(search);
            this.splitContainer2.Orientation = Orientation.Horizontal;
            this.splitContainer2.Size = new Size(680, 560);
            this.splitContainer2.SplitterDistance = 250;
            this.splitContainer2.Dock = DockStyle.Fill;
            this.flexGridComXmmc.Dock = DockStyle.Fill;
            this.flexGridComXmmc.AllowEditing = false;
            this.splitContainer2.Panel2.Controls.Add(this.flexGridComXmmc);
            this.TabPage1.Text = "病历模板";
            this.TabPage1.Controls.Add(this.splitContainer2);
            this.tabPageSc.Text = "上传";
            this.tabPageCx.Text = "查询";
            this.RS.Controls.Add(this.TabPage1);
            this.RS.Controls.Add(this.tabPageSc);
            this.RS.Controls.Add(this.tabPageCx);
            this.RS.Dock = DockStyle.Fill;
            this.treeView1.Dock = DockStyle.Fill;
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.SplitterDistance = 200;
            this.splitContainer1.Panel1.Controls.Add(this.treeView1);
            this.splitContainer1.Panel2.Controls.Add(this.RS);
            this.Controls.Add(this.splitContainer1);
            this.toolStripLabel1.Text = "编号";
            this.toolStripButton1.Text = "查询";
            this.toolStripButton1.Click += this.BSearch_Click;
            this.toolStripButton2.Text = "定位";
            this.toolStripButton2.Click += this.BLocate_Click;
            this.toolStripButton3.Text = "关闭";
            this.toolStripButton3.Click += this.BClose_Click;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripLabel1, this.toolStripTextBox1, this.toolStripButton1, this.toolStripButton2, this.toolStripButton3 });
            this.Controls.Add(this.toolStrip1);
            this.treeView1.NodeMouseClick += this.TreeView1_NodeMouseClick;
            // The 编号 the tree puts in toolStripTextBox1 is the one 查询 and 定位 look for.
            this.toolStripTextBox1.TextChanged += (s, e) => this.searchid.Text = this.searchnode.Text = this.toolStripTextBox1.Text;
            this.searchid.KeyDown += this.Searchid_KeyDown;
            this.searchnode.KeyDown += this.Searchnode_KeyDown;
            this.Load += (s, e) => this.LoadData();
            this.searchid.Name = "searchid";
            this.searchnode.Name = "searchnode";
            this.ClientSize = new Size(900, 600);
            this.Text = "病历模板";
        }
    }
}
