/*
 * Looks up one person by the medical certificate number typed into the toolbar and shows the query
 * result in a grid. On load the grid is bound to an empty GG_PERSONALINFOQUERY table, so its
 * columns appear before any search. Each confirmed search points the shared binding source at the
 * table filled by MyInterfacNh.MpersonalInfoQuery and rebuilds the grid through SetGrid. The
 * column-settings button rebuilds the grid again after its dialog returns OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using TorbeTro.MyDataConnection;
using TorbeTro.SelteVia;
using QuaraVio.NhClass;

namespace QuaraVio.NhFrm {
    public class Frm个人信息查询 : WeifenLuo.WinFormsUI.Docking.DockContent {
        private DataTable _dtGG_PERSONALINFOQUERY;
        private const string _strTable = "GG_PERSONALINFOQUERY";

        private readonly BindingSource _bsGG_PERSONALINFOQUERY =
            new BindingSource();

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton B开始查询;
        private System.Windows.Forms.ToolStripButton B表列;
        private System.Windows.Forms.ToolStripButton B返回系统;
        private TorbeTro.MyControl.MyC1FlexGrid myC1FlexGrid1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripTextBox T医疗证号;
        private System.ComponentModel.IContainer components = null;

        public Frm个人信息查询() {
            InitializeComponent();
        }

        private void Frm获取疾病信息_Load(object sender, EventArgs e) {
            // The condition 1=2 matches no row, so the table starts with the layout of
            // GG_PERSONALINFOQUERY and no data.
            _dtGG_PERSONALINFOQUERY = MySql.GetDataTable("*", _strTable, "1=2");
            _bsGG_PERSONALINFOQUERY.DataSource = _dtGG_PERSONALINFOQUERY;
            SetGrid();
        }

        /// <summary>
        /// Every path that changes the bound data or the column settings ends here, so the grid
        /// layout follows the current table and the column setup for _strTable.
        /// </summary>
        private void SetGrid() {
            MyC1GridClass.GetC1FlexGrid(myC1FlexGrid1, _bsGG_PERSONALINFOQUERY,
                _strTable);
        }

        private void B开始查询_Click(object sender, EventArgs e) {
            // Trim drops spaces around the number; an empty box is still sent once the user
            // confirms.
            string strpersonid = T医疗证号.Text.Trim();

            if (
                ZnGeneral.JbMess(string.Format("现在开始查询医疗证号：【{0}】 吗?", strpersonid),
                    "YESNO")) {
                // Unbinding first keeps the grid off the old table while the query fills or
                // replaces it through ref.
                _bsGG_PERSONALINFOQUERY.DataSource = null;
                _bsGG_PERSONALINFOQUERY.RemoveFilter();
                myC1FlexGrid1.DataSource = null;

                bool rn = MyInterfacNh.MpersonalInfoQuery(strpersonid, ref _dtGG_PERSONALINFOQUERY);

                _bsGG_PERSONALINFOQUERY.DataSource = _dtGG_PERSONALINFOQUERY;
                SetGrid();
            }
        }

        private void B表列_Click(object sender, EventArgs e) {
            if (MyC1GridClass.ButGridColSet(_strTable, myC1FlexGrid1) ==
                DialogResult.OK) {
                SetGrid();
            }
        }

        private void B返回系统_Click(object sender, EventArgs e) {
            Close();
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm个人信息查询));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.T医疗证号 = new System.Windows.Forms.ToolStripTextBox();
            this.B开始查询 = new System.Windows.Forms.ToolStripButton();
            this.B表列 = new System.Windows.Forms.ToolStripButton();
            this.B返回系统 = new System.Windows.Forms.ToolStripButton();
            this.myC1FlexGrid1 = new TorbeTro.MyControl.MyC1FlexGrid();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("toolStrip1.BackgroundImage")));
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.T医疗证号,
            this.B开始查询,
            this.B表列,
            this.B返回系统});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(763, 33);
            this.toolStrip1.TabIndex = 14;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Margin = new System.Windows.Forms.Padding(15, 5, 0, 5);
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(68, 23);
            this.toolStripLabel1.Text = "医疗证号：";
            // 
            // T医疗证号
            // 
            this.T医疗证号.Margin = new System.Windows.Forms.Padding(5);
            this.T医疗证号.Name = "T医疗证号";
            this.T医疗证号.Size = new System.Drawing.Size(165, 23);
            // 
            // B开始查询
            // 
            this.B开始查询.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B开始查询.Margin = new System.Windows.Forms.Padding(5);
            this.B开始查询.Name = "B开始查询";
            this.B开始查询.Size = new System.Drawing.Size(60, 23);
            this.B开始查询.Text = "开始查询";
            this.B开始查询.Click += new System.EventHandler(this.B开始查询_Click);
            // 
            // B表列
            // 
            this.B表列.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B表列.Margin = new System.Windows.Forms.Padding(5);
            this.B表列.Name = "B表列";
            this.B表列.Size = new System.Drawing.Size(60, 23);
            this.B表列.Text = "表列设置";
            this.B表列.Click += new System.EventHandler(this.B表列_Click);
            // 
            // B返回系统
            // 
            this.B返回系统.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B返回系统.Margin = new System.Windows.Forms.Padding(5);
            this.B返回系统.Name = "B返回系统";
            this.B返回系统.Size = new System.Drawing.Size(60, 23);
            this.B返回系统.Text = "返回系统";
            this.B返回系统.Click += new System.EventHandler(this.B返回系统_Click);
            // 
            // myC1FlexGrid1
            // 
            this.myC1FlexGrid1.AutoClipboard = true;
            this.myC1FlexGrid1.BackColor = System.Drawing.Color.White;
            this.myC1FlexGrid1.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Solid3D;
            this.myC1FlexGrid1.ClipboardCopyMode = C1.Win.C1FlexGrid.ClipboardCopyModeEnum.All;
            this.myC1FlexGrid1.ColumnInfo = "1,1,0,0,0,100,Columns:";
            this.myC1FlexGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myC1FlexGrid1.Font = new System.Drawing.Font("宋体", 9F);
            this.myC1FlexGrid1.ForeColor = System.Drawing.Color.Black;
            this.myC1FlexGrid1.HsComboBox = null;
            this.myC1FlexGrid1.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.myC1FlexGrid1.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
            this.myC1FlexGrid1.Language = C1.Util.Localization.Language.ChineseSimplified;
            this.myC1FlexGrid1.Location = new System.Drawing.Point(0, 33);
            this.myC1FlexGrid1.Name = "myC1FlexGrid1";
            this.myC1FlexGrid1.Rows.Count = 3;
            this.myC1FlexGrid1.Rows.DefaultSize = 20;
            this.myC1FlexGrid1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.ListBox;
            this.myC1FlexGrid1.Size = new System.Drawing.Size(763, 455);
            this.myC1FlexGrid1.StyleInfo = resources.GetString("myC1FlexGrid1.StyleInfo");
            this.myC1FlexGrid1.TabIndex = 15;
            // 
            // Frm个人信息查询
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(763, 488);
            this.Controls.Add(this.myC1FlexGrid1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "Frm个人信息查询";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "个人信息查询";
            this.Load += new System.EventHandler(this.Frm获取疾病信息_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
