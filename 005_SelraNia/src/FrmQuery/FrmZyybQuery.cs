/*
 * A docked query form that lists settlement records in one of two modes, chosen by the constructor
 * string: "门诊" picks the outpatient table, search columns and report, and any other value picks
 * the inpatient ones. On load it stores these settings and runs the query for the date range in
 * the picker. The query result is bound to the grid through one shared BindingSource, and each
 * grid data refresh appends a totals row over the mode's sum columns. The search box filters that
 * same BindingSource, and the print and invoice buttons work on the grid's rows or on the current
 * record.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using TorbeTro.SelteVia;
using valvalio.MyContral;
using TorbeTro.MyControl;
using valvalio.MyClass;
using TorbeTro;
using SelraNia.FpIjx;
using SelraNia.MyClass;

namespace SelraNia.FrmQuery {
    public class FrmZyybQuery : WeifenLuo.WinFormsUI.Docking.DockContent {
        private readonly MyCommon _mycommon = new MyCommon();
        private readonly BindingSource _bsQueryBlfzxxZyFzxx = new BindingSource();
        private DataTable _dtQueryBlfzxxZyFzxx;
        private readonly string _strLx;
        /// <summary>
        /// Table name, search columns, report name and sum columns are empty until Load or the
        /// first query sets them, and every handler below reads them.
        /// </summary>
        private string _strTable;
        private string[] _strQuery;
        private string _strPrt;
        private string[] _strSum;

        private TorbeTro.MyControl.MyPanel panelEx1;
        private TorbeTro.MyControl.MyPanel panelEx3;
        private Label label1;
        private BraraRen.MyContral.TTextBoxEx TxtQuery;
        private TorbeTro.MyControl.MyPanel panelEx2;
        private MyButtonPelmenia ButExit;
        private MyButtonPelmenia ButPrint;
        private MyButtonPelmenia ButShowAll;
        private MyButtonPelmenia butQuery;
        private MyButtonPelmenia myButtonPelmenia1;
        private Label label3;
        private TorbeTro.MyControl.MyC1FlexGrid myC1FlexGrid1;
        private MyButtonPelmenia B打印结算单;
        private MyButtonPelmenia B打印发票;
        private TorbeTro.MyControl.MyDateTime19 myDateTime191;
        private IContainer components = null;

        public FrmZyybQuery(string strLx) {
            _strLx = strLx;
            InitializeComponent();
        }

        private void FrmQueryZyxx_Load(object sender, EventArgs e) {
            // These fields must be set before the query call below, because that query builds its
            // date condition from _strTable.
            if (_strLx == "门诊") {
                _strTable = "JX_MZTCJS";
                _strQuery = new[] { "xx_xm", "xx_pym", "xx_wbm", "CFH", "MZBM" };
                _strPrt = "prt_Jxnhmz1";
            }
            else {
                _strTable = "JX_QUERYZY";
                _strQuery = new[] { "xx_xm", "xx_pym", "xx_wbm", "ZYDJBH", "GRBH", "ZYH", "xx_cwh", "ZYBSBM" };
                _strPrt = "prt_Jxnhzy1";
            }
            Text = "江西" + _strLx + "农合查询";
            // Runs the query at once, so the grid opens filled for the picker's default range.
            butQuery_Click(sender, e);
        }

        private void GridRef() {
            // Rebuilds the grid layout for the current table name over whatever the BindingSource
            // holds.
            MyC1GridClass.GetC1FlexGrid(myC1FlexGrid1, _bsQueryBlfzxxZyFzxx, _strTable);
        }

        private void ButShowAll_Click(object sender, EventArgs e) {
            // Clearing the box raises TextChanged, so the search filter is applied again with an
            // empty search string.
            TxtQuery.Text = "";
        }

        private void butExit_Click(object sender, EventArgs e) {
            Close();
        }

        private void TxtQuery_TextChanged(object sender, EventArgs e) {
            ZnGeneral.BsQueryAll(TxtQuery.Text, _strQuery, _bsQueryBlfzxxZyFzxx);
        }

        private void ButPrint_Click(object sender, EventArgs e) {
            DataTable dt = _mycommon.FilterToDt(myC1FlexGrid1);
            // Stops with a message when the grid gives zero rows, so no empty report is sent.
            if (dt.Rows.Count == 0) {
                ZnGeneral.JbMess("当前没有数据, 不能打印！");
                return;
            }
            // The picker's whole range string goes to the report under the "起止日期" key.
            var param = new Hashtable { { "起止日期", myDateTime191.Value } };
            ZnGeneral.PrintQx(_strPrt, param, dt, _strTable, "FrmTool1");
        }

        private void butQuery_Click(object sender, EventArgs e) {
            // The settlement date column is named through its table, e.g. "JX_MZTCJS.JSRQ" in
            // outpatient mode.
            string strSjly = _strTable + ".JSRQ";
            string strWhere = ZnGeneral.GetQzrq(myDateTime191, strSjly, true);
            if (_strLx == "门诊") {
                _dtQueryBlfzxxZyFzxx = TorbeTro.MyDataConnection.MySql.GetDataTable("*", _strTable,
                    strWhere + " AND MZBM IS NOT NULL AND MZBM<>''");
                _strSum = new[] {
                    "ZFY",
                    "ZLF",
                    "JCF",
                    "XYF",
                    "ZYF",
                    "KBSYF",
                    "KBSYLF",
                    "GRZF",
                    "MZTCZF",
                    "JTZFZF",
                    "QTFY",
                    "MZJZF"
                };
            }
            else {
                // Replace swaps every occurrence of the table name for the alias D, so
                // "JX_QUERYZY.JSRQ" becomes "D.JSRQ" before the extra ZYBSBM condition is added.
                _dtQueryBlfzxxZyFzxx = MyStrngClass.GetZyjs(strWhere.Replace(_strTable, "D") +
                                                            " AND D.ZYBSBM IS NOT NULL AND D.ZYBSBM<>''");
                _strSum = new[]
                            {
                                "CWF",
                                "FLF",
                                "HLF",
                                "ZLF",
                                "SSF",
                                "JCF",
                                "XYF",
                                "ZYFY",
                                "QTFY",
                                "ZFY",
                                "ZYF",
                                "KBYF",
                                "BKBYF",
                                "KBZYF",
                                "KBXYF",
                                "ZYLF",
                                "KBSYLF",
                                "BKBSYLF",
                                "HSBSFY",
                                "MZBSFY",
                                "YSFWF",
                                "JBYWMLFY",
                                "ZYZBFY",
                                "JYZBFY",
                                "HSBFJE"
                            };
            }
            // _strSum is assigned above this line because binding and rebuilding the grid can
            // raise AfterDataRefresh, which totals those columns.
            _bsQueryBlfzxxZyFzxx.DataSource = _dtQueryBlfzxxZyFzxx;
            GridRef();
        }

        private void myButtonPelmenia1_Click(object sender, EventArgs e) {
            // The layout is rebuilt only when the column dialog returns OK; a cancel leaves the
            // grid unchanged.
            if (MyC1GridClass.ButGridColSet(_strTable, myC1FlexGrid1) == DialogResult.OK) {
                GridRef();
            }
        }

        private void myC1FlexGrid1_AfterDataRefresh(object sender, ListChangedEventArgs e) {
            // Adds the totals row after each refresh, for the sum columns of the last query.
            MyC1GridClass.AddRowHj(myC1FlexGrid1, _strSum, true);
        }

        private void B打印结算单_Click(object sender, EventArgs e) {
            var dataRowView = _bsQueryBlfzxxZyFzxx.Current as DataRowView;
            // Current is null when the source holds no rows, so the user is asked to pick a record
            // first.
            if (dataRowView == null) {
                ZnGeneral.JbMess("请选择记录后继续!");
                return;
            }
            if (_strLx == "门诊") {
                // Outpatient slips are printed from the CFH value alone, while the inpatient
                // branch passes the whole row.
                MyJxPrt.PrtMzJsd(dataRowView["CFH"].ToString());
            }
            else {
                MyJxPrt.PrtZyJsd(dataRowView.Row);
            }
        }

        private void B打印发票_Click(object sender, EventArgs e) {
            var dataRowView = _bsQueryBlfzxxZyFzxx.Current as DataRowView;
            if (dataRowView == null) {
                ZnGeneral.JbMess("请选择记录后继续!");
                return;
            }
            if (_strLx == "门诊") {
                // The invoice is keyed by CFH in outpatient mode and by ZYH in inpatient mode.
                MyIFpjx.FpUpMz(dataRowView["CFH"].ToString());
            }
            else {
                MyIFpjx.FpUpZy(dataRowView["ZYH"].ToString());
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            var resources = new ComponentResourceManager(typeof(FrmZyybQuery));
            panelEx1 = new TorbeTro.MyControl.MyPanel();
            panelEx3 = new TorbeTro.MyControl.MyPanel();
            myC1FlexGrid1 = new TorbeTro.MyControl.MyC1FlexGrid();
            panelEx2 = new TorbeTro.MyControl.MyPanel();
            B打印发票 = new MyButtonPelmenia();
            B打印结算单 = new MyButtonPelmenia();
            label3 = new Label();
            myButtonPelmenia1 = new MyButtonPelmenia();
            label1 = new Label();
            TxtQuery = new BraraRen.MyContral.TTextBoxEx();
            ButShowAll = new MyButtonPelmenia();
            butQuery = new MyButtonPelmenia();
            ButExit = new MyButtonPelmenia();
            ButPrint = new MyButtonPelmenia();
            myDateTime191 = new TorbeTro.MyControl.MyDateTime19();
            panelEx1.SuspendLayout();
            panelEx3.SuspendLayout();
            ((ISupportInitialize)myC1FlexGrid1).BeginInit();
            panelEx2.SuspendLayout();
            SuspendLayout();
            // 
            // panelEx1
            // 
            panelEx1.Controls.Add(panelEx3);
            panelEx1.Dock = DockStyle.Fill;
            panelEx1.Location = new Point(0, 0);
            panelEx1.Name = "panelEx1";
            panelEx1.Size = new Size(969, 484);
            panelEx1.TabIndex = 0;
            // 
            // panelEx3
            // 
            panelEx3.Controls.Add(myC1FlexGrid1);
            panelEx3.Controls.Add(panelEx2);
            panelEx3.Dock = DockStyle.Fill;
            panelEx3.Location = new Point(0, 0);
            panelEx3.Name = "panelEx3";
            panelEx3.Size = new Size(969, 484);
            panelEx3.TabIndex = 1;
            // 
            // myC1FlexGrid1
            // 
            myC1FlexGrid1.AutoClipboard = true;
            myC1FlexGrid1.BackColor = Color.White;
            myC1FlexGrid1.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            myC1FlexGrid1.ClipboardCopyMode = C1.Win.C1FlexGrid.ClipboardCopyModeEnum.DataOnly;
            myC1FlexGrid1.ColumnInfo = "1,1,0,0,0,100,Columns:";
            myC1FlexGrid1.Dock = DockStyle.Fill;
            myC1FlexGrid1.Font = new Font("宋体", 9F);
            myC1FlexGrid1.ForeColor = Color.Black;
            myC1FlexGrid1.HsComboBox = null;
            myC1FlexGrid1.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            myC1FlexGrid1.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
            myC1FlexGrid1.Language = C1.Util.Localization.Language.Chinese;
            myC1FlexGrid1.Location = new Point(0, 96);
            myC1FlexGrid1.Name = "myC1FlexGrid1";
            myC1FlexGrid1.Rows.Count = 3;
            myC1FlexGrid1.Rows.DefaultSize = 20;
            myC1FlexGrid1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            myC1FlexGrid1.Size = new Size(969, 388);
            myC1FlexGrid1.StyleInfo = resources.GetString("myC1FlexGrid1.StyleInfo");
            myC1FlexGrid1.TabIndex = 3;
            myC1FlexGrid1.AfterDataRefresh += myC1FlexGrid1_AfterDataRefresh;
            // 
            // panelEx2
            // 
            panelEx2.BackgroundImage = Properties.Resources.tool;
            panelEx2.BackgroundImageLayout = ImageLayout.Stretch;
            panelEx2.Controls.Add(myDateTime191);
            panelEx2.Controls.Add(B打印发票);
            panelEx2.Controls.Add(B打印结算单);
            panelEx2.Controls.Add(label3);
            panelEx2.Controls.Add(myButtonPelmenia1);
            panelEx2.Controls.Add(label1);
            panelEx2.Controls.Add(TxtQuery);
            panelEx2.Controls.Add(ButShowAll);
            panelEx2.Controls.Add(butQuery);
            panelEx2.Controls.Add(ButExit);
            panelEx2.Controls.Add(ButPrint);
            panelEx2.Dock = DockStyle.Top;
            panelEx2.Location = new Point(0, 0);
            panelEx2.Name = "panelEx2";
            panelEx2.Size = new Size(969, 96);
            panelEx2.TabIndex = 1;
            // 
            // B打印发票
            // 
            B打印发票.BackColor = Color.Transparent;
            B打印发票.FlatAppearance.BorderSize = 0;
            B打印发票.FlatStyle = FlatStyle.Flat;
            B打印发票.Image = Properties.Resources.jbprint;
            B打印发票.Location = new Point(702, 7);
            B打印发票.Name = "B打印发票";
            B打印发票.Size = new Size(64, 42);
            B打印发票.TabIndex = 36;
            B打印发票.Text = "打印发票";
            B打印发票.TextImageRelation = TextImageRelation.ImageAboveText;
            B打印发票.UseVisualStyleBackColor = true;
            B打印发票.Click += B打印发票_Click;
            // 
            // B打印结算单
            // 
            B打印结算单.BackColor = Color.Transparent;
            B打印结算单.FlatAppearance.BorderSize = 0;
            B打印结算单.FlatStyle = FlatStyle.Flat;
            B打印结算单.Image = Properties.Resources.jbprint;
            B打印结算单.Location = new Point(618, 7);
            B打印结算单.Name = "B打印结算单";
            B打印结算单.Size = new Size(75, 42);
            B打印结算单.TabIndex = 35;
            B打印结算单.Text = "打印结算单";
            B打印结算单.TextImageRelation = TextImageRelation.ImageAboveText;
            B打印结算单.UseVisualStyleBackColor = true;
            B打印结算单.Click += B打印结算单_Click;
            // 
            // label3
            // 
            label3.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            label3.BackColor = Color.Transparent;
            label3.BorderStyle = BorderStyle.Fixed3D;
            label3.Location = new Point(11, 57);
            label3.Name = "label3";
            label3.Size = new Size(949, 2);
            label3.TabIndex = 34;
            // 
            // myButtonPelmenia1
            // 
            myButtonPelmenia1.BackColor = Color.Transparent;
            myButtonPelmenia1.FlatAppearance.BorderSize = 0;
            myButtonPelmenia1.FlatStyle = FlatStyle.Flat;
            myButtonPelmenia1.Image = Properties.Resources.jb988;
            myButtonPelmenia1.Location = new Point(467, 7);
            myButtonPelmenia1.Name = "myButtonPelmenia1";
            myButtonPelmenia1.Size = new Size(63, 42);
            myButtonPelmenia1.TabIndex = 16;
            myButtonPelmenia1.Text = "表列[&G]";
            myButtonPelmenia1.TextImageRelation = TextImageRelation.ImageAboveText;
            myButtonPelmenia1.UseVisualStyleBackColor = true;
            myButtonPelmenia1.Click += myButtonPelmenia1_Click;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.BackColor = Color.Transparent;
            label1.Location = new Point(18, 71);
            label1.Name = "label1";
            label1.Size = new Size(53, 12);
            label1.TabIndex = 22;
            label1.Text = "智能搜索";
            // 
            // TxtQuery
            // 
            TxtQuery.Location = new Point(77, 67);
            TxtQuery.Name = "TxtQuery";
            TxtQuery.Size = new Size(158, 21);
            TxtQuery.TabIndex = 0;
            TxtQuery.TextChanged += TxtQuery_TextChanged;
            // 
            // ButShowAll
            // 
            ButShowAll.BackColor = Color.Transparent;
            ButShowAll.FlatAppearance.BorderSize = 0;
            ButShowAll.FlatStyle = FlatStyle.Flat;
            ButShowAll.Location = new Point(239, 67);
            ButShowAll.Name = "ButShowAll";
            ButShowAll.Size = new Size(65, 21);
            ButShowAll.TabIndex = 3;
            ButShowAll.Text = "全部显示";
            ButShowAll.UseVisualStyleBackColor = true;
            ButShowAll.Click += ButShowAll_Click;
            // 
            // butQuery
            // 
            butQuery.BackColor = Color.Transparent;
            butQuery.FlatAppearance.BorderSize = 0;
            butQuery.FlatStyle = FlatStyle.Flat;
            butQuery.Image = Properties.Resources.jbcx;
            butQuery.Location = new Point(403, 7);
            butQuery.Name = "butQuery";
            butQuery.Size = new Size(55, 42);
            butQuery.TabIndex = 13;
            butQuery.Text = "查询[&Q]";
            butQuery.TextImageRelation = TextImageRelation.ImageAboveText;
            butQuery.UseVisualStyleBackColor = true;
            butQuery.Click += butQuery_Click;
            // 
            // ButExit
            // 
            ButExit.BackColor = Color.Transparent;
            ButExit.FlatAppearance.BorderSize = 0;
            ButExit.FlatStyle = FlatStyle.Flat;
            ButExit.Image = Properties.Resources.exit;
            ButExit.Location = new Point(775, 7);
            ButExit.Name = "ButExit";
            ButExit.Size = new Size(55, 42);
            ButExit.TabIndex = 8;
            ButExit.Text = "返回[&X]";
            ButExit.TextImageRelation = TextImageRelation.ImageAboveText;
            ButExit.UseVisualStyleBackColor = true;
            ButExit.Click += butExit_Click;
            // 
            // ButPrint
            // 
            ButPrint.BackColor = Color.Transparent;
            ButPrint.FlatAppearance.BorderSize = 0;
            ButPrint.FlatStyle = FlatStyle.Flat;
            ButPrint.Image = Properties.Resources.jbprint;
            ButPrint.Location = new Point(539, 7);
            ButPrint.Name = "ButPrint";
            ButPrint.Size = new Size(70, 42);
            ButPrint.TabIndex = 5;
            ButPrint.Text = "打印明细";
            ButPrint.TextImageRelation = TextImageRelation.ImageAboveText;
            ButPrint.UseVisualStyleBackColor = true;
            ButPrint.Click += ButPrint_Click;
            // 
            // myDateTime191
            // 
            myDateTime191.BackColor = Color.Transparent;
            myDateTime191.Location = new Point(11, 17);
            myDateTime191.Name = "myDateTime191";
            myDateTime191.Size = new Size(386, 27);
            myDateTime191.StrRq = "今天";
            myDateTime191.TabIndex = 37;
            myDateTime191.Value = "2016-07-06 12:57:58～2016-07-06 12:57:58";
            // 
            // FrmZyybQuery
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(223, 237, 255);
            ClientSize = new Size(969, 484);
            Controls.Add(panelEx1);
            Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "FrmZyybQuery";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "农合查询";
            Load += FrmQueryZyxx_Load;
            panelEx1.ResumeLayout(false);
            panelEx3.ResumeLayout(false);
            ((ISupportInitialize)myC1FlexGrid1).EndInit();
            panelEx2.ResumeLayout(false);
            panelEx2.PerformLayout();
            ResumeLayout(false);
        }
    }
}
