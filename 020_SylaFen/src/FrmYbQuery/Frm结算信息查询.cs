/*
 * Lets a user pick a date range, sends a query for the function code given at construction through
 * MyYhInterfac, and shows the returned rows in a grid. On load, the empty schema of the chosen
 * table becomes _dtMain, which is bound to the grid through _bsMain. On fetch, the request XML
 * gets code-specific parameters plus an end date and output folder. After a successful Icall, the
 * tab-separated output file is parsed into a copy of that schema, which replaces _dtMain and is
 * rebound. Load must run before a fetch, because parsing writes into the schema it loaded.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;
using WeifenLuo.WinFormsUI.Docking;
using TorbeTro.MyControl;
using TorbeTro.MyDataConnection;
using TorbeTro.SelteVia;
using SylaFen.ClsYb;

namespace SylaFen.FrmYbQuery
{
    /// <summary>
    /// Serves four function codes ("46", "Q23A", "Q99A", "Q99B"). The code picks the layout table
    /// and title on load, and the field list and request parameters on each fetch.
    /// </summary>
    public class Frm结算信息查询 : DockContent
    {
        /// <summary>
        /// Starts as the empty schema of _strTable and is swapped for a freshly parsed table after
        /// each successful fetch; _bsMain always points at the current one once SetGrid has run.
        /// </summary>
        private DataTable _dtMain;
        private string _strTable = "";
        private readonly BindingSource _bsMain = new BindingSource();

        /// <summary>
        /// Sent as prm_outputfile in every request, while the results are read back from _strFiel.
        /// </summary>
        private const string strFileXm = @"D:\";
        /// <summary>
        /// Set once by the constructor; it selects table, title, field list and request parameters,
        /// and is the first argument to Icall.
        /// </summary>
        private readonly string _strGnh;
        MyYhInterfac myYh=new MyYhInterfac();
        /// <summary>
        /// Comma-separated column names in output-file order, assigned on each fetch; null until
        /// the first fetch with a known code.
        /// </summary>
        private string _strFiels;
        /// <summary>
        /// Deleted before each call and read after it; its existence is the signal that the call
        /// produced data.
        /// </summary>
        private string _strFiel = @"D:\outputstring.txt";

        private MyC1FlexGrid myC1FlexGrid1;
        private Panel panel1;
        private MyDateTime10 myDateTime101;
        private MyButtonPelmenia myButtonPelmenia3;
        private MyButtonPelmenia myButtonPelmenia1;
        private MyButtonPelmenia myButtonPelmenia2;
        private Label label1;
        private IContainer components = null;

        /// <summary>
        /// The code is stored before InitializeComponent, so the Load handler wired there can read
        /// it.
        /// </summary>
        public Frm结算信息查询(string strGnh)
        {
            _strGnh = strGnh;
            InitializeComponent();
        }

       #region 函数方法


        /// <summary>
        /// Wired to the Load event in InitializeComponent, so it runs once before any button click.
        /// </summary>
        private void Frm获取疾病信息_Load(object sender, EventArgs e)
        {
            // Any other code leaves _strTable empty and _strFiels unset.
            if (_strGnh == "46")
            {
                _strTable = "GZ_YBJSXXCX";
                this.Text = "结算信息查询";
            }
            else if (_strGnh == "Q23A")
            {
                _strTable = "GZ_YBCYBRYLB";
                this.Text = "出院病人一览表";
            }
            else if (_strGnh == "Q99A")
            {
                _strTable = "GZ_YLFYJSD";
                this.Text = "医疗费用结算单明细打印";
            }   
            else if (_strGnh == "Q99B")
            {
                _strTable = "GZ_YBYLFYFZ";
                this.Text = "医疗费用结算单汇总打印";
            }
            // The "1=2" filter returns no rows, so only the column schema is loaded. Parsed lines
            // are later written by column name, so this table must hold every name in _strFiels.
            _dtMain = MySql.GetDataTable("*", _strTable, "1=2");
                SetGrid();
        }
        /// <summary>
        /// Passes the grid, binding source and _strTable to GetC1FlexGrid; called on load, after
        /// column settings are accepted, and after each fetch.
        /// </summary>
        private void SetGrid()
        {

            _bsMain.DataSource = _dtMain;
            MyC1GridClass.GetC1FlexGrid(myC1FlexGrid1, _bsMain, _strTable);

        }
        #endregion

       
        #region 事件
        /// <summary>
        /// Reapplies the grid layout only when the column-setting dialog returns OK.
        /// </summary>
        private void B表列_Click(object sender, EventArgs e)
        {
            if (MyC1GridClass.ButGridColSet(_strTable, this.myC1FlexGrid1) == DialogResult.OK)
            {
                SetGrid();
            }
        }


        private void B返回系统_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        private void B获取数据_Click(object sender, EventArgs e)
        {
            // The old output file is removed first, so the File.Exists check after the call only
            // sees a file written by this call.
            if (File.Exists(_strFiel))
                File.Delete(_strFiel);
            // Starts from the base request document; each NewXmlNode call below adds its names
            // paired with values by position.
            XmlDocument outputInvocationElement = myYh.XmlInput();
            if (_strGnh == "46")
            {
                // The order must match the tab-separated columns of the output file: field i of
                // each line goes into column i.
                _strFiels = "aac001,yka065,yka055,yka056,yka057,yka111,yka058,yka248,yka062,yke030,ykc177,ykb037,yka316,yka054,yae366,akc021,ykc121,ykc280,ykc281,aae036,akc190";
                // prm_akb020 comes from ObleNor.ini with an empty default; the dates are the
                // picker texts exactly as displayed.
                myYh.NewXmlNode(ref outputInvocationElement, new []{"prm_akb020","prm_begindate","prm_enddate"}, new[] { ZnReadWriteIniFile.IniRead("ObleNor.ini", "prm_akb020", ""), myDateTime101.dateTimePicker1.Text, myDateTime101.dateTimePicker2.Text });
            }
            else if (_strGnh == "Q23A")
            {
                _strFiels = "akb020,akb021,yab139,ykc010,aac001,akc021,aac003,aab004,akc193,ykc011,akc192,akc194,fyxj,tczf,grzf,zhzf";
                myYh.NewXmlNode(ref outputInvocationElement, new[] { "prm_startdate", "prm_enddate" }, new [] {myDateTime101.dateTimePicker1.Text, myDateTime101.dateTimePicker2.Text });
            }
            else if (_strGnh == "Q99A")
            {
                _strFiels = "akb020,akb021,akc190,yka103,aac001,aac003,yab139,aaa103,yka055,yka065,Xj,yka248,yka062,yka486,yka248_lx,yka248_ey,yka248_jm,aae036";
                myYh.NewXmlNode(ref outputInvocationElement, new[] { "prm_aae030", "prm_aae031", "prm_ykd140" }, new[] { myDateTime101.dateTimePicker1.Text, myDateTime101.dateTimePicker2.Text, "2" });
            }
            else if (_strGnh == "Q99B")
            {
                _strFiels = "akb020,akb021,yka055,yka065,xj,yka248,yka062,yka486,yka248_lx,yka248_ey,yka248_jm,ykb009";
                myYh.NewXmlNode(ref outputInvocationElement, new[] { "prm_aae030", "prm_aae031", "prm_ykd140" }, new[] { myDateTime101.dateTimePicker1.Text, myDateTime101.dateTimePicker2.Text, "2" });

            }
            // Runs for every code, so prm_enddate is added here even for codes whose branch
            // already added it.
            myYh.NewXmlNode(ref outputInvocationElement,new[]{"prm_enddate","prm_outputfile"},new[]{myDateTime101.dateTimePicker2.Text,strFileXm});

            string str = outputInvocationElement.OuterXml;
            object obj2 = string.Empty;
            object obj3 = string.Empty;
            object strOut = string.Empty;
            // The grid is refreshed only if the call succeeded and the output file exists.
            if (myYh.Icall(_strGnh, str, ref obj2, ref obj3, ref strOut, ""))
            {

                if (File.Exists(_strFiel))
                {
                    // Clearing first means the grid shows no old rows even if parsing later throws
                    // and _dtMain is never replaced.
                    _dtMain.Rows.Clear();    
 
                    // Clone copies the schema only, so rows are parsed into an empty table before
                    // it replaces _dtMain.
                    var dtmp = _dtMain.Clone();
                    // Encoding.Default reads the file in the system's ANSI code page.
                    var s= File.ReadAllText(_strFiel,Encoding.Default);
                    // Each quoted text is matched within its own line, up to its closing quote.
                    Regex r = new Regex("\"[^\"\\r\\n]*\"");
                    var rcm = r.Matches(s);
                    // Replace removes every occurrence of a match, so a quoted text repeated in
                    // the file is gone after its first match but still gets one upper-cased
                    // message box per match.
                    foreach (Match rm in rcm)
                    {
                        s=s.Replace(rm.Value, "");
                        MessageBox.Show(rm.Value.ToUpper());
                    }

                    // The text is split on '\n' only, so a line ending in "\r\n" keeps '\r' on its
                    // last field. Blank or whitespace-only lines are skipped.
                    string[] strrows = s.Split('\n');
                    foreach (var strrow in strrows)
                    {
                        if(!string.IsNullOrEmpty(strrow.Trim()))
                        {
                            // A line with fewer tab fields than names throws; extra fields are
                            // ignored. With 16 names, a line with 15 tabs fills every column.
                            var strcol = strrow.Split('\t');
                            var dr = dtmp.NewRow();
                            // The i-th name receives the i-th tab field, and each value is
                            // converted to that column's type, so a field that doesn't convert
                            // throws. For "46" there are 21 names, so each line needs at least 20
                            // tabs.
                            for (int i = 0; i < _strFiels.Split(',').Length; i++)
                            {
                                dr[_strFiels.Split(',')[i]] = strcol[i];
                            }
                            dtmp.Rows.Add(dr);
                        }
                    }
                    // SetGrid must run after this, because it rebinds _bsMain to the new _dtMain.
                    _dtMain = dtmp.Copy();
                    SetGrid();
                }
                // Shown whenever the call returns true, even if no output file was found.
                ZnGeneral.JbMess("查询成功!");
            }
        }
        

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// Disposes designer-owned components, then lets the base form dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the 40-pixel top panel with the date range and three buttons, fills the rest with
        /// the grid, and wires the three clicks and the Load handler.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Frm结算信息查询));
            this.myC1FlexGrid1 = new MyC1FlexGrid();
            this.panel1 = new Panel();
            this.myButtonPelmenia3 = new MyButtonPelmenia();
            this.label1 = new Label();
            this.myButtonPelmenia1 = new MyButtonPelmenia();
            this.myButtonPelmenia2 = new MyButtonPelmenia();
            this.myDateTime101 = new MyDateTime10();
            ((ISupportInitialize)(this.myC1FlexGrid1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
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
            this.myC1FlexGrid1.Location = new Point(0, 40);
            this.myC1FlexGrid1.Name = "myC1FlexGrid1";
            this.myC1FlexGrid1.Rows.Count = 3;
            this.myC1FlexGrid1.Rows.DefaultSize = 20;
            this.myC1FlexGrid1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.myC1FlexGrid1.Size = new Size(952, 448);
            this.myC1FlexGrid1.StyleInfo = resources.GetString("myC1FlexGrid1.StyleInfo");
            this.myC1FlexGrid1.TabIndex = 15;
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.Transparent;
            this.panel1.BackgroundImage = global::SylaFen.Properties.Resources.tool;
            this.panel1.BackgroundImageLayout = ImageLayout.Stretch;
            this.panel1.Controls.Add(this.myButtonPelmenia3);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.myButtonPelmenia1);
            this.panel1.Controls.Add(this.myButtonPelmenia2);
            this.panel1.Controls.Add(this.myDateTime101);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(952, 40);
            this.panel1.TabIndex = 16;
            // 
            // myButtonPelmenia3
            // 
            this.myButtonPelmenia3.BackColor = Color.Transparent;
            this.myButtonPelmenia3.FlatAppearance.BorderSize = 0;
            this.myButtonPelmenia3.FlatStyle = FlatStyle.Flat;
            this.myButtonPelmenia3.Image = global::SylaFen.Properties.Resources.exit;
            this.myButtonPelmenia3.Location = new Point(530, 8);
            this.myButtonPelmenia3.Name = "myButtonPelmenia3";
            this.myButtonPelmenia3.Size = new Size(88, 23);
            this.myButtonPelmenia3.TabIndex = 18;
            this.myButtonPelmenia3.Text = "返回系统";
            this.myButtonPelmenia3.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.myButtonPelmenia3.UseVisualStyleBackColor = false;
            this.myButtonPelmenia3.Click += new EventHandler(this.B返回系统_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(22, 13);
            this.label1.Name = "label1";
            this.label1.Size = new Size(53, 12);
            this.label1.TabIndex = 23;
            this.label1.Text = "选择起止";
            // 
            // myButtonPelmenia1
            // 
            this.myButtonPelmenia1.BackColor = Color.Transparent;
            this.myButtonPelmenia1.FlatAppearance.BorderSize = 0;
            this.myButtonPelmenia1.FlatStyle = FlatStyle.Flat;
            this.myButtonPelmenia1.Image = global::SylaFen.Properties.Resources.jbcx;
            this.myButtonPelmenia1.Location = new Point(342, 8);
            this.myButtonPelmenia1.Name = "myButtonPelmenia1";
            this.myButtonPelmenia1.Size = new Size(88, 23);
            this.myButtonPelmenia1.TabIndex = 16;
            this.myButtonPelmenia1.Text = "获取数据";
            this.myButtonPelmenia1.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.myButtonPelmenia1.UseVisualStyleBackColor = false;
            this.myButtonPelmenia1.Click += new EventHandler(this.B获取数据_Click);
            // 
            // myButtonPelmenia2
            // 
            this.myButtonPelmenia2.BackColor = Color.Transparent;
            this.myButtonPelmenia2.FlatAppearance.BorderSize = 0;
            this.myButtonPelmenia2.FlatStyle = FlatStyle.Flat;
            this.myButtonPelmenia2.Image = global::SylaFen.Properties.Resources.jb988;
            this.myButtonPelmenia2.Location = new Point(436, 8);
            this.myButtonPelmenia2.Name = "myButtonPelmenia2";
            this.myButtonPelmenia2.Size = new Size(88, 23);
            this.myButtonPelmenia2.TabIndex = 17;
            this.myButtonPelmenia2.Text = "表列设置";
            this.myButtonPelmenia2.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.myButtonPelmenia2.UseVisualStyleBackColor = false;
            this.myButtonPelmenia2.Click += new EventHandler(this.B表列_Click);
            // 
            // myDateTime101
            // 
            this.myDateTime101.BackColor = Color.Transparent;
            this.myDateTime101.BackgroundImageLayout = ImageLayout.Stretch;
            this.myDateTime101.Location = new Point(71, 5);
            this.myDateTime101.Name = "myDateTime101";
            this.myDateTime101.Size = new Size(254, 33);
            this.myDateTime101.StrRq = "今天";
            this.myDateTime101.TabIndex = 15;
            this.myDateTime101.Value = "2013-12-12～2013-12-12";
            // 
            // Frm结算信息查询
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = global::SylaFen.Properties.Resources.tool;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size(952, 488);
            this.Controls.Add(this.myC1FlexGrid1);
            this.Controls.Add(this.panel1);
            this.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Frm结算信息查询";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "结算信息查询";
            this.Load += new EventHandler(this.Frm获取疾病信息_Load);
            ((ISupportInitialize)(this.myC1FlexGrid1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
     }
}
