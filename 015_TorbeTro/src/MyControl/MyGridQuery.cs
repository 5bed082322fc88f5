/*
 * A user control that holds the settings for a grid-style lookup: the query table, the shown
 * fields, an extra condition, and the pick box's size and caption. It also holds the returned
 * table and a chosen row. Each property passes straight to its backing field with no checks, so
 * nothing here runs a query or validates a value.
 */
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace TorbeTro.MyControl
{
    /// <summary>
    /// 表格方式查的
    /// </summary>
    public partial class MyGridQuery : UserControl
    {
        #region Init
        public MyGridQuery()
        {
            InitializeComponent();
        }
        /// <summary>
        /// ==执行的记录==
        /// </summary>
        public DataRow RunDr { get; set; }

        /// <summary>
        /// 选择框的宽度
        /// </summary>
        private int _MyWidth;

        /// <summary>
        /// No range check, so a zero or negative width is stored as given.
        /// </summary>
        public int MyWidth
        {
            get { return _MyWidth; }
            set { _MyWidth = value; }
        }


        /// <summary>
        /// 选择框的高度
        /// </summary>
        private int _MyHeight;

        public int MyHeight
        {
            get { return _MyHeight; }
            set { _MyHeight = value; }
        }

        /// <summary>
        /// 选择框的标题
        /// </summary>
        private string _MyCaption;

        public string MyCaption
        {
            get { return _MyCaption; }
            set { _MyCaption = value; }
        }

        /// <summary>
        /// 选择的表格列表
        /// </summary>
        private string _MyGridCs;

        /// <summary>
        /// A single string, unlike MyTextButton's per-column string array.
        /// </summary>
        public string MyGridCs
        {
            get { return _MyGridCs; }
            set { _MyGridCs = value; }
        }

        /// <summary>
        /// 返回的DataTable
        /// </summary>
        private DataTable _MyDtGrid;

        public DataTable MyDtGrid
        {
            get { return _MyDtGrid; }
            set { _MyDtGrid = value; }
        }

        /// <summary>
        /// 查询表名
        /// </summary>
        private string _MyStrTable;

        public string MyStrTable
        {
            get { return _MyStrTable; }
            set { _MyStrTable = value; }
        }

        /// <summary>
        /// 显示字段
        /// </summary>
        private string _MyShowFiel;

        public string MyShowFiel
        {
            get { return _MyShowFiel; }
            set { _MyShowFiel = value; }
        }

        /// <summary>
        /// 附加的条件
        /// </summary>
        private string _MyWhere;

        public string MyWhere
        {
            get { return _MyWhere; }
            set { _MyWhere = value; }
        }

        #endregion
    }
}
