/*
 * A TreeView subclass that keeps a table name, display and key field names, a DataTable and a
 * DataView; DvMain is a private pass-through to the DataView.
 */
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Web;

namespace TorbeTro.MyControl
{
    /// <summary>
    /// 自动读取数据库里的数据
    /// </summary>
    public partial class MyZnTreeView : TreeView
    {
        public MyZnTreeView()
        {
            InitializeComponent();
        }

        DataTable _dt;
        string _tableName;        //表名           
        string _shwoFieldName;     //显示字段
        string _keyFieldName;      //树关键字段
        DataView _dvMain;

        private DataView DvMain
        {
            get { return _dvMain; }
            set { _dvMain = value; }
        }
    }
}
