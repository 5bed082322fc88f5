/*
 * A dockable browser of one person's InspectionService records. LoadData fetches the rows whose
 * sq_sfdm equals the constructor row's sq_sfdm and binds them through bindingSource to the grid.
 * RunAction uses the focused button to open FrmIzzEdit for a new or the current record, or to
 * delete the current one after a prompt, and then reloads. A grid cell event opens the clicked
 * record in FrmIzzEdit and reloads after OK.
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
    using ZendaDex;
    using ZendaDex.Logic;
    using TorbeTro;
    using TorbeTro.SelteVia;
    using valvalio.MyClass;

    public partial class FrmIzzBrow : DockContent
    {
        private readonly MyCommon common;
        private readonly InspectionService service;
        private DataTable table;
        private TorbeTro.MyControl.MyPanel panel1;
        private TorbeTro.MyControl.MyPanel panel2;
        private MyDataGridView dataGridView;
        private TorbeTro.MyControl.MyButtonPelmenia button1;
        private TorbeTro.MyControl.MyButtonPelmenia button2;
        private TorbeTro.MyControl.MyButtonPelmenia button3;
        private TorbeTro.MyControl.MyButtonPelmenia button4;
        private TorbeTro.MyControl.MyButtonPelmenia button5;
        private readonly BindingSource bindingSource;
        /// <summary>
        /// The person's row. Its sq_sfdm filters the list and is given to every FrmIzzEdit, so it
        /// must not be null.
        /// </summary>
        private readonly DataRow row;
        private readonly string mode;
        private IContainer components;

        public FrmIzzBrow(DataTable table, DataRow row, string mode)
        {
            this.common = new MyCommon();
            this.service = new InspectionService();
            this.table = new DataTable();
            this.bindingSource = new BindingSource();
            this.mode = mode;
            this.row = row;
            this.table = table;
            this.InitializeComponent();
        }

        private void ActionButton_Click(object sender, EventArgs e)
        {
            this.RunAction();
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void DataGridView_CellEvent(object sender, DataGridViewCellEventArgs e)
        {
            this.HandleGridCell(sender, e);
        }

        /// <summary>Lists the person's records (sq_sfdm of the row given).</summary>
        private void LoadData(object sender, EventArgs e)
        {
            // Overwrites the table field, so editors opened after the first load get the queried
            // table and not the constructor's one.
            table = service.GetTable(SqBind.Where("sq_sfdm", row["sq_sfdm"]));
            bindingSource.DataSource = table;
            dataGridView.DataSource = bindingSource;
        }

        /// <summary>The pressed (focused) button: 新增, 修改, 删除 or 刷新.</summary>
        private void RunAction()
        {
            DataRow dr = bindingSource.Current == null ? null : ((DataRowView)bindingSource.Current).Row;
            // && binds tighter than ||, so add always opens the editor and edit only with a
            // current row. For example, on an empty list with edit focused, dr is null, nothing
            // opens and the list reloads.
            if (ActiveControl == button1 || ActiveControl == button2 && dr != null)
            {
                // If the editor is cancelled the method returns without a reload, and on OK it
                // falls through to LoadData.
                if (new FrmIzzEdit(table, ActiveControl == button1 ? null : dr, row["sq_sfdm"].ToString(), row, mode).ShowDialog() != DialogResult.OK) return;
            }
            else if (ActiveControl == button3 && dr != null && ZnGeneral.JbMess("确定删除当前记录吗？", "yesno"))
            {
                // Only after the yes/no prompt returns true. The unboxing cast requires an Int32
                // in the id column.
                service.Delete((int)dr["id"]);
            }
            // Reached after an OK from the editor, after a delete or a declined delete, and for
            // any other button. The null arguments are ignored by LoadData.
            LoadData(null, null);
        }

        private void HandleGridCell(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 means the header and is skipped. The clicked line's row opens in the
            // editor, and the list reloads only on OK.
            if (e.RowIndex >= 0 && new FrmIzzEdit(table, ((DataRowView)bindingSource[e.RowIndex]).Row, row["sq_sfdm"].ToString(), row, mode).ShowDialog() == DialogResult.OK)
            {
                LoadData(null, null);
            }
        }

    }
}
