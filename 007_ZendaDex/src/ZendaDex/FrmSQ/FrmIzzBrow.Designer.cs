using System.Drawing;
    using BraraRen.MyContral;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;
    using WeifenLuo.WinFormsUI.Docking;
    using valvalio.MyContral;
    using ZendaDex;
    using ZendaDex.Logic;
    using TorbeTro;
    using TorbeTro.SelteVia;
    using valvalio.MyClass;

namespace ZendaDex.FrmSQ
{
    partial class FrmIzzBrow
    {
        private void InitializeComponent()
        {
            this.panel1 = new TorbeTro.MyControl.MyPanel();
            this.panel2 = new TorbeTro.MyControl.MyPanel();
            this.dataGridView = new MyDataGridView();
            this.button1 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.button2 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.button3 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.button4 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.button5 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.panel1.Height = 40;
            this.panel2.AutoScroll = true;
            this.dataGridView.AllowUserToAddRows = false;
            this.dataGridView.ReadOnly = true;
            this.dataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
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
            this.panel1.Dock = DockStyle.Top;
            this.panel2.Dock = DockStyle.Fill;
            this.dataGridView.Dock = DockStyle.Fill;
            this.Controls.Add(this.panel2);
            this.panel2.Controls.Add(this.dataGridView);
            this.Controls.Add(this.panel1);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.button2);
            this.panel1.Controls.Add(this.button3);
            this.panel1.Controls.Add(this.button4);
            this.panel1.Controls.Add(this.button5);
            this.button1.Click += new System.EventHandler(this.ActionButton_Click);
            this.button2.Click += new System.EventHandler(this.ActionButton_Click);
            this.button3.Click += new System.EventHandler(this.ActionButton_Click);
            this.button4.Click += new System.EventHandler(this.ActionButton_Click);
            this.button5.Click += new System.EventHandler(this.CloseButton_Click);
            this.Load += new System.EventHandler(this.LoadData);
            this.dataGridView.CellDoubleClick += new DataGridViewCellEventHandler(this.DataGridView_CellEvent);
            this.ClientSize = new Size(700, 460);
            this.Text = "双向转诊";
        }
    }
}
