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
    public partial class FrmLzysBrow : DockContent
    {
        /// <summary>
        /// parDataSource and FormTitle are readonly and fixed for the life of the window.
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
        private readonly FamilyRelationJzybService sqJtgrbzby = new FamilyRelationJzybService();
        /// <summary>
        /// The empty table made here is replaced by the constructor argument, which is kept by
        /// reference and not copied.
        /// </summary>
        private DataTable rinyb = new DataTable();
        private readonly BindingSource bs = new BindingSource();
        private System.ComponentModel.IContainer components = null;

        public FrmLzysBrow(DataTable rinyb, DataRow parDataSource, string aFormTitle)
        {
            // Fields are set before InitializeComponent so designer-triggered handlers see the
            // caller's data.
            FormTitle = aFormTitle;
            this.parDataSource = parDataSource;
            this.rinyb = rinyb;
            InitializeComponent();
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
