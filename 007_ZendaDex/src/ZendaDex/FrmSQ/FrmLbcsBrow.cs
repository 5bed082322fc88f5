using System;
using System.Data;
using System.Windows.Forms;
using BraraRen.MyContral;
using WeifenLuo.WinFormsUI.Docking;
using valvalio.MyClass;
using ZendaDex.Logic;
using valvalio.MyContral;

namespace ZendaDex.FrmSQ
{
    public partial class FrmLbcsBrow : DockContent
    {
        /// <summary>
        /// Readonly: the parent row and title cannot change once the window exists.
        /// </summary>
        private readonly DataRow parDataSource;
        private readonly string FormTitle;
        private BraraRen.MyContral.MyPanel myPanel1;
        private BraraRen.MyContral.MyPanel myPanel2;
        private BraraRen.MyContral.MyDataGridView myGrid;
        private valvalio.MyContral.MyButtonPelmenia myButtonPelmenia1;
        private valvalio.MyContral.MyButtonPelmenia myButtonPelmenia2;
        private valvalio.MyContral.MyButtonPelmenia myButtonPelmenia3;
        private valvalio.MyContral.MyButtonPelmenia myButtonPelmenia4;
        private valvalio.MyContral.MyButtonPelmenia myButtonPelmenia5;
        private readonly MyCommon mc = new MyCommon();
        /// <summary>
        /// Built with the window, so its repository is taken from the factory per window, not
        /// shared between windows.
        /// </summary>
        private readonly FamilyRelationHbcbService sqJtgrhbcb = new FamilyRelationHbcbService();
        /// <summary>
        /// The empty table made here is replaced in the constructor by the caller's table, kept by
        /// reference.
        /// </summary>
        private DataTable rinyb = new DataTable();
        private readonly BindingSource bs = new BindingSource();
        private System.ComponentModel.IContainer components = null;

        public FrmLbcsBrow(DataTable rinyb, DataRow parDataSource, string aFormTitle)
        {
            // Fields are set before InitializeComponent so designer-triggered handlers see them.
            FormTitle = aFormTitle;
            this.parDataSource = parDataSource;
            this.rinyb = rinyb;
            InitializeComponent();
        }

        /// <summary>
        /// Refresh goes through RefreshData, the same path any other reload uses.
        /// </summary>
        private void Event_ButtonPelmenia_btnRefresh(object sender, EventArgs e)
        {
            RefreshData();
        }

        /// <summary>
        /// The grid event is passed on unchanged to TableRowEdit.
        /// </summary>
        private void Event_myGrid_CellContentDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            TableRowEdit(sender, e);
        }

        private void Event_ButtonPelmenia_btnOk(object sender, EventArgs e)
        {
            Close();
        }

    }
}
