/*
 * Two WinForms forms that show insurance data in a C1FlexGrid bound through a BindingSource, with
 * grid column layouts stored under a table key. The first form displays a DataTable supplied by
 * its caller and adds a totals row. The second form picks a local table from the function code it
 * was given, loads some or all of it, calls the interface through _myYh.Icall, and rebuilds its
 * rows from a tab-separated output file (codes 91 and 61) or from returned XML (code 57). The
 * order is fixed: Load sets _strTable and _iCount, a successful download enables the update
 * button, and the update then deletes and reinserts rows using the count taken at load.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using valvalio;
using TorbeTro.MyDataConnection;
using TorbeTro.SelteVia;
using TorbeTro.MyControl;
using SylaFen.ClsYb;

namespace SylaFen.FrmYb
{
    /// <summary>
    /// 医保返回值显示
    /// </summary>
    public class Frm上传明细返回 : Form
    {
        /// <summary>
        /// Supplied by the caller and bound as given; this form never reads from or writes to the
        /// database.
        /// </summary>
        readonly DataTable _dt;
        /// <summary>
        /// The key under which the column layout is saved; SetGrid and the column dialog both use
        /// it, so they share one layout.
        /// </summary>
        const string _strTable = "GZ_YBYPQD";
        readonly BindingSource _bs = new BindingSource();
        private MyC1FlexGrid myC1FlexGrid1;
        private ToolStrip toolStrip1;
        private ToolStripButton B表列;
        private ToolStripButton B返回系统;
        private IContainer components = null;

        public Frm上传明细返回(DataTable dt)
        {
            _dt = dt;
            InitializeComponent();
        }

        private void Frm上传明细返回_Load(object sender, EventArgs e)
        {
            SetGrid();
        }

        /// <summary>
        /// Runs on load and again after the column dialog returns OK, so changed column settings
        /// are applied to the same data.
        /// </summary>
        private void SetGrid()
        {
            _bs.DataSource = _dt ;
            MyC1GridClass.GetC1FlexGrid(myC1FlexGrid1, _bs, _strTable);
        }

        private void B表列_Click(object sender, EventArgs e)
        {
            if (MyC1GridClass.ButGridColSet(_strTable, myC1FlexGrid1) == DialogResult.OK)
                SetGrid();
        }

        private void B返回系统_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Runs after every data refresh of the grid and adds a totals row over the three listed
        /// columns.
        /// </summary>
        private void myC1FlexGrid1_AfterDataRefresh(object sender, ListChangedEventArgs e)
        {
            MyC1GridClass.AddRowHj(myC1FlexGrid1,new[] {"YKA315","YKA096","YKA319"}, true);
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
            var resources = new ComponentResourceManager(typeof(Frm上传明细返回));
            myC1FlexGrid1 = new MyC1FlexGrid();
            toolStrip1 = new ToolStrip();
            B表列 = new ToolStripButton();
            B返回系统 = new ToolStripButton();
            ((ISupportInitialize)myC1FlexGrid1).BeginInit();
            toolStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // myC1FlexGrid1
            // 
            myC1FlexGrid1.AutoClipboard = true;
            myC1FlexGrid1.BackColor = Color.White;
            myC1FlexGrid1.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            myC1FlexGrid1.ClipboardCopyMode = C1.Win.C1FlexGrid.ClipboardCopyModeEnum.DataOnly;
            myC1FlexGrid1.ColumnInfo = "1,1,0,0,0,100,Columns:";
            myC1FlexGrid1.Dock = DockStyle.Fill;
            myC1FlexGrid1.ForeColor = Color.Black;
            myC1FlexGrid1.HsComboBox = null;
            myC1FlexGrid1.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            myC1FlexGrid1.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
            myC1FlexGrid1.Language = C1.Util.Localization.Language.Chinese;
            myC1FlexGrid1.Location = new Point(0, 31);
            myC1FlexGrid1.Name = "myC1FlexGrid1";
            myC1FlexGrid1.Rows.Count = 3;
            myC1FlexGrid1.Rows.DefaultSize = 20;
            myC1FlexGrid1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            myC1FlexGrid1.Size = new Size(788, 439);
            myC1FlexGrid1.StyleInfo = resources.GetString("myC1FlexGrid1.StyleInfo");
            myC1FlexGrid1.TabIndex = 17;
            myC1FlexGrid1.AfterDataRefresh += new ListChangedEventHandler(myC1FlexGrid1_AfterDataRefresh);
            // 
            // toolStrip1
            // 
            toolStrip1.BackgroundImage = Properties.Resources.tool;
            toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            toolStrip1.Items.AddRange(new ToolStripItem[] { B表列, B返回系统 });
            toolStrip1.Location = new Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new Size(788, 31);
            toolStrip1.TabIndex = 16;
            toolStrip1.Text = "toolStrip1";
            // 
            // B表列
            // 
            B表列.Image = Properties.Resources.jb988;
            B表列.ImageTransparentColor = Color.Magenta;
            B表列.Margin = new Padding(5);
            B表列.Name = "B表列";
            B表列.Size = new Size(76, 21);
            B表列.Text = "表列设置";
            B表列.Click += new EventHandler(B表列_Click);
            // 
            // B返回系统
            // 
            B返回系统.Image = Properties.Resources.exit;
            B返回系统.ImageTransparentColor = Color.Magenta;
            B返回系统.Margin = new Padding(5);
            B返回系统.Name = "B返回系统";
            B返回系统.Size = new Size(76, 21);
            B返回系统.Text = "返回系统";
            B返回系统.Click += new EventHandler(B返回系统_Click);
            // 
            // Frm上传明细返回
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(788, 470);
            Controls.Add(myC1FlexGrid1);
            Controls.Add(toolStrip1);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "Frm上传明细返回";
            StartPosition = FormStartPosition.CenterParent;
            Text = "上传明细清单返回";
            Load += new EventHandler(Frm上传明细返回_Load);
            ((ISupportInitialize)myC1FlexGrid1).EndInit();
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }

    /// <summary>
    /// 获取医保信息
    /// </summary>
    public class Frm医保下载信息 : Form
    {

        /// <summary>
        /// Set in Load from the function code. It names the source table, the grid layout key and
        /// the table that receives the written rows.
        /// </summary>
        string _strTable;
        DataTable _dtGZ_DIICTJBXX;
        readonly string _strGnh;
        /// <summary>
        /// Column names matched by position to the tab-separated fields of the output file. Only
        /// codes 91 and 61 set them.
        /// </summary>
        string[] _strFiels;
        private ToolStrip toolStrip1;
        private ToolStripButton B下载疾病信息;
        private ToolStripButton B更新本地数据库;
        private ToolStripButton B表列;
        private ToolStripButton B返回系统;
        private MyC1FlexGrid myC1FlexGrid1;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel TxtTs;
        private Panel myPanel1;
        private Panel panel1;
        private Label label1;
        private DateTimePicker dateTimePicker1;
        private Label label2;
        readonly BindingSource _bsGZ_DIICTJBXX = new BindingSource();
        readonly MyYhInterfac _myYh = new MyYhInterfac();
        /// <summary>
        /// Deleted before each download and passed to the interface as prm_outputfile, then read
        /// back after the call.
        /// </summary>
        string _strFiel = @"D:\Items.TXT";
        /// <summary>
        /// The row count taken at load. It decides how much of the table is shown and which delete
        /// path the update uses.
        /// </summary>
        private int _iCount = 0;
        private IContainer components = null;

        public Frm医保下载信息(string strGnh)
        {
            _strGnh = strGnh;
            InitializeComponent();
        }

        private void Frm获取疾病信息_Load(object sender, EventArgs e)
        {
            switch (_strGnh)
            {
                case "91":
                    _strTable = "GZ_YBXM";
                    Text = "医保药品项目下载";
                    panel1.Visible = true;
                    break;
                case "61":
                    _strTable = "GZ_YBICD10";
                    Text = "ICD编码下载";
                    panel1.Visible = false;
                    break;
                case "57":
                    _strTable = "GZ_YBDMB";
                    Text = "医保代码对照表";
                    panel1.Visible = false;
                    break;
            }

            // Reads the num column of the single row returned by the COUNT query and converts it
            // to an int.
            _iCount = ZnGeneral.GetValueInt(RunSqlCommon
                .GetDataTableSql( $"SELECT COUNT(ID) AS num FROM {_strTable}", null, "")
                .Rows[0]["num"]);
            TxtTs.Text = $"数据库总记录数：{_iCount}";

            // Below 10000 rows the whole table is loaded. Otherwise only the newest 9999 rows by
            // ID are shown: with 25000 rows the grid holds 9999, and the status text says only
            // part of the data is displayed.
            if (_iCount < 10000)
            {
                _dtGZ_DIICTJBXX = MySql.GetDataTable(_strTable);
            }
            else
            {
                _dtGZ_DIICTJBXX =
                    RunSqlCommon.GetDataTableSql( $"SELECT TOP 9999 * FROM {_strTable} ORDER BY ID DESC", null, "");
                foreach (DataColumn dcl in _dtGZ_DIICTJBXX.Columns)
                {
                    // Column names from the TOP query are upper-cased.
                    dcl.ColumnName = dcl.ColumnName.ToUpper();
                }
                TxtTs.Text += "，当前表格内仅显示部分数据！";
            }

            SetGrid();
        }

        private void SetGrid()
        {
            _bsGZ_DIICTJBXX.DataSource = _dtGZ_DIICTJBXX;
            MyC1GridClass.GetC1FlexGrid(myC1FlexGrid1, _bsGZ_DIICTJBXX, _strTable);
        }

        private void B下载疾病信息_Click(object sender, EventArgs e)
        {
            if (File.Exists(_strFiel))
                File.Delete(_strFiel);
            // The update button stays disabled until a download succeeds, so a failed Icall leaves
            // nothing to write.
            B更新本地数据库.Enabled = false;
            if (_dtGZ_DIICTJBXX != null && _dtGZ_DIICTJBXX.Rows.Count > 0)
            {
                // Only the rows are cleared; the columns stay because NewRow below builds rows
                // from this schema.
                _dtGZ_DIICTJBXX.Rows.Clear();
                myC1FlexGrid1.DataSource = null;
            }
           
            // XmlInput gives the base request; NewXmlNode adds named parameters to it by
            // reference.
            var xml = _myYh.XmlInput();
            var strGnh = "";
            switch (_strGnh)
            {
                case "91":
                    _strFiels = new[] { "yka002","yka003","yae036","yka001","ykd110","yka389","yka401","yka295","aka074","aka070",
                        "yaa027","yka007","yke100","yke054", "yke103", "aae013", "yka096", "yae375", "yka284", "yka233", "yka601",
                        "yka603", "yka604", "yka606", "yka609", "yka459", "yka096_lx", "yka096_jm", "yka459_lx", "yka459_jm", "yka096_tj", "yka459_tj"};
                     // Code 91 sends the picked date, formatted by GetDateTimeToString with 10,
                     // together with the output file path.
                     _myYh.NewXmlNode(ref xml, new[] { "prm_yae036", "prm_outputfile" },
                        new[] { ZnGeneral.GetDateTimeToString(dateTimePicker1.Value, 10), _strFiel });
                    strGnh = "91";
                    break;
                case "61":
                    _strFiels = new[] { "YKE120", "YKE223", "YKE121", "YKA260", "YKA278", "AAE013" };
                    _myYh.NewXmlNode(ref xml, new[] { "prm_outputfile" },
                        new[] { _strFiel });
                    strGnh = "61";
                    break;
                // Code 57 adds no parameters, and its rows come back in outXml rather than in a
                // file.
                case "57":
                    strGnh = "57";
                    break;
            }
            var strInXml = xml.OuterXml;
            object strRetCode = string.Empty;
            object strRetMsg = string.Empty;
            object outXml = string.Empty;
            // Icall returns true on success; the return code, message and output XML come back
            // through the ref objects.
            if (_myYh.Icall(strGnh, strInXml, ref strRetCode,ref strRetMsg, ref outXml,""))
            {
                if (_strGnh == "91" || _strGnh=="61")
                {
                    // Each line becomes one row, and the j-th tab field goes to column
                    // _strFiels[j]. For code 61, "A\tB\t…" sets YKE120 to "A" and YKE223 to "B".
                    // Encoding.Default is the system code page.
                    var text1 = File.ReadAllLines(_strFiel,Encoding.Default);
                    foreach (string t in text1)
                    {
                        string[] strSj = t.Split('\t');
                        DataRow dr = _dtGZ_DIICTJBXX.NewRow();
                        int j = 0;
                        foreach (string t1 in _strFiels)
                        {
                            var strTxt = strSj[j].Trim();
                            // Each value is cut to the local column's MaxLength so the row fits
                            // the local table on insert (-1: the column gives no length).
                            int intMaxLen = _dtGZ_DIICTJBXX.Columns[t1].MaxLength;
                            if (intMaxLen >= 0 && strTxt.Length > intMaxLen)
                            {
                                strTxt= strTxt.Substring(0, intMaxLen);
                            }
                            dr[t1] = strTxt;
                            j++;
                        }

                        _dtGZ_DIICTJBXX.Rows.Add(dr);
                    }
                }
                else
                {
                    // Only columns that also exist locally are copied. ID is skipped so the
                    // downloaded value does not go into the local ID column.
                    var dt = _myYh.GetXmlToDt(outXml.ToString()); 
                    foreach (DataRow drDt in dt.Rows)
                    {
                        var dr = _dtGZ_DIICTJBXX.NewRow();
                        foreach (DataColumn t in dt.Columns)
                        {
                            if (_dtGZ_DIICTJBXX.Columns.Contains(t.ColumnName) && t.ColumnName.ToUpper() != "ID")
                            {
                                dr[t.ColumnName] = drDt[t.ColumnName];
                            }
                        }
                        _dtGZ_DIICTJBXX.Rows.Add(dr);
                    }
                }
                // The grid is rebound to the refilled table before writing to the database is
                // allowed.
                SetGrid();
                B更新本地数据库.Enabled = true;
            }
        }

        private void B更新本地数据库_Click(object sender, EventArgs e)
        {


            // The name of the in-memory table is set to the target table before its rows are
            // deleted from and added to the database.
            _dtGZ_DIICTJBXX.TableName = _strTable;
            var myProg = new MyProgressBar();
            // _iCount is the count taken when the form loaded. Below 200000 rows the whole table
            // is cleared before inserting, except for the date-limited code 91 download.
            if (_iCount < 200000 && _strGnh != "91")
            {
                  RunSqlCommon.RunDataDel(_strTable);             
            }
            else
            {
                // For large tables and code 91 only rows whose yka002 matches a downloaded row are
                // deleted, keeping the rest. Quotes are doubled for the SQL literal.
                foreach (DataRow dr in _dtGZ_DIICTJBXX.Rows)
                {
                    RunSqlCommon.RunDataDel(_strTable, $"yka002='{Convert.ToString(dr["yka002"]).Replace("'", "''")}'", "");
                }
            } 
            decimal decSl = 0m;
            // Rows are counted as decimals so that decSl * 100 / decSl1 gives a percentage. With
            // 250 rows, the 100th row reports 40.
            var decSl1 = (decimal)_dtGZ_DIICTJBXX.Rows.Count;
            foreach (DataRow dr in _dtGZ_DIICTJBXX.Rows)
            {
                RunSqlCommon.RunDataAdd(dr);
                decSl = decSl + 1;
                myProg.PtValue((int)(decSl * 100 / decSl1));
            }
         
            // Sets 100 explicitly, which also covers an empty table, where the loop never runs and
            // no division happens.
            myProg.PtValue(100);
            ZnGeneral.JbMess("本地数据更新成功！");
        }

        private void B表列_Click(object sender, EventArgs e)
        {
            if (MyC1GridClass.ButGridColSet(_strTable, myC1FlexGrid1) == DialogResult.OK)
                SetGrid();
        }

        private void B返回系统_Click(object sender, EventArgs e)
        {
            Close();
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
            var resources = new ComponentResourceManager(typeof(Frm医保下载信息));
            toolStrip1 = new ToolStrip();
            B下载疾病信息 = new ToolStripButton();
            B更新本地数据库 = new ToolStripButton();
            B表列 = new ToolStripButton();
            B返回系统 = new ToolStripButton();
            myC1FlexGrid1 = new MyC1FlexGrid();
            statusStrip1 = new StatusStrip();
            TxtTs = new ToolStripStatusLabel();
            myPanel1 = new Panel();
            panel1 = new Panel();
            label1 = new Label();
            dateTimePicker1 = new DateTimePicker();
            label2 = new Label();
            toolStrip1.SuspendLayout();
            ((ISupportInitialize)myC1FlexGrid1).BeginInit();
            statusStrip1.SuspendLayout();
            myPanel1.SuspendLayout();
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // toolStrip1
            // 
            toolStrip1.BackgroundImage = Properties.Resources.tool;
            toolStrip1.Dock = DockStyle.Fill;
            toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            toolStrip1.Items.AddRange(new ToolStripItem[] { B下载疾病信息, B更新本地数据库, B表列, B返回系统 });
            toolStrip1.Location = new Point(239, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new Size(524, 35);
            toolStrip1.TabIndex = 14;
            toolStrip1.Text = "toolStrip1";
            // 
            // B下载疾病信息
            // 
            B下载疾病信息.Image = Properties.Resources.jb914;
            B下载疾病信息.ImageTransparentColor = Color.Magenta;
            B下载疾病信息.Margin = new Padding(5);
            B下载疾病信息.Name = "B下载疾病信息";
            B下载疾病信息.Size = new Size(100, 25);
            B下载疾病信息.Text = "下载医保信息";
            B下载疾病信息.Click += new EventHandler(B下载疾病信息_Click);
            // 
            // B更新本地数据库
            // 
            B更新本地数据库.Enabled = false;
            B更新本地数据库.Image = Properties.Resources.jb233;
            B更新本地数据库.ImageTransparentColor = Color.Magenta;
            B更新本地数据库.Margin = new Padding(5);
            B更新本地数据库.Name = "B更新本地数据库";
            B更新本地数据库.Size = new Size(112, 25);
            B更新本地数据库.Text = "更新本地数据库";
            B更新本地数据库.Click += new EventHandler(B更新本地数据库_Click);
            // 
            // B表列
            // 
            B表列.Image = Properties.Resources.jb988;
            B表列.ImageTransparentColor = Color.Magenta;
            B表列.Margin = new Padding(5);
            B表列.Name = "B表列";
            B表列.Size = new Size(76, 25);
            B表列.Text = "表列设置";
            B表列.Click += new EventHandler(B表列_Click);
            // 
            // B返回系统
            // 
            B返回系统.Image = Properties.Resources.exit;
            B返回系统.ImageTransparentColor = Color.Magenta;
            B返回系统.Margin = new Padding(5);
            B返回系统.Name = "B返回系统";
            B返回系统.Size = new Size(76, 25);
            B返回系统.Text = "返回系统";
            B返回系统.Click += new EventHandler(B返回系统_Click);
            // 
            // myC1FlexGrid1
            // 
            myC1FlexGrid1.AutoClipboard = true;
            myC1FlexGrid1.BackColor = Color.White;
            myC1FlexGrid1.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            myC1FlexGrid1.ClipboardCopyMode = C1.Win.C1FlexGrid.ClipboardCopyModeEnum.DataOnly;
            myC1FlexGrid1.ColumnInfo = "1,1,0,0,0,100,Columns:";
            myC1FlexGrid1.Dock = DockStyle.Fill;
            myC1FlexGrid1.ForeColor = Color.Black;
            myC1FlexGrid1.HsComboBox = null;
            myC1FlexGrid1.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            myC1FlexGrid1.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
            myC1FlexGrid1.Language = C1.Util.Localization.Language.Chinese;
            myC1FlexGrid1.Location = new Point(0, 35);
            myC1FlexGrid1.Name = "myC1FlexGrid1";
            myC1FlexGrid1.Rows.Count = 3;
            myC1FlexGrid1.Rows.DefaultSize = 20;
            myC1FlexGrid1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            myC1FlexGrid1.Size = new Size(763, 431);
            myC1FlexGrid1.StyleInfo = resources.GetString("myC1FlexGrid1.StyleInfo");
            myC1FlexGrid1.TabIndex = 15;
            // 
            // statusStrip1
            // 
            statusStrip1.BackgroundImage = Properties.Resources.tool;
            statusStrip1.BackgroundImageLayout = ImageLayout.Stretch;
            statusStrip1.Items.AddRange(new ToolStripItem[] { TxtTs });
            statusStrip1.Location = new Point(0, 466);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.Size = new Size(763, 22);
            statusStrip1.TabIndex = 16;
            // 
            // TxtTs
            // 
            TxtTs.Name = "TxtTs";
            TxtTs.Size = new Size(32, 17);
            TxtTs.Text = "提示";
            // 
            // myPanel1
            // 
            myPanel1.BackColor = Color.Transparent;
            myPanel1.Controls.Add(toolStrip1);
            myPanel1.Controls.Add(panel1);
            myPanel1.Dock = DockStyle.Top;
            myPanel1.Location = new Point(0, 0);
            myPanel1.Name = "myPanel1";
            myPanel1.Size = new Size(763, 35);
            myPanel1.TabIndex = 17;
            // 
            // panel1
            // 
            panel1.BackgroundImage = Properties.Resources.tool;
            panel1.BackgroundImageLayout = ImageLayout.Stretch;
            panel1.Controls.Add(label2);
            panel1.Controls.Add(label1);
            panel1.Controls.Add(dateTimePicker1);
            panel1.Dock = DockStyle.Left;
            panel1.Location = new Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new Size(239, 35);
            panel1.TabIndex = 0;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(158, 11);
            label1.Name = "label1";
            label1.Size = new Size(65, 12);
            label1.TabIndex = 1;
            label1.Text = "以后的数据";
            // 
            // dateTimePicker1
            // 
            dateTimePicker1.Location = new Point(42, 7);
            dateTimePicker1.Name = "dateTimePicker1";
            dateTimePicker1.Size = new Size(110, 21);
            dateTimePicker1.TabIndex = 0;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(7, 11);
            label2.Name = "label2";
            label2.Size = new Size(29, 12);
            label2.TabIndex = 2;
            label2.Text = "获取";
            // 
            // Frm医保下载信息
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            BackgroundImage = Properties.Resources.tool;
            BackgroundImageLayout = ImageLayout.Stretch;
            ClientSize = new Size(763, 488);
            Controls.Add(myC1FlexGrid1);
            Controls.Add(myPanel1);
            Controls.Add(statusStrip1);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "Frm医保下载信息";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "医保下载信息";
            Load += new EventHandler(Frm获取疾病信息_Load);
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            ((ISupportInitialize)myC1FlexGrid1).EndInit();
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            myPanel1.ResumeLayout(false);
            myPanel1.PerformLayout();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }

}
