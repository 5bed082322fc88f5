using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using TorbeTro.SelteVia;

namespace IxleRen.FrmGsp
{
    partial class FrmManageDocument
    {
        private void InitializeComponent()
        {
            this.myPanel1 = new TorbeTro.MyControl.MyPanel();
            this.myPanel2 = new TorbeTro.MyControl.MyPanel();
            this.myPanel3 = new TorbeTro.MyControl.MyPanel();
            this.treeDocument = new TreeView();
            this.label1 = new Label();
            this.button1 = new Button();
            this.button2 = new Button();
            this.textBox1 = new TextBox();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.treeDocument.Dock = DockStyle.Left;
            this.treeDocument.Width = 260;
            this.treeDocument.HideSelection = false;
            this.label1.SetBounds(8, 8, 320, 23);
            this.label1.Text = "文档";
            this.label3.SetBounds(340, 8, 200, 23);
            this.label4.SetBounds(550, 8, 200, 23);
            this.myPanel1.Controls.AddRange(new Control[] { this.label1, this.label3, this.label4 });
            this.myPanel1.Dock = DockStyle.Top;
            this.myPanel1.Height = 36;
            this.textBox1.Multiline = true;
            this.textBox1.ReadOnly = true;
            this.textBox1.ScrollBars = ScrollBars.Vertical;
            this.textBox1.Dock = DockStyle.Fill;
            this.button1.SetBounds(8, 5, 80, 26);
            this.button1.Text = "关闭";
            this.myPanel3.Controls.Add(this.button1);
            this.myPanel3.Dock = DockStyle.Bottom;
            this.myPanel3.Height = 36;
            this.Text = "文档管理树";
            this.ClientSize = new System.Drawing.Size(800, 560);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.treeDocument);
            this.Controls.Add(this.myPanel1);
            this.Controls.Add(this.myPanel3);
            this.Load += FrmManageDocument_Load;
            this.Load += (s, e) => IxleRen.YkClass.ZnYkClass.FillTree(this.treeDocument, this._documentTable = TorbeTro.MyDataConnection.MySql.GetDataTable("*", _strTable, "", "bh") ?? new DataTable());
            this.treeDocument.AfterSelect += TreeDocument_AfterSelect;
            this.button1.Click += btnClose_Click;
            this.button2.Click += btnExit_Click;
        }

        /// <summary>The chosen document: its name, who entered it and when, and its text.</summary>
        private void TreeDocument_AfterSelect(object sender, TreeViewEventArgs e)
        {
            DataRow dr = (DataRow)e.Node.Tag;
            this.label1.Text = dr["bh"] + "  " + dr["mc"];
            this.label3.Text = "录入人：" + dr["czy"];
            this.label4.Text = "日期：" + (dr["rq"] is DateTime d ? d.ToString("yyyy-MM-dd") : "");
            this.textBox1.Text = dr["nr"].ToString();
        }
    }
}
