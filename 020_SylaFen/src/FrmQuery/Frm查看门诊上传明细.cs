/*
 * Shows a DataTable of uploaded outpatient fee items in a dockable grid, with a toolbar label
 * naming the patient from a separate settlement row. On load the table is bound through a
 * BindingSource. The grid's columns are then built by a lookup on the table's name, and the
 * column-settings dialog uses that same name. After each data refresh, a totals row over the num
 * and amount columns is added.
 */
using System;
using System.Data;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using TorbeTro.SelteVia;
using TorbeTro.MyControl;
using System.ComponentModel;
using System.Drawing;

namespace SylaFen.FrmQuery
{
    public class Frm查看门诊上传明细 : DockContent
    {
        private DataTable _dtMain;
        private readonly string _strTable;
        private readonly DataRow _drJs;
        private readonly BindingSource _bsMain = new BindingSource();

        private ToolStrip toolStrip1;
        private ToolStripButton ButExit;
        private MyC1FlexGrid myC1FlexGrid1;
        private ToolStripButton B表列;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripLabel T提示;
        private IContainer components = null;

        /// <summary>
        /// 构造
        /// </summary>
        public Frm查看门诊上传明细(DataTable drMain,DataRow drJs)
        {
            _drJs = drJs;
            // The table name is kept apart as the key for the grid layout and column settings.
            _strTable = drMain.TableName;
            _dtMain = drMain;
            InitializeComponent();
        }

        #region 函数方法
        private void SetGrid()
        {

            
            MyC1GridClass.GetC1FlexGrid(myC1FlexGrid1, _bsMain, _strTable);


        }
        #endregion
        #region 事件
        private void FrmZyYzzb_Load(object sender, EventArgs e)
        {
            // The settlement row must have XM and BSID columns, or the DataRow indexer throws.
            T提示.Text = string.Format("姓名：{0}  补偿序号：{1}",_drJs["XM"],_drJs["BSID"]);
            // The data source is set before SetGrid so the grid is built against loaded data.
            _bsMain.DataSource = _dtMain;
            SetGrid();
        }
        private void ButExit_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// 字段设置
        /// </summary>
        private void B表列_Click(object sender, EventArgs e)
        {
            // The grid is rebuilt only when the settings dialog returns OK.
            if (MyC1GridClass.ButGridColSet(_strTable, this.myC1FlexGrid1) == DialogResult.OK)
            {
                SetGrid();
            }
        }

        private void myC1FlexGrid1_AfterDataRefresh(object sender, ListChangedEventArgs e)
        {
            // This runs after every refresh, so the totals row follows the current rows.
            MyC1GridClass.AddRowHj(myC1FlexGrid1, new[] { "num", "amount" }, true);
        }
        #endregion

        #region Windows 窗体设计器生成的代码
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Frm查看门诊上传明细));
            this.toolStrip1 = new ToolStrip();
            this.B表列 = new ToolStripButton();
            this.ButExit = new ToolStripButton();
            this.myC1FlexGrid1 = new MyC1FlexGrid();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.T提示 = new ToolStripLabel();
            this.toolStrip1.SuspendLayout();
            ((ISupportInitialize)(this.myC1FlexGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackgroundImage = global::SylaFen.Properties.Resources.tool;
            this.toolStrip1.BackgroundImageLayout = ImageLayout.Stretch;
            this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.B表列,
            this.ButExit,
            this.toolStripSeparator1,
            this.T提示});
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(799, 33);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // B表列
            // 
            this.B表列.Image = global::SylaFen.Properties.Resources.jb988;
            this.B表列.ImageTransparentColor = Color.Magenta;
            this.B表列.Margin = new Padding(5);
            this.B表列.Name = "B表列";
            this.B表列.Size = new Size(69, 23);
            this.B表列.Text = "表列[&G]";
            this.B表列.Click += new EventHandler(this.B表列_Click);
            // 
            // ButExit
            // 
            this.ButExit.AutoToolTip = false;
            this.ButExit.Image = global::SylaFen.Properties.Resources.exit;
            this.ButExit.ImageTransparentColor = Color.Magenta;
            this.ButExit.Margin = new Padding(5);
            this.ButExit.MergeIndex = 1;
            this.ButExit.Name = "ButExit";
            this.ButExit.Size = new Size(68, 23);
            this.ButExit.Text = "返回[&X]";
            this.ButExit.Click += new EventHandler(this.ButExit_Click);
            // 
            // myC1FlexGrid1
            // 
            this.myC1FlexGrid1.AutoClipboard = true;
            this.myC1FlexGrid1.BackColor = Color.White;
            this.myC1FlexGrid1.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this.myC1FlexGrid1.ClipboardCopyMode = C1.Win.C1FlexGrid.ClipboardCopyModeEnum.DataOnly;
            this.myC1FlexGrid1.ColumnInfo = "1,1,0,0,0,100,Columns:";
            this.myC1FlexGrid1.Dock = DockStyle.Fill;
            this.myC1FlexGrid1.ForeColor = Color.Black;
            this.myC1FlexGrid1.HsComboBox = null;
            this.myC1FlexGrid1.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.myC1FlexGrid1.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
            this.myC1FlexGrid1.Language = C1.Util.Localization.Language.Chinese;
            this.myC1FlexGrid1.Location = new Point(0, 33);
            this.myC1FlexGrid1.Name = "myC1FlexGrid1";
            this.myC1FlexGrid1.Rows.Count = 3;
            this.myC1FlexGrid1.Rows.DefaultSize = 20;
            this.myC1FlexGrid1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.myC1FlexGrid1.Size = new Size(799, 451);
            this.myC1FlexGrid1.StyleInfo = resources.GetString("myC1FlexGrid1.StyleInfo");
            this.myC1FlexGrid1.TabIndex = 4;
            this.myC1FlexGrid1.AfterDataRefresh += new ListChangedEventHandler(this.myC1FlexGrid1_AfterDataRefresh);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Margin = new Padding(5);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 23);
            // 
            // T提示
            // 
            this.T提示.Margin = new Padding(5);
            this.T提示.Name = "T提示";
            this.T提示.Size = new Size(96, 23);
            this.T提示.Text = "toolStripLabel1";
            // 
            // Frm查看门诊上传明细
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(220, 231, 245);
            this.ClientSize = new Size(799, 484);
            this.Controls.Add(this.myC1FlexGrid1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Frm查看门诊上传明细";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "费用项目上传明细表";
            this.Load += new EventHandler(this.FrmZyYzzb_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((ISupportInitialize)(this.myC1FlexGrid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        
    }
}
