/*
 * A modal pick-list. The caller passes a table, a title, a key and arrays of column names and
 * fields. The user chooses a row with OK or by double-clicking it. Both paths call Xz, which
 * copies the binding source's current row into RunDr and closes the dialog with OK. The caller
 * should therefore read RunDr only after ShowDialog has returned OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using valvalio.MyClass;

namespace valvalio.frm
{
    public partial class FrmGridSelAll : Form
    {
        private readonly int _i;
        private readonly string _strKey;
        private readonly string[] _sprName;
        private readonly string[] _sprField;
        private readonly BindingSource bindingSource = new BindingSource();
        private readonly DataTable dt = new DataTable();
        private readonly string _strTitle = "";
        private readonly MyCommon myCommon = new MyCommon();

        private BraraRen.MyContral.MyDataGridView Grid1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtD0;
        private TorbeTro.MyControl.MyButtonPelmenia myButton1;
        private TorbeTro.MyControl.MyButtonPelmenia myButton2;
        private TorbeTro.MyControl.MyButtonPelmenia myButton3;
        private TorbeTro.MyControl.MyButtonPelmenia myButton4;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private TorbeTro.MyControl.MyPanel myPanel1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The chosen row. It is left unset when the dialog closes without a choice.
        /// </summary>
        public DataRow RunDr { get; set; }

        /// <summary>
        /// 功能：构造
        /// </summary>
        public FrmGridSelAll(DataTable dtp, string s, int i, string strKey, string[] strName, string[] strField)
        {
            // The caller's table replaces the empty default. It is the same object, not a copy, so
            // the caller and this dialog share its rows.
            dt = dtp;
            _strTitle = s;
            _i = i;
            _strKey = strKey;
            _sprName = strName;
            _sprField = strField;
            InitializeComponent();
        }

        private void BtnOk_Click(object sender, EventArgs e)
        {
            Xz();
        }

        private void Grid1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            Xz();
        }

        private void FrmGridSelAll_Shown(object sender, EventArgs e)
        {
            txtD0.Focus();
        }

        private void Xz()
        {
            // With no current row (an empty grid, or a filter that matches nothing), nothing is
            // chosen and the dialog stays open.
            if (!(bindingSource.Current is DataRowView drv)) return;
            RunDr = drv.Row;
            DialogResult = DialogResult.OK;
        }
    }
}
