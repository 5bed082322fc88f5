/*
 * Downloads one chosen code dictionary through MyInterfacNh.MotherDictIssue and, on request,
 * replaces that dictionary's rows in the local GG_OTHERDICTISSUE table. The combo box lists
 * dictionary names from _hs, and choosing one shows the rows already stored locally under that
 * name in column LB. A download replaces the shared table with the fetched rows and enables the
 * update button only when it succeeds. Changing the selection disables the button again, so an
 * update writes only rows fetched for the name now selected.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using TorbeTro.MyDataConnection;
using TorbeTro.SelteVia;
using QuaraVio.NhClass;

namespace QuaraVio.NhFrm {
    public class Frm其它字典下发 : WeifenLuo.WinFormsUI.Docking.DockContent {
        private DataTable _dtGG_OTHERDICTISSUE;
        private const string _strTable = "GG_OTHERDICTISSUE";

        private readonly BindingSource _bsGG_OTHERDICTISSUE =
            new BindingSource();

        /// <summary>
        /// Maps each dictionary name shown in the combo box to the numeric code sent with the
        /// download request.
        /// </summary>
        private System.Collections.Hashtable _hs;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton B下载字典;
        private System.Windows.Forms.ToolStripButton B更新本地数据库;
        private System.Windows.Forms.ToolStripButton B表列;
        private System.Windows.Forms.ToolStripButton B返回系统;
        private System.Windows.Forms.ToolStripComboBox C选择;
        private TorbeTro.MyControl.MyC1FlexGrid myC1FlexGrid1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.ComponentModel.IContainer components = null;

        public Frm其它字典下发() {
            InitializeComponent();
        }

        private void Frm获取疾病信息_Load(object sender, EventArgs e) {
            _hs = new Hashtable
            {
                {"性别", "1"},
                {"人员属性", "2"},
                {"与户主关系", "3"},
                {"所属区划", "4"},
                {"慢性病", "5"},
                {"健康状态", "6"},
                {"本年参合状态", "7"},
                {"缴费等级", "8"},
                {"科室", "9"},
                {"入院状态", "10"},
                {"疾病", "11"},
                {"登记属性", "12"},
                {"入院类型", "13"},
                {"手术", "14"},
                {"出院状态", "15"},
                {"文化程度", "16"},
                {"销户原因", "17"},
                {"民族", "18"},
                {"婚姻状态", "19"},
                {"职业", "20"},
                {"本地外出", "21"},
                {"医疗项目", "22"},
                {"医疗机构", "23"},
                {"托管", "24"},
                {"补偿分类", "25"},
                {"机构等级", "26"},
                {"财务分类", "27"},
                {"机构类别", "28"},
                {"封顶线编号", "29"},
                {"二次补偿配置", "30"}
            };

            // Hashtable enumeration does not follow insertion order, so the combo lists the names
            // in hash order.
            foreach (DictionaryEntry v in _hs) {
                C选择.Items.Add(v.Key.ToString());
            }
            // With the DropDownList style, setting Text to an existing item selects it and raises
            // SelectedIndexChanged, which loads the local rows for 性别.
            C选择.Text = "性别";
        }

        private void SetGrid()
        {

            MyC1GridClass.GetC1FlexGrid(myC1FlexGrid1, _bsGG_OTHERDICTISSUE, _strTable);
        }

        private void B下载疾病信息_Click(object sender, EventArgs e) {
            if (
                ZnGeneral.JbMess(string.Format("下载 {0} 要花费很长时间,现在下载吗?", C选择.Text),
                    "YESNO")) {
                MyC1GridClass.C1GridQueryCs(_bsGG_OTHERDICTISSUE, myC1FlexGrid1);
                // The request string is the code, a tab, then the name; for the first entry it is
                // "1\t性别".
                bool rn = MyInterfacNh.MotherDictIssue(_hs[C选择.Text] + "\t" + C选择.Text
                    , ref _dtGG_OTHERDICTISSUE);

                if (rn) {
                    ZnGeneral.JbMess(String.Format("本次读取 {0} 条记录!\r\n请单击按钮'更新本地数据库'更新!"
                        , _dtGG_OTHERDICTISSUE.Rows.Count));

                    B更新本地数据库.Enabled = true;
                }
                _bsGG_OTHERDICTISSUE.DataSource = _dtGG_OTHERDICTISSUE;
                SetGrid();
            }
        }

        private void B更新本地数据库_Click(object sender, EventArgs e) {
            var pb = new MyProgressBar();

            // Deletes every local row whose LB equals the selected name before inserting the
            // downloaded rows, so repeated updates do not duplicate entries.
            RunSqlCommon.RunDataDel(_strTable,
                String.Format("LB='{0}'", C选择.Text), "");

            decimal i = 0;
            decimal rxTotalRows = _dtGG_OTHERDICTISSUE.Rows.Count;
            foreach (DataRow rows in _dtGG_OTHERDICTISSUE.Rows) {
                RunSqlCommon.RunDataAdd(rows);
                i++;
                // The percentage is truncated toward zero: with 3 rows the bar shows 33, then 66,
                // then 100.
                pb.PtValue((int)(i / rxTotalRows * 100));
            }
            // Setting 100 explicitly makes the bar finish even when the table has no rows and the
            // loop never runs.
            pb.PtValue(100);
            ZnGeneral.JbMess("本地数据更新成功！");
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

        private void C选择_SelectedIndexChanged(object sender, EventArgs e) {
            // The button stays disabled until a new download succeeds, because the table now holds
            // local rows rather than fetched ones.
            B更新本地数据库.Enabled = false;
            _dtGG_OTHERDICTISSUE = MySql.GetDataTable("*", _strTable,
                string.Format("LB='{0}'", C选择.Text));

            _bsGG_OTHERDICTISSUE.DataSource = _dtGG_OTHERDICTISSUE;
            SetGrid();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm其它字典下发));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.C选择 = new System.Windows.Forms.ToolStripComboBox();
            this.B下载字典 = new System.Windows.Forms.ToolStripButton();
            this.B更新本地数据库 = new System.Windows.Forms.ToolStripButton();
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
            this.C选择,
            this.B下载字典,
            this.B更新本地数据库,
            this.B表列,
            this.B返回系统});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(763, 35);
            this.toolStrip1.TabIndex = 14;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Margin = new System.Windows.Forms.Padding(15, 5, 5, 5);
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(68, 25);
            this.toolStripLabel1.Text = "选择字典：";
            // 
            // C选择
            // 
            this.C选择.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.C选择.Margin = new System.Windows.Forms.Padding(5);
            this.C选择.Name = "C选择";
            this.C选择.Size = new System.Drawing.Size(135, 25);
            this.C选择.SelectedIndexChanged += new System.EventHandler(this.C选择_SelectedIndexChanged);
            // 
            // B下载字典
            // 
            this.B下载字典.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B下载字典.Margin = new System.Windows.Forms.Padding(5);
            this.B下载字典.Name = "B下载字典";
            this.B下载字典.Size = new System.Drawing.Size(60, 25);
            this.B下载字典.Text = "下载字典";
            this.B下载字典.Click += new System.EventHandler(this.B下载疾病信息_Click);
            // 
            // B更新本地数据库
            // 
            this.B更新本地数据库.Enabled = false;
            this.B更新本地数据库.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B更新本地数据库.Margin = new System.Windows.Forms.Padding(5);
            this.B更新本地数据库.Name = "B更新本地数据库";
            this.B更新本地数据库.Size = new System.Drawing.Size(96, 25);
            this.B更新本地数据库.Text = "更新本地数据库";
            this.B更新本地数据库.Click += new System.EventHandler(this.B更新本地数据库_Click);
            // 
            // B表列
            // 
            this.B表列.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B表列.Margin = new System.Windows.Forms.Padding(5);
            this.B表列.Name = "B表列";
            this.B表列.Size = new System.Drawing.Size(60, 25);
            this.B表列.Text = "表列设置";
            this.B表列.Click += new System.EventHandler(this.B表列_Click);
            // 
            // B返回系统
            // 
            this.B返回系统.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B返回系统.Margin = new System.Windows.Forms.Padding(5);
            this.B返回系统.Name = "B返回系统";
            this.B返回系统.Size = new System.Drawing.Size(60, 25);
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
            this.myC1FlexGrid1.Location = new System.Drawing.Point(0, 35);
            this.myC1FlexGrid1.Name = "myC1FlexGrid1";
            this.myC1FlexGrid1.Rows.Count = 3;
            this.myC1FlexGrid1.Rows.DefaultSize = 20;
            this.myC1FlexGrid1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.ListBox;
            this.myC1FlexGrid1.Size = new System.Drawing.Size(763, 453);
            this.myC1FlexGrid1.StyleInfo = resources.GetString("myC1FlexGrid1.StyleInfo");
            this.myC1FlexGrid1.TabIndex = 15;
            // 
            // Frm其它字典下发
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(763, 488);
            this.Controls.Add(this.myC1FlexGrid1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "Frm其它字典下发";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "其它字典下发";
            this.Load += new System.EventHandler(this.Frm获取疾病信息_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
