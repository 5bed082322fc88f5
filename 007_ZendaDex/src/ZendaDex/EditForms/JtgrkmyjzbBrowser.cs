using System;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using App.Model;

namespace ZendaDex.EditForms
{
    public partial class JtgrkmyjzbBrowser : DockContent
    {
        private TorbeTro.MyControl.MyPanel panel1;
        private BraraRen.MyContral.MyDataGridView Gv;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private ToolStripButton toolStripButton3;
        private ToolStripDropDownButton toolStripDropDownButton1;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripButton toolStripButton4;
        private readonly valvalio.MyClass.MyCommon _myCommon = new valvalio.MyClass.MyCommon();
        private readonly ZendaDex.Logic.JtgrkmyjzbLogic _bllSetinfo = new ZendaDex.Logic.JtgrkmyjzbLogic();
        /// <summary>
        /// Starts as an empty table rather than null, so binding before the first load shows no
        /// rows instead of failing.
        /// </summary>
        private System.Data.DataTable _dtList = new System.Data.DataTable();
        private readonly System.Windows.Forms.BindingSource _bs = new BindingSource();
        private System.ComponentModel.IContainer components = null;
        public JtgrkmyjzbBrowser()
        {
            InitializeComponent();
        }
        #region 函数

        /// <summary>
        /// Refresh delegates to RefreshData so reload logic is shared with other callers.
        /// </summary>
        private void tsbRefresh_Click(object sender, EventArgs e)
        {
            RefreshData();
        }

        /// <summary>
        /// A double-click on a grid cell hands the click to EditCurrentRow, which edits the row
        /// under the cursor.
        /// </summary>
        private void Gv_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
           EditCurrentRow(sender, e);
        }

        private void tsbClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion
    }
}
