using System;
using System.Data;
using System.Windows.Forms;
using SylaFen.Class;
using TorbeTro.MyControl;
using TorbeTro.MyDataConnection;
using TorbeTro.SelteVia;

namespace SylaFen.Frm
{
    /// <summary>农合字典下载：从农合中心下载字典（SylaFenClass.DownXx）并替换本地表；表名含 BH 的为百合，其余为黔合。</summary>
    public class Frm下载信息 : Form
    {
        readonly string _strTable;
        DataTable _dt;
        readonly BindingSource _bsMain = new BindingSource();
        private ToolStrip toolStrip1;
        private MyC1FlexGrid myC1FlexGrid1;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel TxtTs;

        public Frm下载信息(string strTable, string strCaption)
        {
            _strTable = strTable;
            InitializeComponent();
            Text = strCaption;
            SetGrid();
        }

        private void SetGrid()
        {
            _dt = MySql.GetDataTable("*", _strTable, "");
            _bsMain.DataSource = _dt;
            MyC1GridClass.GetC1FlexGrid(myC1FlexGrid1, _bsMain, _strTable);
            TxtTs.Text = "数据库总记录数：" + _dt.Rows.Count;
        }

        private void B下载_Click(object sender, EventArgs e)
        {
            if (!SylaFenClass.DownXx(ref _dt, _strTable.ToUpper().Contains("BH") ? "百合" : "黔合"))
                return;
            RunSqlCommon.RunDataDel(_strTable);
            foreach (DataRow dr in _dt.Rows)
                RunSqlCommon.RunDataAdd(dr);
            SetGrid();
        }

        private void InitializeComponent()
        {
            this.toolStrip1 = new ToolStrip();
            this.myC1FlexGrid1 = new MyC1FlexGrid();
            this.statusStrip1 = new StatusStrip();
            this.TxtTs = new ToolStripStatusLabel();
            this.toolStrip1.Items.Add("下载[&D]", null, this.B下载_Click);
            this.toolStrip1.Items.Add("返回[&X]", null, (s, e) => Close());
            this.statusStrip1.Items.Add(this.TxtTs);
            this.myC1FlexGrid1.Dock = DockStyle.Fill;
            this.ClientSize = new System.Drawing.Size(760, 480);
            this.Controls.Add(this.myC1FlexGrid1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.statusStrip1);
            this.StartPosition = FormStartPosition.CenterScreen;
        }
    }
}
