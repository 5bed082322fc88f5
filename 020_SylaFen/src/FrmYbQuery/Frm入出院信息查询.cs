/*
 * Queries admission and discharge records through the _myYh interface and shows them in a grid.
 * The query type picked in comboBox1 decides both the call code and the XML parameters: the
 * patient number text box for the first type, the date range for the other two. On success the
 * returned XML becomes a table, and its columns are copied by name into _dtMain, whose columns
 * come from the GZ_YBQRCYCX table; then the grid is rebound through SetGrid. Load has to run
 * before a query so that _dtMain exists.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using SylaFen.ClsYb;
using TorbeTro.MyControl;
using TorbeTro.MyDataConnection;
using TorbeTro.SelteVia;

namespace SylaFen.FrmYbQuery
{
    /// <summary>
    /// 入出院情况查询
    /// </summary>
    public class Frm入出院信息查询 : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        /// <summary>
        /// Rows shown in the grid. It is created once on Load and reused, and it is cleared only
        /// when a query succeeds.
        /// </summary>
        private DataTable _dtMain;
        readonly BindingSource _bsMain = new BindingSource();
        const string _strTable = "GZ_YBQRCYCX";
        readonly MyYhInterfac _myYh =new MyYhInterfac();
        private MyC1FlexGrid myC1FlexGrid1;
        private Panel panel1;
        private MyDateTime10 myDateTime101;
        private MyComboBox comboBox1;
        private MyButtonPelmenia myButtonPelmenia3;
        private MyButtonPelmenia myButtonPelmenia1;
        private MyButtonPelmenia myButtonPelmenia2;
        private TextBox textBox1;
        private Label label1;
        private IContainer components = null;

        public Frm入出院信息查询()
        {
            InitializeComponent();
        }

        private void Frm获取疾病信息_Load(object sender, EventArgs e)
        {
            comboBox1.Text = "单病人就诊号";
            // The condition 1=2 is never true, so no rows come back. The table only sets up the
            // columns that query results are copied into.
            _dtMain = MySql.GetDataTable("*", _strTable, "1=2");
            // Called directly so the preset query type shows the right input control before the
            // user changes anything.
            comboBox1_SelectedIndexChanged(sender,e);
            SetGrid();
        }
        private void SetGrid()
        {
            _bsMain.DataSource = _dtMain;
            MyC1GridClass.GetC1FlexGrid(myC1FlexGrid1, _bsMain, _strTable);
        }

        private void B表列_Click(object sender, EventArgs e)
        {
            // The grid is rebound only when the dialog returns OK, so cancelling leaves the
            // current layout in place.
            if (MyC1GridClass.ButGridColSet(_strTable, myC1FlexGrid1) == DialogResult.OK)
            {
                SetGrid();
            }
        }

        private void B返回系统_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void B获取数据_Click(object sender, EventArgs e)
        {
            XmlDocument xmlInput = _myYh.XmlInput();
            string strMdtrtCertType ="";
            // Each of the three combo items sets its own call code and its own parameter nodes.
            if (comboBox1.Text =="单病人就诊号")
            {
                strMdtrtCertType = "28a";
                _myYh.NewXmlNode(ref xmlInput, "prm_akc190", textBox1.Text.Trim());
            }
            else if (comboBox1.Text =="多病人入院日期")
            {
                strMdtrtCertType = "28b";
                // The two picker texts are sent as begin and end date. Admission and discharge
                // queries send the same nodes and differ only in code.
                _myYh.NewXmlNode(ref xmlInput, new[] { "prm_begindate", "prm_enddate" }, new[] { myDateTime101.dateTimePicker1.Text , myDateTime101.dateTimePicker2.Text });
            }
            else if (comboBox1.Text == "多病人出院日期")
            {
                strMdtrtCertType = "28c";
                _myYh.NewXmlNode(ref xmlInput, new[] { "prm_begindate", "prm_enddate" }, new[] { myDateTime101.dateTimePicker1.Text, myDateTime101.dateTimePicker2.Text });
            }

            //接口调用
            string strCode =strMdtrtCertType ;
            string strInput = xmlInput.OuterXml;
            object outputStr =string.Empty;
            object errMsg = string.Empty;
            object output = string.Empty;
            // If the call returns false, nothing changes: the grid keeps its earlier rows and no
            // message is shown.
            if (_myYh.Icall(strCode, strInput, ref outputStr, ref errMsg,ref output, ""))
            {
                _dtMain.Rows.Clear();
                DataTable dt = _myYh.GetXmlToDt(output.ToString());
                foreach (DataRow dataRow in dt.Rows)
                {
                    DataRow newDataRow = _dtMain.NewRow();
                    foreach (DataColumn dataColumn in dt.Columns)
                    {
                        // Only columns that also exist in _dtMain are copied, matched by name, and
                        // a column named ID in any letter case is skipped. For example, a returned
                        // "id" column or a field not in the table is dropped.
                        if (_dtMain.Columns.Contains(dataColumn.ColumnName) && dataColumn.ColumnName.ToUpper() !="ID")
                        {
                            newDataRow[dataColumn.ColumnName] = dataRow[dataColumn.ColumnName];
                        }
                    }
                    _dtMain.Rows.Add(newDataRow);
                }
                _myYh.UpDm(ref _dtMain);
                // Rebinding makes the grid show the refilled table.
                SetGrid();
                ZnGeneral.JbMess("查询成功!");
            }
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the single-patient type uses the number text box. Both date types share the
            // range control.
            if (comboBox1.Text =="单病人就诊号")
            {
                textBox1.Visible = true;
                myDateTime101.Visible = false;
            }
            else
            {
                textBox1.Visible = false;
                myDateTime101.Visible = true;
            }
        }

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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Frm入出院信息查询));
            this.myC1FlexGrid1 = new MyC1FlexGrid();
            this.panel1 = new Panel();
            this.myButtonPelmenia3 = new MyButtonPelmenia();
            this.label1 = new Label();
            this.myButtonPelmenia1 = new MyButtonPelmenia();
            this.myButtonPelmenia2 = new MyButtonPelmenia();
            this.comboBox1 = new MyComboBox();
            this.textBox1 = new TextBox();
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
            this.panel1.BackgroundImage = SylaFen.Properties.Resources.tool;
            this.panel1.BackgroundImageLayout = ImageLayout.Stretch;
            this.panel1.Controls.Add(this.myButtonPelmenia3);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.myButtonPelmenia1);
            this.panel1.Controls.Add(this.myButtonPelmenia2);
            this.panel1.Controls.Add(this.comboBox1);
            this.panel1.Controls.Add(this.textBox1);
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
            this.myButtonPelmenia3.Image = SylaFen.Properties.Resources.exit;
            this.myButtonPelmenia3.Location = new Point(683, 8);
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
            this.label1.Location = new Point(12, 13);
            this.label1.Name = "label1";
            this.label1.Size = new Size(77, 12);
            this.label1.TabIndex = 23;
            this.label1.Text = "选择查询类别";
            // 
            // myButtonPelmenia1
            // 
            this.myButtonPelmenia1.BackColor = Color.Transparent;
            this.myButtonPelmenia1.FlatAppearance.BorderSize = 0;
            this.myButtonPelmenia1.FlatStyle = FlatStyle.Flat;
            this.myButtonPelmenia1.Image = SylaFen.Properties.Resources.jbcx;
            this.myButtonPelmenia1.Location = new Point(495, 8);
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
            this.myButtonPelmenia2.Image = SylaFen.Properties.Resources.jb988;
            this.myButtonPelmenia2.Location = new Point(589, 8);
            this.myButtonPelmenia2.Name = "myButtonPelmenia2";
            this.myButtonPelmenia2.Size = new Size(88, 23);
            this.myButtonPelmenia2.TabIndex = 17;
            this.myButtonPelmenia2.Text = "表列设置";
            this.myButtonPelmenia2.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.myButtonPelmenia2.UseVisualStyleBackColor = false;
            this.myButtonPelmenia2.Click += new EventHandler(this.B表列_Click);
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "单病人就诊号",
            "多病人入院日期",
            "多病人出院日期"});
            this.comboBox1.Location = new Point(97, 9);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new Size(121, 20);
            this.comboBox1.TabIndex = 22;
            this.comboBox1.SelectedIndexChanged += new EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // textBox1
            // 
            this.textBox1.Location = new Point(234, 9);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(229, 21);
            this.textBox1.TabIndex = 21;
            // 
            // myDateTime101
            // 
            this.myDateTime101.BackColor = Color.Transparent;
            this.myDateTime101.BackgroundImageLayout = ImageLayout.Stretch;
            this.myDateTime101.Location = new Point(228, 3);
            this.myDateTime101.Name = "myDateTime101";
            this.myDateTime101.Size = new Size(254, 33);
            this.myDateTime101.StrRq = "今天";
            this.myDateTime101.TabIndex = 15;
            this.myDateTime101.Value = "2013-12-12～2013-12-12";
            // 
            // Frm入出院信息查询
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = SylaFen.Properties.Resources.tool;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size(952, 488);
            this.Controls.Add(this.myC1FlexGrid1);
            this.Controls.Add(this.panel1);
            this.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Frm入出院信息查询";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "入出院信息查询";
            this.Load += new EventHandler(this.Frm获取疾病信息_Load);
            ((ISupportInitialize)(this.myC1FlexGrid1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
