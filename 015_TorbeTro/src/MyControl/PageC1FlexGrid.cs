/*
 * A user control that pairs a C1FlexGrid with a PagerControl. PageC1GridLoadData queries the table
 * named by PageC1GridstrTableName, keeps the rows in PageC1GridDt and points the binding source at
 * them, creating the source on first use. GridRef then binds the grid with that table's column
 * settings and gives the row count to the pager, whose Bind works out the pages. The table name
 * has to be set before loading.
 */
using System.Data;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;

namespace TorbeTro.MyControl
{
    public partial class PageC1FlexGrid : UserControl
    {

        private string _PageC1GridstrFiels = string.Empty;  //增加显示字段

        public PageC1FlexGrid()
        {
            InitializeComponent();
        }

        #region  ==属性==

        /// <summary>
        /// 分页中显示的dt
        /// </summary>
        private DataTable _pageC1GridDt;

        public DataTable PageC1GridDt
        {
            get { return _pageC1GridDt; }
            set { _pageC1GridDt = value; }
        }


        /// <summary>
        /// 数据源
        /// </summary>
        private BindingSource _pageC1Gridbs;

        public BindingSource PageC1Gridbs
        {
            get { return _pageC1Gridbs; }
            set { _pageC1Gridbs = value; }
        }


        /// <summary>
        /// 表名
        /// </summary>
        private string _pageC1GridstrTableName;

        public string PageC1GridstrTableName
        {
            get { return _pageC1GridstrTableName; }
            set { _pageC1GridstrTableName = value; }
        }


        #endregion
        #region ==事件的设置和写变量的变化==
        public delegate void C1GridSelHandle();
        //定义事件
        public event C1GridSelHandle C1GridSelChange;
        #endregion

        /// <summary>Reads the table's rows (where clause, order, extra fields) into the grid.</summary>
        public void PageC1GridLoadData(string strWhere, string strOrder, string strFiels)
        {
            // A null field list becomes empty, so the Length test below cannot fail.
            _PageC1GridstrFiels = strFiels ?? "";
            // The column list is * alone, or * followed by the extra fields; for example, strFiels
            // "a,b" gives "*,a,b".
            _pageC1GridDt = MyDataConnection.MySql.GetDataTable(_PageC1GridstrFiels.Length == 0 ? "*" : "*," + _PageC1GridstrFiels, _pageC1GridstrTableName, strWhere, strOrder);
            if (_pageC1Gridbs == null) _pageC1Gridbs = new BindingSource();
            _pageC1Gridbs.DataSource = _pageC1GridDt;
            GridRef();
        }

        /// <summary>Binds the grid again with the table's column settings and counts the pages.</summary>
        public void GridRef()
        {
            SelteVia.MyC1GridClass.GetC1FlexGrid(myC1FlexGrid1, _pageC1Gridbs, _pageC1GridstrTableName);
            // A null source counts as zero rows, which the pager's Bind still shows as one page.
            pagerControl1.RecordCount = _pageC1Gridbs == null ? 0 : _pageC1Gridbs.Count;
            pagerControl1.Bind();
        }
    }
}
