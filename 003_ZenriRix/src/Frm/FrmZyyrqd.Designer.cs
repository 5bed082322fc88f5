using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using valvalio.MyClass;
using Configuration.Models;
using ZenriRix.Cls;
using C1.Win.C1FlexGrid;
using TorbeTro.SelteVia;
using System.Drawing;

namespace ZenriRix.Frm
{
    partial class FrmZyyrqd
    {
        private void InitializeComponent()
        {
            this.myPanel1 = new TorbeTro.MyControl.MyPanel();
            this.myDataGridView1 = new BraraRen.MyContral.MyDataGridView();
            this.myDataGridView2 = new BraraRen.MyContral.MyDataGridView();
            this.myDataGridView3 = new BraraRen.MyContral.MyDataGridView();
            this.myDataGridView4 = new BraraRen.MyContral.MyDataGridView();
            this.myDataGridView5 = new BraraRen.MyContral.MyDataGridView();
            this.myDatetime1 = new valvalio.MyContral.Mydatetime01();
            this.myTabControl1 = new BraraRen.MyContral.MyTabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.myPanel2 = new TorbeTro.MyControl.MyPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.myPanel3 = new TorbeTro.MyControl.MyPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.checkBox6 = new System.Windows.Forms.CheckBox();
            this.checkBox7 = new System.Windows.Forms.CheckBox();
            this.checkBox8 = new System.Windows.Forms.CheckBox();
            this.myButtonPelmenia1 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripComboBox1 = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.myPanel4 = new TorbeTro.MyControl.MyPanel();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.tabPage1.Text = "住院病人";
            foreach (var g in new[] { this.myDataGridView1, this.myDataGridView2, this.myDataGridView3, this.myDataGridView4, this.myDataGridView5 })
            {
                g.ReadOnly = true;
                g.AllowUserToAddRows = false;
                g.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            }
            this.myDataGridView1.Dock = DockStyle.Fill;
            this.tabPage1.Controls.Add(this.myDataGridView1);
            this.myTabControl1.Controls.Add(this.tabPage1);
            this.tabPage2.Text = "随访日期";
            this.myDataGridView2.Dock = DockStyle.Fill;
            this.tabPage2.Controls.Add(this.myDataGridView2);
            this.myTabControl1.Controls.Add(this.tabPage2);
            this.tabPage3.Text = "随访检查记录";
            this.myDataGridView3.Dock = DockStyle.Fill;
            this.tabPage3.Controls.Add(this.myDataGridView3);
            this.myTabControl1.Controls.Add(this.tabPage3);
            this.tabPage4.Text = "随访表";
            this.myDataGridView4.Dock = DockStyle.Fill;
            this.tabPage4.Controls.Add(this.myDataGridView4);
            this.myTabControl1.Controls.Add(this.tabPage4);
            this.tabPage5.Text = "下次随访";
            this.myDataGridView5.Dock = DockStyle.Fill;
            this.tabPage5.Controls.Add(this.myDataGridView5);
            this.myTabControl1.Controls.Add(this.tabPage5);
            this.myTabControl1.Dock = DockStyle.Fill;
            this.Controls.Add(this.myTabControl1);
            // the follow-up range (随访表 / 下次随访) and its query
            this.myDatetime1.Location = new Point(6, 4);
            this.myDatetime1.Width = 400;
            this.myButtonPelmenia1.Text = "查询";
            this.myButtonPelmenia1.Location = new Point(412, 4);
            this.myButtonPelmenia1.Click += (s, e) => this.LoadFollowUps();
            this.myPanel4.Controls.Add(this.myDatetime1);
            this.myPanel4.Controls.Add(this.myButtonPelmenia1);
            this.myPanel4.Dock = DockStyle.Top;
            this.myPanel4.Height = 32;
            this.Controls.Add(this.myPanel4);
            this.myDataGridView2.ReadOnly = false;
            this.toolStripButton1.Text = "新增病人";
            this.toolStripButton1.Click += this.toolStripButton_新增病人_Click;
            this.toolStripButton2.Text = "刷新";
            this.toolStripButton2.Click += (s, e) => this.LoadData();
            this.toolStripButton3.Text = "关闭";
            this.toolStripButton3.Click += this.CloseToolStripButton_Click;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripButton1, this.toolStripDropDownButton1, this.toolStripButton2, this.toolStripButton3 });
            this.Controls.Add(this.toolStrip1);
            this.myDataGridView1.DoubleClick += (s, e) => this.EditPatient(this._bs1.Current is DataRowView drv ? drv.Row : null);
            this.toolStripDropDownButton1.Text = "病人";
            this.toolStripMenuItem1.Text = "预交款";
            this.toolStripMenuItem2.Text = "担保金";
            this.toolStripMenuItem3.Text = "病情状态";
            this.toolStripMenuItem4.Text = "住院诊断";
            this.toolStripMenuItem5.Text = "出院（结账日期）";
            this.toolStripMenuItem6.Text = "随访登记";
            this.toolStripMenuItem7.Text = "保存随访";
            this.toolStripMenuItem6.Click += this.NewFollowUp_Click;
            this.toolStripMenuItem7.Click += (s, e) => { if (this._dt随访日期 != null && this._myCommon.FunInsertUpdateAll("zy_sfjl", "保存", this._dt随访日期)) this.LoadFollowUps(); };
            this.toolStripDropDownButton1.DropDownItems.AddRange(new ToolStripItem[] { this.toolStripMenuItem1, this.toolStripMenuItem2, this.toolStripMenuItem3, this.toolStripSeparator1, this.toolStripMenuItem4, this.toolStripMenuItem5, this.toolStripSeparator2, this.toolStripMenuItem6, this.toolStripMenuItem7 });
            this.toolStripMenuItem4.Click += (s, e) => this.OpenPatient(dr => new Frm住院诊断编辑(dr));
            this.toolStripMenuItem5.Click += this.Discharge_Click;
            this.toolStripMenuItem1.Click += (s, e) => this.OpenPatient(dr => new FrmYjk(dr, valvalio.MyClass.CfPublic.GetYbLx()));
            this.toolStripMenuItem2.Click += this.Guarantee_Click;
            this.toolStripMenuItem3.Click += (s, e) => this.OpenPatient(dr => new FrmZtzk(dr));
            this.Load += (s, e) => this.LoadData();
            this._bs1.CurrentChanged += (s, e) => this.LoadFollowUps();
            this.ClientSize = new Size(900, 600);
            this.Text = "住院病人";
        }
    }
}
