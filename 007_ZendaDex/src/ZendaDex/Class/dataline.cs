/*
 * Sets up a grid that shows one column of messages. The constructor builds a DataTable with one
 * string column, 提示信息, binds it through a BindingSource to the given DataGridView, and stretches
 * that column to fill the grid's width.
 */
using System.Data;
using System.Windows.Forms;
using valvalio.MyClass;
namespace ZendaDex.Class
{
    public class DataLine
    {
        readonly MyCommon _myCommon = new MyCommon();

        readonly DataTable _dt = new DataTable();
        readonly BindingSource _bs = new BindingSource();
        private string _mystr;
        private string _str;
        private readonly DataGridView _bsGridView;

        public DataLine(DataGridView dataGridView)
        {
            // The prefix is stamped with the server's clock, so a server time of 14:05:09 gives
            // 本次升级时间为：14:05:09---.
            _mystr = "本次升级时间为：" + MyFunction.GetServerTime().ToString("HH:mm:ss") + "---";
            _bsGridView = dataGridView;

            _dt.Columns.Add("提示信息", typeof(string));
            _bs.DataSource = _dt;
            dataGridView.DataSource = _bs;
            // Columns[0] is the column the binding on the line above generates from 提示信息, so this
            // line has to come after DataSource is set.
            dataGridView.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }
    }
}
