/*
 * Shows the patients currently in hospital in a grid and marks each with a yzx flag built from
 * today's order sheets. Load and the refresh button both run DataRef, which reloads the patient
 * table, sets the flags, rebinds the BindingSource and rebuilds the grid columns. The upload
 * button or a double-click passes the current row to a modal upload dialog, then reloads so the
 * flags follow the new state. The column layout is saved and edited under the same key that
 * DataRef uses. Two other buttons open the code-matching and settlement-query forms without
 * waiting for them.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using TorbeTro.SelteVia;
using Configuration.Models;
using IxleRen.YkClass;
using demo.Class;
using ZenriRix.Cls;

namespace demo.Frm
{
    public class Frm四川省农合管理系统 : Form
    {
        #region 成员变量

        /// <summary>
        /// DataRef calls this for today's order sheets, which give each patient's yzx flag.
        /// </summary>
        private readonly MyScNh _mi = new MyScNh();
        /// <summary>
        /// Only read on Load, to fill the prescription-sheet table.
        /// </summary>
        private readonly Cfgl _cfgl = new Cfgl();
        /// <summary>
        /// Builds, saves and edits the grid's column layout, and adds the yzx column when it is
        /// missing.
        /// </summary>
        private readonly valvalio.MyClass.MyCommon _mycommon = new valvalio.MyClass.MyCommon();
        private DataTable _dtQuery; //医嘱的DataTable
        private DataTable _dtCfCfqx; //处方笺的DataTable
        /// <summary>
        /// The grid reads its rows through this, and the upload handler takes its current row from
        /// it, so both follow the latest table bound by DataRef.
        /// </summary>
        private readonly BindingSource _bsQuery = new BindingSource(); //医嘱的BindingSource

        private ToolStrip toolStrip1;
        private ToolStripDropDownButton toolStripButton2;
        private ToolStripMenuItem 保存表格列设置ToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem 修改表格列设置ToolStripMenuItem;
        private ToolStripButton toolStripButton8;
        private ToolStripButton B刷新数据;
        private ToolStripButton B上传单个清单;
        private BraraRen.MyContral.MyDataGridView myDataGridView2;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripLabel toolStripLabel1;
        private ToolStripButton B四川农合对码;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton B农合结算查询;
        private IContainer components = null;

        #endregion

        #region 初始化

        public Frm四川省农合管理系统()
        {
            InitializeComponent();
        }

        #endregion

        #region 方法事件

        /// <summary>
        /// Runs once when the form loads, before the first paint, so the grid is filled before the
        /// user sees it.
        /// </summary>
        private void FrmYzPrint_Load(object sender, EventArgs e)
        {
            _dtCfCfqx = _cfgl.GetCfqNew();
            _dtCfCfqx.PrimaryKey = null;
            DataRef();
        }

        /// <summary>
        /// 数据刷新
        /// </summary>
        private void DataRef()
        {
            _dtQuery = MyZyClass.GetZrjl("");  //已经在院
            DataTable dtFzxx = _mi.GetToDayZycfq("");
            // Each row of _dtQuery must already have a writable "yzx" column, or the assignments
            // below throw.
            foreach (DataRow r in _dtQuery.Rows)
            {
                // The id is put into the filter unquoted, so it must be numeric. A patient with no
                // rows in dtFzxx gets a count of 0.
                int count = ZnGeneral.GetValueInt(dtFzxx.Compute("count(id)", string.Format("glid={0}", r["id"])));//总的处方笺数
                // An order sheet still counts as not uploaded while ISSC is 0 and CKE572 is null
                // or empty.
                int countYzx = ZnGeneral.GetValueInt(dtFzxx.Compute("count(id)", string.Format("glid={0} and ISSC=0 and  (CKE572 is null or CKE572='')", r["id"])));//有些处方未上传完成
                // The flag is false when the patient has no order sheets today or any sheet is not
                // fully uploaded; the toolbar note calls these rows red.
                if(count==0||countYzx>0)
                {
                    r["yzx"] = false;
                }
                else
                {
                    r["yzx"] = true;
                }
            }
            // Each refresh replaces the bound table, so any earlier row values are dropped rather
            // than merged.
            _bsQuery.DataSource = _dtQuery;
            // The same layout key and number are used when saving and editing, so all three calls
            // must stay in step.
            _mycommon.GetGrid(myDataGridView2, _bsQuery,"QueryBlfzxxZyFzxx",1);
        }
        private void toolStripButton8_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 保存设置
        /// </summary>
        private void 保存表格列设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _mycommon.GridSave(myDataGridView2, "QueryBlfzxxZyFzxx", 1);
        }

        /// <summary>
        /// 修改设置
        /// </summary>
        private void 修改表格列设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _mycommon.GridSet("QueryBlfzxxZyFzxx", 1);
            // Rebuild the grid so the edited column settings take effect now.
            _mycommon.GetGrid(myDataGridView2, _bsQuery, "QueryBlfzxxZyFzxx", 1);
        }
        /// <summary>
        /// Wired to the 刷新数据 button in InitializeComponent, despite its name.
        /// </summary>
        private void toolStripButton9_Click(object sender, EventArgs e)
        {
            DataRef();
        }
        private void Frm四川省农合管理系统_Shown(object sender, EventArgs e)
        {
        }
        #endregion

        private void myDataGridView2_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            // This runs before every row paints, so the "yzx" column exists even when the loaded
            // layout has none and the color check can read it.
            if(!myDataGridView2.Columns.Contains("yzx"))
                _mycommon.GetColumns(myDataGridView2, false, "yzx", "执行", 1, "居中");
            ZnYkClass.GetRowColor(myDataGridView2, "yzx", "TRUE", Color.FromArgb(255, 0, 0), e, false);
        }

        private void B上传单个清单_Click(object sender, EventArgs e)
        {
            // Current is null when the grid has no rows, for example when nobody is in hospital.
            DataRowView dr = _bsQuery.Current as DataRowView;
            if (dr == null)
            {
                ZnGeneral.JbMess("请选择记录后继续!");
                return;
            }
            // The dialog gets the DataRow behind the selected grid row.
            Frm四川省农合清单上传 f1 = new Frm四川省农合清单上传(dr.Row);
            f1.ShowDialog();
            f1.Dispose();
            // Reload after the modal upload dialog closes so the red rows show the new upload
            // state.
            DataRef();
        }

        private void B四川农合对码_Click(object sender, EventArgs e)
        {
            // Opened without waiting and not disposed here, so this grid is not refreshed when it
            // closes.
            Frm四川农合对码 f = new Frm四川农合对码();
            f.Show();
        }

        private void B农合结算查询_Click(object sender, EventArgs e)
        {
            Frm农合结算查询 f = new Frm农合结算查询();
            f.Show();
        }

        /// <summary>
        /// Goes through the upload handler, which uses the binding source's current row rather than
        /// e.RowIndex, so a double-click on a header still acts on the selected row.
        /// </summary>
        private void myDataGridView2_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            B上传单个清单_Click(sender, e);
        }

        /// <summary>
        /// Releases the designer's component container before the form's own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a read-only, full-row-select grid filling the form under the toolbar. It also
        /// wires every click, paint and lifecycle handler used above, so a handler renamed here
        /// stops firing.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle alternatingStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle columnHeaderStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle defaultStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeaderStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowsStyle = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Frm四川省农合管理系统));
            myDataGridView2 = new BraraRen.MyContral.MyDataGridView();
            toolStrip1 = new ToolStrip();
            B刷新数据 = new ToolStripButton();
            B上传单个清单 = new ToolStripButton();
            toolStripButton2 = new ToolStripDropDownButton();
            保存表格列设置ToolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem1 = new ToolStripSeparator();
            修改表格列设置ToolStripMenuItem = new ToolStripMenuItem();
            toolStripSeparator2 = new ToolStripSeparator();
            B农合结算查询 = new ToolStripButton();
            B四川农合对码 = new ToolStripButton();
            toolStripButton8 = new ToolStripButton();
            toolStripSeparator1 = new ToolStripSeparator();
            toolStripLabel1 = new ToolStripLabel();
            ((ISupportInitialize)myDataGridView2).BeginInit();
            toolStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // myDataGridView2
            // 
            myDataGridView2.AllowUserToAddRows = false;
            myDataGridView2.AllowUserToDeleteRows = false;
            myDataGridView2.AllowUserToResizeRows = false;
            alternatingStyle.BackColor = Color.White;
            alternatingStyle.SelectionBackColor = Color.NavajoWhite;
            alternatingStyle.SelectionForeColor = Color.Black;
            myDataGridView2.AlternatingRowsDefaultCellStyle = alternatingStyle;
            myDataGridView2.BackgroundColor = Color.White;
            myDataGridView2.BorderStyle = BorderStyle.None;
            myDataGridView2.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
            columnHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            columnHeaderStyle.BackColor = Color.FromArgb(223, 239, 255);
            columnHeaderStyle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            columnHeaderStyle.ForeColor = SystemColors.WindowText;
            columnHeaderStyle.SelectionBackColor = Color.FromArgb(223, 239, 255);
            columnHeaderStyle.SelectionForeColor = SystemColors.WindowText;
            columnHeaderStyle.WrapMode = DataGridViewTriState.False;
            myDataGridView2.ColumnHeadersDefaultCellStyle = columnHeaderStyle;
            myDataGridView2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            defaultStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            defaultStyle.BackColor = SystemColors.Window;
            defaultStyle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            defaultStyle.ForeColor = SystemColors.ControlText;
            defaultStyle.SelectionBackColor = Color.NavajoWhite;
            defaultStyle.SelectionForeColor = Color.Black;
            defaultStyle.WrapMode = DataGridViewTriState.False;
            myDataGridView2.DefaultCellStyle = defaultStyle;
            myDataGridView2.Dock = DockStyle.Fill;
            myDataGridView2.EnableHeadersVisualStyles = false;
            myDataGridView2.IsDataRow = false;
            myDataGridView2.Location = new Point(0, 47);
            myDataGridView2.Name = "myDataGridView2";
            myDataGridView2.ReadOnly = true;
            rowHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            rowHeaderStyle.BackColor = Color.FromArgb(223, 239, 255);
            rowHeaderStyle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            rowHeaderStyle.ForeColor = SystemColors.WindowText;
            rowHeaderStyle.SelectionBackColor = Color.NavajoWhite;
            rowHeaderStyle.SelectionForeColor = Color.Black;
            rowHeaderStyle.WrapMode = DataGridViewTriState.True;
            myDataGridView2.RowHeadersDefaultCellStyle = rowHeaderStyle;
            myDataGridView2.RowHeadersWidth = 40;
            myDataGridView2.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            rowsStyle.ForeColor = Color.Black;
            rowsStyle.SelectionBackColor = Color.DarkMagenta;
            rowsStyle.SelectionForeColor = Color.White;
            myDataGridView2.RowsDefaultCellStyle = rowsStyle;
            myDataGridView2.RowTemplate.DefaultCellStyle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            myDataGridView2.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.NavajoWhite;
            myDataGridView2.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.Black;
            myDataGridView2.RowTemplate.Height = 20;
            myDataGridView2.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            myDataGridView2.ShowCellToolTips = false;
            myDataGridView2.Size = new Size(1002, 487);
            myDataGridView2.TabIndex = 1;
            myDataGridView2.CellDoubleClick += myDataGridView2_CellDoubleClick;
            myDataGridView2.RowPrePaint += myDataGridView2_RowPrePaint;
            // 
            // toolStrip1
            // 
            toolStrip1.BackgroundImage = (Image)resources.GetObject("toolStrip1.BackgroundImage");
            toolStrip1.BackgroundImageLayout = ImageLayout.Stretch;
            toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            toolStrip1.Items.AddRange(new ToolStripItem[]
            {
                B刷新数据, B上传单个清单, toolStripButton2, toolStripSeparator2, B农合结算查询, B四川农合对码, toolStripButton8, toolStripSeparator1, toolStripLabel1
            });
            toolStrip1.Location = new Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new Size(1002, 47);
            toolStrip1.TabIndex = 3;
            toolStrip1.Text = "toolStrip1";
            // 
            // B刷新数据
            // 
            B刷新数据.AutoToolTip = false;
            B刷新数据.Image = (Image)resources.GetObject("B刷新数据.Image");
            B刷新数据.ImageTransparentColor = Color.Magenta;
            B刷新数据.Margin = new Padding(15, 5, 5, 5);
            B刷新数据.Name = "B刷新数据";
            B刷新数据.Size = new Size(60, 37);
            B刷新数据.Text = "刷新数据";
            B刷新数据.TextImageRelation = TextImageRelation.ImageAboveText;
            B刷新数据.Click += toolStripButton9_Click;
            // 
            // B上传单个清单
            // 
            B上传单个清单.AutoToolTip = false;
            B上传单个清单.Image = demo.Properties.Resources.jb233;
            B上传单个清单.ImageTransparentColor = Color.Magenta;
            B上传单个清单.Margin = new Padding(5);
            B上传单个清单.Name = "B上传单个清单";
            B上传单个清单.Size = new Size(84, 37);
            B上传单个清单.Text = "上传医嘱清单";
            B上传单个清单.TextImageRelation = TextImageRelation.ImageAboveText;
            B上传单个清单.Click += B上传单个清单_Click;
            // 
            // toolStripButton2
            // 
            toolStripButton2.AutoToolTip = false;
            toolStripButton2.DropDownItems.AddRange(new ToolStripItem[]
            {
                保存表格列设置ToolStripMenuItem, toolStripMenuItem1, 修改表格列设置ToolStripMenuItem
            });
            toolStripButton2.Image = (Image)resources.GetObject("toolStripButton2.Image");
            toolStripButton2.ImageTransparentColor = Color.Magenta;
            toolStripButton2.Margin = new Padding(5);
            toolStripButton2.Name = "toolStripButton2";
            toolStripButton2.Size = new Size(62, 37);
            toolStripButton2.Text = "表列[&G]";
            toolStripButton2.TextImageRelation = TextImageRelation.ImageAboveText;
            // 
            // 保存表格列设置ToolStripMenuItem
            // 
            保存表格列设置ToolStripMenuItem.Name = "保存表格列设置ToolStripMenuItem";
            保存表格列设置ToolStripMenuItem.Size = new Size(160, 22);
            保存表格列设置ToolStripMenuItem.Text = "保存表格列设置";
            保存表格列设置ToolStripMenuItem.Click += 保存表格列设置ToolStripMenuItem_Click;
            // 
            // toolStripMenuItem1
            // 
            toolStripMenuItem1.Name = "toolStripMenuItem1";
            toolStripMenuItem1.Size = new Size(157, 6);
            // 
            // 修改表格列设置ToolStripMenuItem
            // 
            修改表格列设置ToolStripMenuItem.Name = "修改表格列设置ToolStripMenuItem";
            修改表格列设置ToolStripMenuItem.Size = new Size(160, 22);
            修改表格列设置ToolStripMenuItem.Text = "修改表格列设置";
            修改表格列设置ToolStripMenuItem.Click += 修改表格列设置ToolStripMenuItem_Click;
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new Size(6, 47);
            // 
            // B农合结算查询
            // 
            B农合结算查询.AutoToolTip = false;
            B农合结算查询.Image = demo.Properties.Resources.ss22;
            B农合结算查询.ImageTransparentColor = Color.Magenta;
            B农合结算查询.Margin = new Padding(5);
            B农合结算查询.Name = "B农合结算查询";
            B农合结算查询.Size = new Size(84, 37);
            B农合结算查询.Text = "农合结算查询";
            B农合结算查询.TextImageRelation = TextImageRelation.ImageAboveText;
            B农合结算查询.Click += B农合结算查询_Click;
            // 
            // B四川农合对码
            // 
            B四川农合对码.AutoToolTip = false;
            B四川农合对码.Image = demo.Properties.Resources.jb590;
            B四川农合对码.ImageTransparentColor = Color.Magenta;
            B四川农合对码.Margin = new Padding(5);
            B四川农合对码.Name = "B四川农合对码";
            B四川农合对码.Size = new Size(84, 37);
            B四川农合对码.Text = "四川农合对码";
            B四川农合对码.TextImageRelation = TextImageRelation.ImageAboveText;
            B四川农合对码.Click += B四川农合对码_Click;
            // 
            // toolStripButton8
            // 
            toolStripButton8.Image = (Image)resources.GetObject("toolStripButton8.Image");
            toolStripButton8.ImageTransparentColor = Color.Magenta;
            toolStripButton8.Margin = new Padding(5);
            toolStripButton8.Name = "toolStripButton8";
            toolStripButton8.Size = new Size(52, 37);
            toolStripButton8.Text = "返回[&X]";
            toolStripButton8.TextImageRelation = TextImageRelation.ImageAboveText;
            toolStripButton8.Click += toolStripButton8_Click;
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new Size(6, 47);
            // 
            // toolStripLabel1
            // 
            toolStripLabel1.Name = "toolStripLabel1";
            toolStripLabel1.Size = new Size(284, 44);
            toolStripLabel1.Text = "说明：当天无医嘱或有医嘱没有上传完，用红字表示";
            // 
            // Frm四川省农合管理系统
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(223, 237, 255);
            ClientSize = new Size(1002, 534);
            Controls.Add(myDataGridView2);
            Controls.Add(toolStrip1);
            Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "Frm四川省农合管理系统";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "四川省农合结算管理系统";
            WindowState = FormWindowState.Maximized;
            Load += FrmYzPrint_Load;
            Shown += Frm四川省农合管理系统_Shown;
            ((ISupportInitialize)myDataGridView2).EndInit();
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
