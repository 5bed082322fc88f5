using System.Windows.Forms;
using BraraRen.MyContral;
using TorbeTro.MyControl;

namespace ZnCfgl.Forms
{
	partial class ConfigurationForm
	{
		private void InitializeComponent()
		{
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
			this.titleSplitContainer = new System.Windows.Forms.SplitContainer();
			this.label1 = new System.Windows.Forms.Label();
			this.myTextBox1 = new TorbeTro.MyControl.MyTextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.myTextBox2 = new TorbeTro.MyControl.MyTextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.myTextBox3 = new TorbeTro.MyControl.MyTextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.myTextBox6 = new TorbeTro.MyControl.MyTextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.myComboBox1 = new TorbeTro.MyControl.MyComboBox();
			this.label46 = new System.Windows.Forms.Label();
			this.numEditBox1 = new TorbeTro.MyControl.MyTextNumBox();
			this.label47 = new System.Windows.Forms.Label();
			this.numEditBox2 = new TorbeTro.MyControl.MyTextNumBox();
			this.label34 = new System.Windows.Forms.Label();
			this.myTextBox37 = new TorbeTro.MyControl.MyTextBox();
			this.label35 = new System.Windows.Forms.Label();
			this.myTextBox38 = new TorbeTro.MyControl.MyTextBox();
			this.label36 = new System.Windows.Forms.Label();
			this.myTextBox39 = new TorbeTro.MyControl.MyTextBox();
			this.mainSplitContainer = new System.Windows.Forms.SplitContainer();
			this.detailSplitContainer = new System.Windows.Forms.SplitContainer();
			this.myTabControl1 = new BraraRen.MyContral.MyTabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.tabPage5 = new System.Windows.Forms.TabPage();
			this.myDataGridView1 = new TorbeTro.MyControl.MyDataGridView();
			this.myDataGridView2 = new TorbeTro.MyControl.MyDataGridView();
			this.jjDataGridView1 = new valvalio.MyContral.JjDataGridView();
			this.textBox3 = new System.Windows.Forms.TextBox();
			this.flexGrid3 = new TorbeTro.MyControl.MyC1FlexGrid();
			this.flexGrid2 = new TorbeTro.MyControl.MyC1FlexGrid();
			this.flexGrid4 = new TorbeTro.MyControl.MyC1FlexGrid();
			this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripButton1, this.toolStripButton2, this.toolStripButton3, this.toolStripButton4, this.toolStripButton5, this.toolStripButton6, this.toolStripButton7 });
			this.toolStripButton1.Text = "新开";
			this.toolStripButton2.Text = "保存";
			this.toolStripButton3.Text = "删除";
			this.toolStripButton4.Text = "常用方";
			this.toolStripButton5.Text = "刷新";
			this.toolStripButton6.Text = "帮助";
			this.toolStripButton7.Text = "退出";
			this.toolStripButton1.Click += this.OnNewClick;
			this.toolStripButton2.Click += this.OnSaveClick;
			this.toolStripButton3.Click += this.OnDeleteClick;
			this.toolStripButton4.Click += this.OnQueryEntry;
			this.toolStripButton4.Click += this.OnQueryEntered;
			this.toolStripButton5.Click += this.OnRefreshClick;
			this.toolStripButton6.Click += this.OnHelpClick;
			this.toolStripButton7.Click += (s, e) => this.Close();
			this.label1.Text = "姓名"; this.label2.Text = "性别"; this.label3.Text = "年龄"; this.label4.Text = "诊断";
			this.label5.Text = "处方类别"; this.label46.Text = "贴数"; this.label47.Text = "合计";
			this.label34.Text = "用法"; this.label35.Text = "医嘱"; this.label36.Text = "处方号";
			this.label1.SetBounds(8, 10, 40, 21); this.myTextBox1.SetBounds(50, 7, 90, 21);
			this.label2.SetBounds(146, 10, 40, 21); this.myTextBox2.SetBounds(188, 7, 40, 21);
			this.label3.SetBounds(234, 10, 40, 21); this.myTextBox3.SetBounds(276, 7, 40, 21);
			this.label5.SetBounds(322, 10, 60, 21); this.myComboBox1.SetBounds(384, 7, 50, 21);
			this.label46.SetBounds(440, 10, 40, 21); this.numEditBox1.SetBounds(482, 7, 50, 21);
			this.label47.SetBounds(538, 10, 40, 21); this.numEditBox2.SetBounds(580, 7, 80, 21);
			this.label4.SetBounds(8, 38, 40, 21); this.myTextBox6.SetBounds(50, 35, 610, 21);
			this.label36.SetBounds(8, 10, 50, 21); this.myTextBox39.SetBounds(60, 7, 150, 21);
			this.label34.SetBounds(8, 38, 50, 21); this.myTextBox37.SetBounds(60, 35, 150, 21);
			this.label35.SetBounds(216, 38, 40, 21); this.myTextBox38.SetBounds(258, 35, 150, 21);
			this.myComboBox1.Items.AddRange(new object[] { "中", "西" });
			this.myComboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
			this.myTextBox39.ReadOnly = true;
			this.numEditBox2.ReadOnly = true;
			this.numEditBox1.TextChanged += this.OnDosesChanged;
			this.titleSplitContainer.Panel1.Controls.AddRange(new Control[] { this.label1, this.myTextBox1, this.label2, this.myTextBox2, this.label3, this.myTextBox3, this.label5, this.myComboBox1,
				this.label46, this.numEditBox1, this.label47, this.numEditBox2, this.label4, this.myTextBox6 });
			this.titleSplitContainer.Panel2.Controls.AddRange(new Control[] { this.label36, this.myTextBox39, this.label34, this.myTextBox37, this.label35, this.myTextBox38 });
			this.titleSplitContainer.Dock = DockStyle.Top;
			this.titleSplitContainer.Size = new System.Drawing.Size(1100, 66);
			this.titleSplitContainer.SplitterDistance = 670;
			this.textBox3.Dock = DockStyle.Top;
			this.textBox3.TextChanged += (s, e) => TorbeTro.SelteVia.ZnGeneral.BsQueryAll(this.textBox3.Text, new[] { "ypmc", "ypbm" }, this.bindingSource3);
			this.flexGrid3.Dock = DockStyle.Fill;
			this.flexGrid3.AllowEditing = false;
			this.tabPage1.Text = "科室中处方";
			this.tabPage2.Text = "中药配方";
			this.tabPage3.Text = "西药收藏夹";
			this.tabPage5.Text = "中成药处方";
			this.tabPage1.Controls.Add(this.myDataGridView1);
			this.tabPage2.Controls.AddRange(new Control[] { this.flexGrid3, this.textBox3 });
			this.tabPage3.Controls.Add(this.myDataGridView2);
			this.tabPage5.Controls.Add(this.jjDataGridView1);
			this.myTabControl1.TabPages.AddRange(new TabPage[] { this.tabPage1, this.tabPage2, this.tabPage3, this.tabPage5 });
			this.myTabControl1.Dock = DockStyle.Fill;
			foreach (DataGridView g in new DataGridView[] { this.myDataGridView1, this.myDataGridView2, this.jjDataGridView1 })
			{
				g.Dock = DockStyle.Fill;
				g.ReadOnly = true;
				g.AllowUserToAddRows = false;
			}
			this.myDataGridView1.DataError += this.OnGridDataError;
			this.myDataGridView2.DataError += this.OnDetailGridDataError;
			this.myDataGridView1.MouseDoubleClick += this.OnFirstGridMouse;
			this.flexGrid3.MouseDoubleClick += this.OnSecondGridMouse;
			this.myDataGridView2.MouseDoubleClick += this.OnThirdGridMouse;
			this.jjDataGridView1.MouseDoubleClick += this.OnFourthGridMouse;
			this.flexGrid2.Dock = DockStyle.Fill;
			this.flexGrid4.Dock = DockStyle.Fill;
			this.flexGrid4.AllowEditing = false;
			this.detailSplitContainer.Orientation = Orientation.Horizontal;
			this.detailSplitContainer.Dock = DockStyle.Fill;
			this.detailSplitContainer.Size = new System.Drawing.Size(500, 560);
			this.detailSplitContainer.SplitterDistance = 400;
			this.detailSplitContainer.Panel1.Controls.Add(this.flexGrid2);
			this.detailSplitContainer.Panel2.Controls.Add(this.flexGrid4);
			this.mainSplitContainer.Dock = DockStyle.Fill;
			this.mainSplitContainer.Size = new System.Drawing.Size(1100, 560);
			this.mainSplitContainer.SplitterDistance = 460;
			this.mainSplitContainer.Panel1.Controls.Add(this.myTabControl1);
			this.mainSplitContainer.Panel2.Controls.Add(this.detailSplitContainer);
			this.Controls.AddRange(new Control[] { this.mainSplitContainer, this.titleSplitContainer, this.toolStrip1 });
			this.Load += this.OnFormLoad;
			this.Text = "中西医处方";
			this.ClientSize = new System.Drawing.Size(1100, 660);
		}
	}
}
