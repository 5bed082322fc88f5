namespace ZendaDex.InspectionForms
{
    using System;
    using System.Data;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Windows.Forms;
    using valvalio.MyContral;
    using BraraRen.MyContral;
    using valvalio.MyClass;
    using TorbeTro.MyControl;
    using System.Drawing;

    partial class InspectionTemplateForm
    {
        private void InitializeComponent()
        {
            this.panel_head = new TorbeTro.MyControl.MyPanel(); this.panel_main = new TorbeTro.MyControl.MyPanel(); this.splitContainer1 = new SplitContainer(); this.txt_summaryName = new MyTextBox();
            this.panel_mainDown = new TorbeTro.MyControl.MyPanel(); this.buthelp = new TorbeTro.MyControl.MyButtonPelmenia(); this.butExit = new TorbeTro.MyControl.MyButtonPelmenia(); this.butModify = new TorbeTro.MyControl.MyButtonPelmenia();
            this.butAdd = new TorbeTro.MyControl.MyButtonPelmenia(); this.gridview_Down = new BraraRen.MyContral.MyDataGridView(); this.butRefresh = new TorbeTro.MyControl.MyButtonPelmenia();
            this.SuspendLayout();
            this.buthelp.Text = "帮助"; this.butExit.Text = "关闭"; this.butModify.Text = "修改"; this.butAdd.Text = "新增";
            this.butRefresh.Text = "刷新";
            this.gridview_Down.AllowUserToAddRows = false; this.gridview_Down.ReadOnly = true; this.gridview_Down.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.buthelp.Location = new Point(10, 6); this.buthelp.Size = new Size(85, 28);
            this.butExit.Location = new Point(100, 6); this.butExit.Size = new Size(85, 28);
            this.butModify.Location = new Point(190, 6); this.butModify.Size = new Size(85, 28);
            this.butAdd.Location = new Point(280, 6); this.butAdd.Size = new Size(85, 28);
            this.butRefresh.Location = new Point(370, 6); this.butRefresh.Size = new Size(85, 28);
            this.splitContainer1.Panel2.Controls.Add(this.txt_summaryName);
            this.splitContainer1.Panel1.Controls.Add(this.gridview_Down);
            this.panel_main.Controls.Add(this.splitContainer1);
            this.panel_head.Controls.AddRange(new Control[] { this.buthelp, this.butExit, this.butModify, this.butAdd, this.butRefresh });
            this.txt_summaryName.Multiline = true;
            this.panel_head.Dock = DockStyle.Top; this.panel_head.Height = 40;
            this.panel_main.Dock = DockStyle.Fill;
            this.splitContainer1.Dock = DockStyle.Fill;
            this.gridview_Down.Dock = DockStyle.Fill;
            this.txt_summaryName.Dock = DockStyle.Fill;
            this.panel_mainDown.Dock = DockStyle.Top; this.panel_mainDown.Height = 0;
            this.butAdd.Click += new System.EventHandler(this.EditButton_Click);
            this.butModify.Click += new System.EventHandler(this.EditButton_Click);
            this.butRefresh.Click += new System.EventHandler(this.butRefresh_Click);
            this.butExit.Click += new System.EventHandler(this.ExitButton_Click);
            this.Load += new System.EventHandler(this.butRefresh_Click);
            this.Controls.AddRange(new Control[] { this.panel_main, this.panel_head });
            this.ClientSize = new Size(760, 480);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "健康处方模板";
            this.ResumeLayout(false);
        }
    }
}
