/*
 * Lists records from zy_fzxxb whose payment method is '医保' and whose ybbs is at least 2, joined
 * with GZ_YBMAIN and tb_blfzxx1, in a grid bound through one BindingSource. Loading the form runs
 * the refresh, which queries the whole set again and rebinds it. The search box filters that same
 * BindingSource, and the two drop-down items pass its current row, through _myYh.IsNull, to
 * _myYh's print and query calls.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using WeifenLuo.WinFormsUI.Docking;
using valvalio.MyClass;
using TorbeTro;
using TorbeTro.MyControl;
using TorbeTro.MyDataConnection;
using TorbeTro.SelteVia;
using SylaFen.ClsYb;

namespace SylaFen.FrmYb
{
	public class Frm出院医保业务处理 : DockContent
	{
		#region 变量
		private DataTable _dtZyxx;
		private readonly BindingSource _bsZyxx = new BindingSource();
		/// <summary>
		/// Passed to both the column dialog and SetGrid, so both use the same key.
		/// </summary>
		private const string _strTable = "GZ_YBRYDJ";
		private readonly MyCommon _myCommon = new MyCommon();
		private readonly MyYhInterfac _myYh = new MyYhInterfac();
		#endregion

		#region 控件
		private IContainer components = null;
		private ToolStrip toolStrip1;
		private ToolStripButton B刷新;
		private ToolStripButton B表列;
		private ToolStripButton B退出;
		private MyC1FlexGrid myC1FlexGrid1;
		private Panel panel1;
		private TextBox T检索;
		private Label label1;
		private MyButtonPelmenia B全部显示;
		private ToolStripDropDownButton B补偿结算1111;
		private ToolStripSeparator toolStripMenuItem2;
		private ToolStripMenuItem 打印结算单ToolStripMenuItem;
		private ToolStripMenuItem B住院结算信息查询;
		#endregion

		public Frm出院医保业务处理()
		{
			InitializeComponent();
		}
		private void FrmZydj_Load(object sender, EventArgs e)
		{
			// Fills the grid on load by reusing the refresh handler.
			B刷新_Click(sender, e);
		}
		private void Frm出院医保业务处理_FormClosed(object sender, FormClosedEventArgs e)
		{
		}

		private void ButExit_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void B表列_Click(object sender, EventArgs e)
		{
			if (MyC1GridClass.ButGridColSet(_strTable, myC1FlexGrid1) == DialogResult.OK)
			{
				// The layout is applied again only when the dialog returns OK.
				SetGrid();
			}
		}
		/// <summary>
		/// 设置网格显示属性
		/// </summary>
		private void SetGrid()
		{
			MyC1GridClass.GetC1FlexGrid(myC1FlexGrid1, _bsZyxx, _strTable);
			// OwnerDraw makes the grid raise OwnerDrawCell; without it the row colouring never
			// runs.
			myC1FlexGrid1.DrawMode = DrawModeEnum.OwnerDraw;
		}

		private void myC1FlexGrid1_OwnerDrawCell(object sender, OwnerDrawCellEventArgs e)
		{
			MyC1GridClass.MyC1FlexGridRowColor(ref myC1FlexGrid1, "prm_akc190,=,,C,V", _bsZyxx, e, Color.Red);
		}

		private void FrmZydj_Shown(object sender, EventArgs e)
		{
			T检索.Focus();
		}

		private void T检索_TextChanged(object sender, EventArgs e)
		{
			// Filters the shared BindingSource, so the bound grid updates in place.
			_myCommon.BsQuery(T检索.Text, new[]
			{
				"zy_zyh", "xx_ylzh", "xx_cwh", "xx_xm",
				"xx_pym", "xx_wbm", "xx_sfz", "prm_aab004"
			}, _bsZyxx);
		}

		private void B全部显示_Click(object sender, EventArgs e)
		{
			T检索.Text = "";
			// Clearing the text raises TextChanged, so BsQuery runs with an empty string before
			// RemoveFilter clears the source's filter.
			_bsZyxx.RemoveFilter();
			_bsZyxx.MoveFirst();
			T检索.Focus();
		}

		private void B刷新_Click(object sender, EventArgs e)
		{
			var s = "SELECT a.ID,a.zy_yyje,a.cf_fkfs as GZNHFL,a.zy_zyh,c.xx_ylzh,c.xx_ryrq,c.xx_ylzh,c.xx_mjzzd,c.xx_ryzd,c.xx_cwh," +
					"c.xx_rykb,c.xx_lxrgx,c.xx_lxrxm,c.xx_lrrq,c.xx_bah,b.prm_aae013,b.prm_ykd519,b.prm_ykb065,b.prm_yka103,b.prm_akc190," +
					"b.prm_yab003,b.prm_aka130,c.xx_xm,c.xx_pym,c.xx_wbm,c.xx_xb,c.xx_sfz,b.prm_aab001,b.prm_aab004,c.xx_nl,c.xx_swrq,";
			s += "b.prm_hisbh as prm_hisbh,b.arg1,c.xx_cyrq";

			s += " FROM ((zy_fzxxb a left join GZ_YBMAIN b  on a.zy_zyh=b.zy_zyh) left join tb_blfzxx1 c on a.zy_zyh=c.xx_zyh) ";

			// Newest IDs come first.
			s += string.Format(" where ({0}) and a.cf_fkfs='医保' order by a.ID DESC", "a.ybbs>=2");
			_dtZyxx = RunSqlCommon.GetDataTableSql(s.ToUpper());
			foreach (DataColumn dt in _dtZyxx.Columns)
			{
				// Columns are made writable so values in the bound rows can be edited in place.
				dt.ReadOnly = false;
			}
			_bsZyxx.DataSource = _dtZyxx;
			SetGrid();
		}

		private void B打印结算单_Click(object sender, EventArgs e)
		{
			// Acts on the current row of _bsZyxx, passed through _myYh.IsNull.
			_myYh.PrtJsd(_myYh.IsNull(_bsZyxx));
		}
		//查询结算信息
		private void B住院结算信息查询_Click(object sender, EventArgs e)
		{
			_myYh.QueryJsd(_myYh.IsNull(_bsZyxx));
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			var resources = new ComponentResourceManager(typeof(Frm出院医保业务处理));
			myC1FlexGrid1 = new MyC1FlexGrid();
			panel1 = new Panel();
			toolStrip1 = new ToolStrip();
			B刷新 = new ToolStripButton();
			B补偿结算1111 = new ToolStripDropDownButton();
			toolStripMenuItem2 = new ToolStripSeparator();
			打印结算单ToolStripMenuItem = new ToolStripMenuItem();
			B表列 = new ToolStripButton();
			B退出 = new ToolStripButton();
			B全部显示 = new MyButtonPelmenia();
			T检索 = new TextBox();
			label1 = new Label();
			B住院结算信息查询 = new ToolStripMenuItem();
			((ISupportInitialize)myC1FlexGrid1).BeginInit();
			panel1.SuspendLayout();
			toolStrip1.SuspendLayout();
			SuspendLayout();
			// 
			// myC1FlexGrid1
			// 
			myC1FlexGrid1.AutoClipboard = true;
			myC1FlexGrid1.BackColor = Color.White;
			myC1FlexGrid1.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
			myC1FlexGrid1.ClipboardCopyMode = ClipboardCopyModeEnum.DataOnly;
			myC1FlexGrid1.ColumnInfo = "1,1,0,0,0,100,Columns:";
			myC1FlexGrid1.Dock = DockStyle.Fill;
			myC1FlexGrid1.ForeColor = Color.Black;
			myC1FlexGrid1.HsComboBox = null;
			myC1FlexGrid1.KeyActionEnter = KeyActionEnum.MoveAcross;
			myC1FlexGrid1.KeyActionTab = KeyActionEnum.MoveDown;
			myC1FlexGrid1.Language = (C1.Util.Localization.Language)20;
			myC1FlexGrid1.Location = new Point(0, 65);
			myC1FlexGrid1.Name = "myC1FlexGrid1";
			myC1FlexGrid1.Rows.Count = 3;
			myC1FlexGrid1.Rows.DefaultSize = 20;
			myC1FlexGrid1.SelectionMode = SelectionModeEnum.Row;
			myC1FlexGrid1.Size = new Size(1218, 554);
			myC1FlexGrid1.StyleInfo = resources.GetString("myC1FlexGrid1.StyleInfo");
			myC1FlexGrid1.TabIndex = 2;
			myC1FlexGrid1.OwnerDrawCell += myC1FlexGrid1_OwnerDrawCell;
			// 
			// panel1
			// 
			panel1.BackgroundImageLayout = ImageLayout.Stretch;
			panel1.Controls.Add(toolStrip1);
			panel1.Controls.Add(B全部显示);
			panel1.Controls.Add(T检索);
			panel1.Controls.Add(label1);
			panel1.Dock = DockStyle.Top;
			panel1.Location = new Point(0, 0);
			panel1.Name = "panel1";
			panel1.Size = new Size(1218, 65);
			panel1.TabIndex = 3;
			// 
			// toolStrip1
			// 
			toolStrip1.BackgroundImage = Properties.Resources.tool;
			toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
			toolStrip1.Items.AddRange(new ToolStripItem[] { B刷新, B补偿结算1111, B表列, B退出 });
			toolStrip1.Location = new Point(0, 0);
			toolStrip1.Name = "toolStrip1";
			toolStrip1.Size = new Size(1218, 31);
			toolStrip1.TabIndex = 1;
			toolStrip1.Text = "toolStrip1";
			// 
			// B刷新
			// 
			B刷新.AutoToolTip = false;
			B刷新.Image = Properties.Resources.jb916;
			B刷新.ImageTransparentColor = Color.Magenta;
			B刷新.Margin = new Padding(5);
			B刷新.MergeIndex = 1;
			B刷新.Name = "B刷新";
			B刷新.Size = new Size(68, 21);
			B刷新.Text = "刷新[&R]";
			B刷新.Click += B刷新_Click;
			// 
			// B补偿结算1111
			// 
			B补偿结算1111.DropDownItems.AddRange(new ToolStripItem[] { B住院结算信息查询, toolStripMenuItem2, 打印结算单ToolStripMenuItem });
			B补偿结算1111.Image = Properties.Resources.a00960;
			B补偿结算1111.ImageTransparentColor = Color.Magenta;
			B补偿结算1111.Margin = new Padding(5);
			B补偿结算1111.Name = "B补偿结算1111";
			B补偿结算1111.Size = new Size(85, 21);
			B补偿结算1111.Text = "辅助功能";
			// 
			// toolStripMenuItem2
			// 
			toolStripMenuItem2.Name = "toolStripMenuItem2";
			toolStripMenuItem2.Size = new Size(169, 6);
			// 
			// 打印结算单ToolStripMenuItem
			// 
			打印结算单ToolStripMenuItem.Name = "打印结算单ToolStripMenuItem";
			打印结算单ToolStripMenuItem.Size = new Size(172, 22);
			打印结算单ToolStripMenuItem.Text = "住院结算单打印";
			打印结算单ToolStripMenuItem.Click += B打印结算单_Click;
			// 
			// B表列
			// 
			B表列.AutoToolTip = false;
			B表列.Image = Properties.Resources.jb988;
			B表列.ImageTransparentColor = Color.Magenta;
			B表列.Margin = new Padding(5);
			B表列.MergeIndex = 1;
			B表列.Name = "B表列";
			B表列.Size = new Size(69, 21);
			B表列.Text = "表列[&G]";
			B表列.Click += B表列_Click;
			// 
			// B退出
			// 
			B退出.AutoToolTip = false;
			B退出.Image = Properties.Resources.exit;
			B退出.ImageTransparentColor = Color.Magenta;
			B退出.Margin = new Padding(5);
			B退出.MergeIndex = 1;
			B退出.Name = "B退出";
			B退出.Size = new Size(68, 21);
			B退出.Text = "返回[&X]";
			B退出.Click += ButExit_Click;
			// 
			// B全部显示
			// 
			B全部显示.BackColor = Color.Transparent;
			B全部显示.FlatAppearance.BorderSize = 0;
			B全部显示.FlatStyle = FlatStyle.Flat;
			B全部显示.Location = new Point(277, 35);
			B全部显示.Name = "B全部显示";
			B全部显示.Size = new Size(63, 23);
			B全部显示.TabIndex = 4;
			B全部显示.Text = "全部显示";
			B全部显示.UseVisualStyleBackColor = false;
			B全部显示.Click += B全部显示_Click;
			// 
			// T检索
			// 
			T检索.Location = new Point(86, 37);
			T检索.Name = "T检索";
			T检索.Size = new Size(182, 21);
			T检索.TabIndex = 3;
			T检索.TextChanged += T检索_TextChanged;
			// 
			// label1
			// 
			label1.AutoSize = true;
			label1.BackColor = Color.Transparent;
			label1.Location = new Point(18, 41);
			label1.Name = "label1";
			label1.Size = new Size(65, 12);
			label1.TabIndex = 2;
			label1.Text = "智能检索：";
			// 
			// B住院结算信息查询
			// 
			B住院结算信息查询.Name = "B住院结算信息查询";
			B住院结算信息查询.Size = new Size(172, 22);
			B住院结算信息查询.Text = "住院结算信息查询";
			B住院结算信息查询.Click += B住院结算信息查询_Click;
			// 
			// Frm出院医保业务处理
			// 
			AutoScaleDimensions = new SizeF(6F, 12F);
			AutoScaleMode = AutoScaleMode.Font;
			BackColor = Color.White;
			ClientSize = new Size(1218, 619);
			Controls.Add(myC1FlexGrid1);
			Controls.Add(panel1);
			Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
			Icon = (Icon)resources.GetObject("$this.Icon");
			Name = "Frm出院医保业务处理";
			StartPosition = FormStartPosition.CenterScreen;
			Text = "出院医保结算业务处理";
			FormClosed += Frm出院医保业务处理_FormClosed;
			Load += FrmZydj_Load;
			Shown += FrmZydj_Shown;
			((ISupportInitialize)myC1FlexGrid1).EndInit();
			panel1.ResumeLayout(false);
			panel1.PerformLayout();
			toolStrip1.ResumeLayout(false);
			toolStrip1.PerformLayout();
			ResumeLayout(false);
		}
	}
}
