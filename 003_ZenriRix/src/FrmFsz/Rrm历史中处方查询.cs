/*
 * Shows a patient's earlier orders. The constructor queries "zy_yz" by the key, newest "kssj"
 * first, and lists one line per row with its date and order name. ShowOne reads the table row at
 * the selected list index and shows its name, quantity with unit, usage and frequency.
 */
using System.Data;
using System.Windows.Forms;
using TorbeTro.SelteVia;
using Configuration.Models;

namespace ZenriRix.FrmFsz
{
    public partial class Rrm历史中处方查询 : Form
    {
        /*成员变量 */
        /*====================*/
        private readonly string _key;
        private DataTable _table;
        private ListBox listBox1;
        private TextBox textBox1;
        private System.ComponentModel.IContainer components = null;

        /*构造函数 */
        /*===================*/
        public Rrm历史中处方查询(string key)
        {
            // The key is stored before initialisation so the lookup can use it.
            _key = key;
            O00OO0lO10OOlO001l1();
            _table = ZenriRix.Cls.ZyQuery.Query("zy_yz", "kssj", null, _key, "kssj desc");
            // Items are added in table order, so list index n matches table row n, which ShowOne
            // relies on.
            foreach (DataRow dr in _table.Rows) listBox1.Items.Add(string.Format("{0:yyyy-MM-dd} {1}", dr["kssj"], dr["yzmc"]));
        }

        /// <summary>The picked prescription's drug, quantity and usage.</summary>
        private void ShowOne()
        {
            // Needs a selected item, because a SelectedIndex of -1 is out of range for Rows.
            DataRow dr = _table.Rows[listBox1.SelectedIndex];
            // Quantity and unit are joined with no space, so 2 and "g" appear as "2g".
            textBox1.Text = string.Format("{0} {1}{2}\r\n{3} {4}", dr["yzmc"], dr["sl"], dr["dw"], dr["yf"], dr["pc"]);
        }

        /*functions*/
        /*========*/

    }
}
