using System;
using System.Data;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using App.Model;

namespace ZendaDex.EditForms
{
    public partial class JtgrkmyymbBrowser : DockContent
    {
        private DataTable _dtList;
        private TorbeTro.MyControl.MyPanel panelTop;
        private TorbeTro.MyControl.MyButtonPelmenia button1;
        private TorbeTro.MyControl.MyButtonPelmenia button2;
        private TorbeTro.MyControl.MyButtonPelmenia button3;
        private TorbeTro.MyControl.MyButtonPelmenia button4;
        private TorbeTro.MyControl.MyButtonPelmenia button5;
        private Label label1;
        private TorbeTro.MyControl.MyPanel panelQuery;
        private TorbeTro.MyControl.MyComboBox coboCxlx;
        private SplitContainer splitContainer1;
        private TextBox txtCxnr;
        private RowMergeView dgSqJtgrkmyymb;
        private readonly valvalio.MyClass.MyCommon _myCommon = new valvalio.MyClass.MyCommon();
        private readonly ZendaDex.Logic.JtgrkmyymbLogic _bll = new ZendaDex.Logic.JtgrkmyymbLogic();
        private readonly BindingSource _bs = new BindingSource();
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Takes no arguments, so the list this browser shows comes from its own queries rather
        /// than from a caller.
        /// </summary>
        public JtgrkmyymbBrowser()
        {
            InitializeComponent();
        }
        #region 函数

        /// <summary>
        /// Query button delegates to Search so the search logic lives in one place.
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            Search();
        }

        /// <summary>
        /// A double-click on a grid cell opens the current row for editing; the sender and
        /// arguments are passed through unchanged.
        /// </summary>
        private void dgSqJtgrkmyymb_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
           EditCurrentRow(sender, e);
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion
    }
}
