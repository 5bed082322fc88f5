/*
 * A dockable browser of all DeathRegistration rows from SqSwdjb. RunAction serves every action
 * button: add and edit open FrmSqSwdjbEdit with mode add or edit, and delete asks first and then
 * removes the current row by id. In every case except a cancelled editor, the whole list is
 * fetched again and rebound. A grid cell mouse event opens the clicked registration for editing
 * and, on OK, calls RunAction to reload.
 */
namespace ZendaDex.FrmSQ
{
    using BraraRen.MyContral;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;
    using WeifenLuo.WinFormsUI.Docking;
    using valvalio.MyContral;
    using ZendaDex.Logic;
    using valvalio.MyClass;

    public partial class FrmSqSwdjbBrow : DockContent
    {
        private TorbeTro.MyControl.MyPanel panel1;
        private TorbeTro.MyControl.MyPanel panel2;
        private MyDataGridView dataGridView;
        private TorbeTro.MyControl.MyButtonPelmenia button1;
        private TorbeTro.MyControl.MyButtonPelmenia button2;
        private TorbeTro.MyControl.MyButtonPelmenia button3;
        private TorbeTro.MyControl.MyButtonPelmenia button4;
        private TorbeTro.MyControl.MyButtonPelmenia button5;
        private readonly MyCommon common;
        private readonly SqSwdjb logic;
        /// <summary>
        /// An empty table until RunAction first fetches. It is the table handed to every
        /// FrmSqSwdjbEdit.
        /// </summary>
        private DataTable table;
        private readonly BindingSource bindingSource;
        private IContainer components;

        public FrmSqSwdjbBrow()
        {
            this.common = new MyCommon();
            this.logic = new SqSwdjb();
            this.table = new DataTable();
            this.bindingSource = new BindingSource();
            this.InitializeComponent();
        }

        private void ActionButton_Click(object sender, EventArgs e)
        {
            this.RunAction();
        }

        private void DataGridView_CellMouseEvent(object sender, DataGridViewCellMouseEventArgs e)
        {
            this.HandleGridCellMouse(sender, e);
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>The pressed (focused) button: 新增, 修改, 删除; any other lists the registrations again.</summary>
        private void RunAction()
        {
            DataRow dr = bindingSource.Current == null ? null : ((DataRowView)bindingSource.Current).Row;
            // && binds tighter than ||, so add opens the editor without a selection, while edit
            // needs a current row and otherwise just reloads.
            if (ActiveControl == button1 || ActiveControl == button2 && dr != null)
            {
                // The mode string follows the button, and a cancelled editor returns before the
                // reload.
                if (new FrmSqSwdjbEdit(table, ActiveControl == button1 ? null : dr, ActiveControl == button1 ? "add" : "edit").ShowDialog() != DialogResult.OK) return;
            }
            else if (ActiveControl == button3 && dr != null && TorbeTro.SelteVia.ZnGeneral.JbMess("确定删除当前记录吗？", "yesno"))
            {
                // The unboxing cast needs an Int32 in the id column.
                logic.Delete((int)dr["id"]);
            }
            // No filter: every registration is loaded and rebound, which is also what any other
            // focused button triggers.
            table = logic.GetTableAll();
            bindingSource.DataSource = table;
            dataGridView.DataSource = bindingSource;
        }

        private void HandleGridCellMouse(object sender, DataGridViewCellMouseEventArgs e)
        {
            // With the grid holding focus, none of RunAction's button branches match, so it only
            // reloads the list.
            if (e.RowIndex >= 0 && new FrmSqSwdjbEdit(table, ((DataRowView)bindingSource[e.RowIndex]).Row, "edit").ShowDialog() == DialogResult.OK) RunAction();
        }

    }
}
