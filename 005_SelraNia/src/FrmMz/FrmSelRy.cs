/*
 * Shows a caller-supplied DataTable in a read-only grid so the user can pick one person, then
 * looks that person up again by the 人员编号 column and hands back the first row found through _drRun.
 * The 调入人员 button and a grid double-click both run Dry, which closes with DialogResult.OK, while
 * 返回 clears _drRun and closes with Cancel. OK alone does not mean _drRun is set, because an empty
 * or null lookup result still closes with OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using TorbeTro.MyDataConnection;
using TorbeTro.SelteVia;
using SelraNia.MyClass;
using SelraNia.Properties;

namespace SelraNia.FrmMz
{
    public partial class FrmSelRy : Form
    {
        private DataTable _dt;
        private readonly MyIclass _mi = new MyIclass();

        public FrmSelRy(DataTable dt)
        {
            _dt = dt;
            InitializeComponent();
        }

        public DataRow _drRun { get; set; }

        private readonly BindingSource _bs = new BindingSource();

        private void FrmSelRy_Load(object sender, EventArgs e)
        {
            QueryXx();
        }
        private void QueryXx()
        {
            // Binding through _bs lets Dry read the highlighted row from _bs.Current.
            _bs.DataSource = _dt;
            myDataGridView1.DataSource = _bs;
            // Widths are set by position, so the table passed in needs at least three columns.
            myDataGridView1.Columns[0].Width = 150;
            myDataGridView1.Columns[1].Width = 100;
            myDataGridView1.Columns[2].Width = 150;
            myDataGridView1.Focus();
            myDataGridView1.Refresh();
        }

        private void B调入人员_Click(object sender, EventArgs e)
        {
            Dry();
        }
        private void Dry()
        {
            // Cleared first so a failed lookup returns null instead of a row left from an earlier
            // call.
            _drRun = null;
            var drv = _bs.Current as DataRowView;
            if (drv != null)
            {
                // The table passed in must have a 人员编号 column.
                var dtRay = _mi.JxQueryGrxx(drv["人员编号"].ToString());
                if (dtRay != null)
                {
                    if (dtRay.Rows.Count > 0)
                    {
                        _drRun = dtRay.Rows[0];
                    }
                }
            }
            else
            {
                ZnGeneral.JbMess("请选择人员后继续!");
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }
        private void B返回_Click(object sender, EventArgs e)
        {
            _drRun = null;
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void myDataGridView1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            Dry();
        }
    }
}
