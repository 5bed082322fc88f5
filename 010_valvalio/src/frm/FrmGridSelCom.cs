/*
 * A modal pick-list that works like a combo drop-down. The caller passes a table, a title, column
 * names and an optional control to fill. OK and double-click both run Xz. Xz stores the current
 * row in RunDr, writes the row's value from the first named column into the control, and closes
 * the dialog with OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BraraRen.MyContral;
using TorbeTro.MyControl;
using TorbeTro.SelteVia;
using valvalio.MyClass;

namespace valvalio.frm
{
    public partial class FrmGridSelCom : Form
    {
        private string[] arrFndj;
        private DataRow rowRun;
        private readonly string[] _sprName;
        /// <summary>
        /// The control that receives the chosen value. When it is null, only RunDr is set.
        /// </summary>
        private readonly Control _boxCt = null;
        private readonly BindingSource bindingSource = new BindingSource();
        private readonly DataTable dt = new DataTable();
        private readonly MyCommon myCommon = new MyCommon();

        private BraraRen.MyContral.MyDataGridView Grid1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtD0;
        private TorbeTro.MyControl.MyButtonPelmenia myButton1;
        private TorbeTro.MyControl.MyButtonPelmenia myButton2;
        private TorbeTro.MyControl.MyButtonPelmenia myButton3;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private TorbeTro.MyControl.MyPanel myPanel1;
        private System.ComponentModel.IContainer components = null;

        public DataRow RunDr
        {
            get => rowRun;
            set => rowRun = value;
        }

        /// <summary>
        /// 功能：构造
        /// </summary>
        public FrmGridSelCom(DataTable dtp, string s, string[] strName, Control c)
        {
            dt = dtp;
            _sprName = strName;
            _boxCt = c;
            InitializeComponent();
            // The title is set after InitializeComponent, so the caller's text overrides the
            // designer caption.
            Text = s;
        }

        private void BtnOk_Click(object sender, EventArgs e)
        {
            Xz();
        }

        /// <summary>
        /// 功能：鼠标双击选择
        /// </summary>
        private void Grid1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            Xz();
        }

        private void FrmGridSelCom_Shown(object sender, EventArgs e)
        {
            txtD0.Focus();
        }

        /// <summary>The chosen row; its first shown column goes into the control.</summary>
        private void Xz()
        {
            // With no current row, no row is stored, no text is written and the dialog stays open.
            if (!(bindingSource.Current is DataRowView drv)) return;
            RunDr = drv.Row;
            // _sprName[0] names the column to copy; for example, {"mc","dm"} writes the row's mc
            // value. The array needs at least one entry, and that column must exist in the row.
            if (_boxCt != null) _boxCt.Text = drv[_sprName[0]].ToString();
            DialogResult = DialogResult.OK;
        }
    }
}
