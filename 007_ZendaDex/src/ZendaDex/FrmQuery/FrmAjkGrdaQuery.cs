/*
 * A single-person archive lookup window. The query box's context menu picks which column the
 * search matches, and the query button loads the matching rows through RecordManager and opens
 * them in a browse dialog. QueryType_Click stores the chosen column in _field, and BtnQuery_Click
 * reads it later, so the default column is used until a menu item is clicked. A hidden text box
 * hands focus straight back to the query box.
 */
using System; 
using System.ComponentModel;
using System.Windows.Forms; 
using TorbeTro; 
using TorbeTro.MyControl;
using valvalio; 
using valvalio.MyClass;

namespace ZendaDex.FrmQuery
{
    public partial class FrmAjkGrdaQuery : Form
    {
        private ContextMenuStrip contextMenu;
        private ToolStripMenuItem menuItem1;
        private ToolStripMenuItem menuItem2;
        private ToolStripSeparator menuSeparator1;
        private ToolStripMenuItem menuItem3;
        private ToolStripMenuItem menuItem4;
        private ToolStripSeparator menuSeparator2;
        private ToolStripMenuItem menuItem5;
        private ToolStripMenuItem menuItem6;
        private ImageList imageList;
        private Label label1;
        private Label label2;
        private MyTextBox txtQuery;
        private TextBox txtHidden;
        private Button btnQuery;
        private Panel panelTop;
        private Label label3;

        private readonly MyCommon mycommon = new MyCommon();
        private IContainer components = null;

        public FrmAjkGrdaQuery()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Whenever the hidden box gains focus, focus moves on to txtQuery, so typing always lands
        /// in the search box.
        /// </summary>
        private void TxtHidden_GotFocus(object sender, EventArgs e)
        {
            txtQuery.Focus();
        }

        /// <summary>The archive field that 查询 searches, picked from the query box's context menu (姓名 first).</summary>
        private string _field = "sq_xm";

        /// <summary>
        /// The cast expects the sender to be a menu item whose Tag is a string column name; a
        /// non-string Tag throws here.
        /// </summary>
        private void QueryType_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            _field = (string)item.Tag;
            label3.Text = "查询类型：" + item.Text;
        }

        /// <summary>Finds the archives (sq_jtgrb) whose chosen field holds the text and opens the person's records.</summary>
        private void BtnQuery_Click(object sender, EventArgs e)
        {
            string text = txtQuery.Text.Trim();
            if (text == "") { txtQuery.Focus(); return; }
            // The text is wrapped in % for a contains match, and its single quotes are doubled
            // inside the literal; for example, text ab gives the filter sq_xm like '%ab%'.
            System.Data.DataTable dt = new ZendaDex.Logic.RecordManager().GetTable(_field + " like '%" + text.Replace("'", "''") + "%'");
            if (dt.Rows.Count == 0) { TorbeTro.SelteVia.ZnGeneral.JbMess("没有找到符合条件的档案！"); return; }
            // The dialog gets the whole result set with its first row as the starting row, in 修改
            // mode, and opens modally.
            new ZendaDex.Frm.FrmGrdaxxBrow(dt, dt.Rows[0], "修改", _field).ShowDialog();
        }
    }
}
