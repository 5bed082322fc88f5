using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using WeifenLuo.WinFormsUI.Docking;
using valvalio.MyClass;
using valvalio.MyContral;

namespace ZnCfgl.YX
{
	partial class Frm营销员提成管理
	{
		private void InitializeComponent()
		{
			this.btnSearch = new TorbeTro.MyControl.MyButtonPelmenia();
			this.lblLogInputId = new System.Windows.Forms.Label();
			this.txtName = new BraraRen.MyContral.TTextBoxEx();
			this.panel3 = new TorbeTro.MyControl.MyPanel();
			this.panel5 = new System.Windows.Forms.Panel();
			this.toolStrip2 = new System.Windows.Forms.ToolStrip();
			this.tsbDelete = new System.Windows.Forms.ToolStripButton();
			this.tsbEdit = new System.Windows.Forms.ToolStripButton();
			this.flexgrid = new TorbeTro.MyControl.MyC1FlexGrid();
			this.label2 = new System.Windows.Forms.Label();
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.flexgrid_person = new TorbeTro.MyControl.MyC1FlexGrid();
			this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
			this.工具Ctrl_Shift_DToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.帮助Ctrl_Shift_fToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.panel1 = new System.Windows.Forms.Panel();
			this.MyBtn营销表一 = new TorbeTro.MyControl.MyButtonPelmenia();
			this.label3 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.MyDtr_rq1 = new TorbeTro.MyControl.MyDateTime19();
			this.MyCmb_zt = new TorbeTro.MyControl.MyComboBox();
			this.myButtonPelmenia2 = new TorbeTro.MyControl.MyButtonPelmenia();
			this.ckDayOperate = new System.Windows.Forms.CheckBox();
			this.toolStripDropDownButton2 = new System.Windows.Forms.ToolStripDropDownButton();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStrip2.Items.Add(this.tsbDelete);
			this.toolStrip2.Items.Add(this.tsbEdit);
			this.toolStrip2.Items.Add(this.toolStripDropDownButton1);
			this.toolStripDropDownButton1.DropDownItems.Add(this.工具Ctrl_Shift_DToolStripMenuItem);
			this.toolStrip2.Items.Add(this.toolStripSeparator2);
			this.toolStripDropDownButton1.DropDownItems.Add(this.帮助Ctrl_Shift_fToolStripMenuItem);
			this.toolStrip2.Items.Add(this.toolStripDropDownButton2);
			this.toolStripDropDownButton2.DropDownItems.Add(this.toolStripMenuItem1);
			this.toolStrip2.Items.Add(this.toolStripSeparator1);
			this.toolStripDropDownButton2.DropDownItems.Add(this.toolStripMenuItem2);
			this.btnSearch.Text = "查询";
			this.lblLogInputId.AutoSize = true;
			this.tsbDelete.Text = "删除";
			this.tsbEdit.Text = "修改";
			this.label2.AutoSize = true;
			this.工具Ctrl_Shift_DToolStripMenuItem.Text = "工具";
			this.帮助Ctrl_Shift_fToolStripMenuItem.Text = "帮助";
			this.MyBtn营销表一.Text = "营销表一";
			this.label3.AutoSize = true;
			this.label1.AutoSize = true;
			this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.splitContainer1.Height = 160;
			this.flexgrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnSearch.SetBounds(8, 8, 75, 25);
			this.lblLogInputId.SetBounds(89, 8, 70, 21);
			this.txtName.SetBounds(165, 8, 110, 21);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel3.Height = 38;
			this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel5.Height = 38;
			this.Controls.AddRange(new System.Windows.Forms.Control[] { this.flexgrid, this.splitContainer1, this.toolStrip2, this.panel5, this.panel3, this.btnSearch, this.lblLogInputId, this.txtName });
			this.label2.SetBounds(8, 8, 70, 21);
			this.panel5.Controls.AddRange(new System.Windows.Forms.Control[] { this.label2 });
			this.flexgrid_person.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBox1.Height = 38;
			this.groupBox3.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBox3.Height = 38;
			this.splitContainer1.Panel1.Controls.AddRange(new System.Windows.Forms.Control[] { this.flexgrid_person, this.groupBox3, this.groupBox1 });
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Height = 38;
			this.splitContainer1.Panel2.Controls.AddRange(new System.Windows.Forms.Control[] { this.panel1 });
			this.MyBtn营销表一.SetBounds(8, 8, 75, 25);
			this.label3.SetBounds(89, 8, 70, 21);
			this.label1.SetBounds(165, 8, 70, 21);
			this.MyDtr_rq1.SetBounds(241, 8, 150, 21);
			this.MyCmb_zt.SetBounds(397, 8, 110, 21);
			this.myButtonPelmenia2.SetBounds(513, 8, 75, 25);
			this.ckDayOperate.SetBounds(594, 8, 90, 21);
			this.panel1.Controls.AddRange(new System.Windows.Forms.Control[] { this.MyBtn营销表一, this.label3, this.label1, this.MyDtr_rq1, this.MyCmb_zt, this.myButtonPelmenia2, this.ckDayOperate });
			this.btnSearch.Click += this.btnSearch_Click;
			this.tsbDelete.Click += this.tsbDelete_Click;
			this.txtName.KeyDown += this.txtName_KeyDown;
			this.myButtonPelmenia2.Text = "退出";
			this.myButtonPelmenia2.Click += this.closeButton_Click;
			this.Text = "营销员提成管理";
			this.ClientSize = new System.Drawing.Size(900, 600);
		}
	}
}
