/*
 * A picker dialog whose grid answers with OK on a double-click of a data row. The double-click
 * handler forwards its arguments to Confirm_Click; the Load handler is empty, and the type given
 * to the constructor is kept in queryType.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using BraraRen.MyContral;
using C1.Win.C1FlexGrid;
using TorbeTro.MyControl;
using WeifenLuo.WinFormsUI.Docking;
using TorbeTro.SelteVia;
using TorbeTro;
using valvalio.MyContral;

namespace ZnCfgl.FrmQuery
{
    public partial class FrmYzcwQuery : Form
    {
        private readonly string queryType;
        private DataTable dataTable;
        private readonly BindingSource bindingSource = new BindingSource();
        private readonly valvalio.MyClass.MyCommon myCommon = new valvalio.MyClass.MyCommon();
        #region 自动设置
        private SplitContainer splitContainer1;
        private TorbeTro.MyControl.MyPanel panel1;
        private TorbeTro.MyControl.MyPanel panel2;
        private Label label1;
        private TorbeTro.MyControl.MyPanel panel3;
        private TorbeTro.MyControl.MyPanel panel4;
        private TorbeTro.MyControl.MyButtonPelmenia button1;
        private TorbeTro.MyControl.MyButtonPelmenia button2;
        private BraraRen.MyContral.MyDataGridView grid1;
        private Panel panel5;
        private IContainer components = null;
        public FrmYzcwQuery(string type)
        {
            queryType = type;
            InitializeComponent();
        }
        #endregion

        private void FrmYzcwQuery_Load(object sender, EventArgs e)
        {
            
        }

        private void Close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void grid1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Forwards the event arguments unchanged so Confirm_Click can see which row was hit.
            Confirm_Click(sender, e);
        }
    
        /// <summary>The row double-clicked is the answer.</summary>
        private void Confirm_Click(object sender, DataGridViewCellEventArgs e)
        {
            // Header rows give RowIndex -1, so they do not close the dialog. Setting DialogResult
            // closes a form shown with ShowDialog.
            if (e.RowIndex >= 0) DialogResult = DialogResult.OK;
        }
}
}
