/*
 * A pick-a-row dialog. The caller's table and title are kept in fields, and rows are read through
 * the BindingSource bs. The OK button and a double-click on the grid both run ConfirmSelect. That
 * method copies the current row's first column into StrSelect and closes the dialog with OK, and
 * the caller then reads StrSelect.
 */
using System;
using System.Data;
using System.Windows.Forms;
using valvalio.MyClass;

namespace valvalio.frm
{
    public partial class FrmGridSele1 : Form
    {
        readonly DataTable _mDt;
        /// <summary>
        /// 选中的数据
        /// </summary>
        public string StrSelect { get; set; }

        readonly BindingSource bs = new BindingSource();
        readonly string _Title;

        readonly MyCommon myCommon = new MyCommon();

        private TorbeTro.MyControl.MyPanel pnlGrid;
        private BraraRen.MyContral.MyDataGridView gridSelect;
        private TorbeTro.MyControl.MyPanel pnlButtons;
        private TorbeTro.MyControl.MyButtonPelmenia btnOk;
        private TorbeTro.MyControl.MyButtonPelmenia btnCancel;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="mDt"></param>
        /// <param name="sTitle"></param>
        public FrmGridSele1(DataTable mDt, string sTitle)
        {
            _mDt = mDt;
            _Title = sTitle;
            InitializeComponent();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            ConfirmSelect();
        }

        private void gridSelect_DoubleClick(object sender, EventArgs e)
        {
            ConfirmSelect();
        }

        /// <summary>The first column of the chosen row.</summary>
        private void ConfirmSelect()
        {
            // With no current row (an empty table or nothing bound), nothing happens and the
            // dialog stays open.
            if (!(bs.Current is DataRowView drv)) return;
            // Uses column 0 whatever its name; a DBNull cell becomes "" through ToString.
            StrSelect = drv[0].ToString();
            // Setting DialogResult on a modal form closes it.
            DialogResult = DialogResult.OK;
        }
    }
}
