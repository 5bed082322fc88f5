/*
 * Looks up the members of a family by its registration number and shows them in a grid bound
 * through a binding source. On load the grid gets the empty column layout of GG_MEMBERSQUERY. A
 * query asks MyInterfacNh for the members and, when it reports success, rebinds the refreshed
 * table. When the form is opened with a number, it prefills the box and offers a pick button that
 * hands the current row back through _drRun with DialogResult OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using TorbeTro.MyControl;
using TorbeTro.MyDataConnection;
using TorbeTro.SelteVia;
using QuaraVio.NhClass;
using WeifenLuo.WinFormsUI.Docking;

namespace QuaraVio.NhFrm
{
    public partial class Frm家庭成员查询 : DockContent
    {
        /// <summary>
        /// 传值
        /// </summary>
        public DataRow _drRun { get; set; }

        //初始化数据集
        private readonly BindingSource _bsGG_MEMBERSQUERY = new BindingSource();
        private DataTable _dtGG_MEMBERSQUERY;

        //写入数据操作
        private const string _strTable = "GG_MEMBERSQUERY";
        /// <summary>
        /// Empty unless the one-argument constructor supplies a number; Load uses it to decide
        /// whether picking a row is offered.
        /// </summary>
        private readonly string _strYlzh = string.Empty;

        //默认初始函数
        public Frm家庭成员查询()
        {
            InitializeComponent();
        }

        public Frm家庭成员查询(string strYlzh)
        {
            _strYlzh = strYlzh;
            InitializeComponent();
        }

        private void Frm获取疾病信息_Load(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(_strYlzh))
            {
                T家庭注册号.Text = _strYlzh;
                B调入信息.Visible = true;
            }
            else
            {
                B调入信息.Visible = false;
            }
            // The always-false condition 1=2 loads only the table's columns, so the grid starts
            // empty but laid out.
            _dtGG_MEMBERSQUERY = MySql.GetDataTable("*", _strTable, "1=2");
            _bsGG_MEMBERSQUERY.DataSource = _dtGG_MEMBERSQUERY;
            SetGrid();
        }

        //设置GRID列参数
        private void SetGrid()
        {
            MyC1GridClass.GetC1FlexGrid(myC1FlexGrid1, _bsGG_MEMBERSQUERY, _strTable);
        }

        //开始查询
        private void B开始查询_Click(object sender, EventArgs e)
        {
            var strValue = T家庭注册号.Text.Trim();
            if (ZnGeneral.JbMess(string.Format("现在开始查询家庭注册号：【{0}】 吗?", strValue), "YESNO"))
            {
                // The grid and binding source are unbound before the query and stay unbound,
                // leaving an empty grid, if the query reports failure.
                _bsGG_MEMBERSQUERY.DataSource = null;
                _bsGG_MEMBERSQUERY.RemoveFilter();
                myC1FlexGrid1.DataSource = null;
                //下载信息
                if (MyInterfacNh.MmembersQuery(strValue,ref _dtGG_MEMBERSQUERY))
                {
                    _bsGG_MEMBERSQUERY.DataSource = _dtGG_MEMBERSQUERY;
                    SetGrid();
                }
            }
        }

        //表列设置
        private void B表列_Click(object sender, EventArgs e)
        {
            if (MyC1GridClass.ButGridColSet(_strTable, myC1FlexGrid1) == DialogResult.OK)
            {
                SetGrid();
            }
        }

        //离开
        private void B返回系统_Click(object sender, EventArgs e)
        {
            Close();
        }

        //调入信息
        private void B调入信息_Click(object sender, EventArgs e)
        {
            // Current is null when the bound table has no rows, so nothing is handed back to the
            // caller in that case.
            var drCurr = _bsGG_MEMBERSQUERY.Current as DataRowView;
            if (drCurr == null)
            {
                ZnGeneral.JbMess("请选择人员后继续!");
                return;
            }
            _drRun = drCurr.Row;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
