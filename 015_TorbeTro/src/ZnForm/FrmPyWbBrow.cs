/*
 * A dockable browser for the SY_PYWB table. On load it reads the table into DtTable, binds it
 * through myBinding and lets MyC1GridClass.GetC1FlexGrid lay out the grid. New and Edit open
 * FrmPyWbEdit modally. New passes "NEW" with a fresh row of DtTable, and Edit passes "UPD" with
 * the grid's selected row.
 */
using System;
using System.Data;
using System.Windows.Forms;

using TorbeTro.MyControl;
using WeifenLuo.WinFormsUI.Docking;

namespace TorbeTro.ZnForm
{
    public partial class FrmPyWbBrow : DockContent
    {
        private DataTable DtTable;
        private readonly BindingSource myBinding = new BindingSource();
        private const String StrTableName = "SY_PYWB";
        private MyPanel panel1;
        private MyPanel panel3;

        private MyC1FlexGrid my_Grd;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton UndoToolStripButton;
        private System.Windows.Forms.ToolStripButton NewToolStripButton;
        private System.Windows.Forms.ToolStripButton EditToolStripButton;
        private System.Windows.Forms.ToolStripButton DelToolStripButton;
        private MyQuery my_Qry;
        private System.Windows.Forms.ToolStripButton ClosetoolStripButton;
        private System.ComponentModel.IContainer components = null;

        public FrmPyWbBrow()
        {
            this.InitializeComponent();
        }

        private void FrmPyWbBrow_Load(object sender, EventArgs e)
        {
            // DtTable must be loaded here before New or Edit is clicked, since both pass it on and
            // New calls NewRow on it.
            DtTable = TorbeTro.MyDataConnection.MySql.GetDataTable("*", StrTableName, "", "PY");
            myBinding.DataSource = DtTable;
            TorbeTro.SelteVia.MyC1GridClass.GetC1FlexGrid(my_Grd, myBinding, StrTableName);
        }

        private void NewToolStripButton_Click(object sender, EventArgs e)
        {
            // NewRow gives a detached row with the table's columns; it is not added to DtTable
            // here, so saving it is left to the dialog. The using block disposes the dialog once
            // ShowDialog returns.
            using (FrmPyWbEdit f = new FrmPyWbEdit("NEW", DtTable.NewRow(), DtTable)) f.ShowDialog(this);
        }

        private void EditToolStripButton_Click(object sender, EventArgs e)
        {
            // With no selected row MySelRowEvent gives null and no dialog opens.
            DataRow dr = my_Grd.MySelRowEvent();
            if (dr != null) using (FrmPyWbEdit f = new FrmPyWbEdit("UPD", dr, DtTable)) f.ShowDialog(this);
        }

        private void ClosetoolStripButton_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
    }
}
