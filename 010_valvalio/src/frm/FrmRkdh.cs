/*
 * A dialog that returns a number. The first column of the caller's table is renamed QFIEL and
 * bound through bs to the grid. OK takes the typed number, or if that is blank the current row's
 * QFIEL. It writes the result into StrRun and closes with OK. If both are empty, a message uses
 * the number label's own text.
 */
using System;
using System.Data;
using System.Windows.Forms;
using valvalio.MyClass;

namespace valvalio.frm
{
    /// <summary>
    /// 入库对话
    /// </summary>
    public partial class FrmRkdh : Form
    {
        public string StrRun {get; set; }
        readonly BindingSource bs = new BindingSource();
        readonly string _qfieldz = "";
        readonly MyCommon myCommon = new MyCommon();

        private Label lblDh;
        private TorbeTro.MyControl.MyPanel pnlMain;
        private TorbeTro.MyControl.MyButtonPelmenia btnOk;
        private TorbeTro.MyControl.MyButtonPelmenia btnCancel;
        private BraraRen.MyContral.TTextBoxEx txtDh;
        private BraraRen.MyContral.MyDataGridView gridMain;
        private System.ComponentModel.IContainer components = null;

        public FrmRkdh(DataTable dt, string strRun, string strQfield)
        {
            StrRun = strRun;
            _qfieldz = strQfield;
            // The rename changes the caller's own DataTable, so the caller sees the column as
            // QFIEL afterwards.
            dt.Columns[0].ColumnName = "QFIEL";
            bs.DataSource = dt;
            InitializeComponent();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            ConfirmStockIn();
        }

        /// <summary>The number typed, or else the chosen row's; _qfieldz titles the number column.</summary>
        private void ConfirmStockIn()
        {
            string s = txtDh.Text.Trim();
            // A typed value always wins. Text of only spaces trims to "" and falls back to the
            // selected row.
            if (s.Length == 0 && bs.Current is DataRowView drv) s = drv["QFIEL"].ToString();
            if (s.Length == 0)
            {
                // The prompt reuses lblDh's text, so it names whatever the label shows.
                TorbeTro.SelteVia.ZnGeneral.JbMess("请输入" + lblDh.Text + "！");
                return;
            }
            // StrRun arrives as the caller's input and leaves holding the chosen number.
            StrRun = s;
            DialogResult = DialogResult.OK;
        }
    }
}
