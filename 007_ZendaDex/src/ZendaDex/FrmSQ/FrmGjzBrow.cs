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
    using TorbeTro;
    using TorbeTro.SelteVia;
    using valvalio.MyClass;

    public partial class FrmGjzBrow : DockContent
    {
        private readonly MyCommon common;
        private readonly CorrectionService service;
        private readonly DataRow row;
        private readonly string mode;
        private DataTable table;
        private MyPanel panel1;
        private MyPanel panel2;
        private MyDataGridView dataGridView;
        private MyButtonPelmenia button1;
        private MyButtonPelmenia button2;
        private MyButtonPelmenia button3;
        private MyButtonPelmenia button4;
        private MyButtonPelmenia button5;
        private readonly BindingSource bindingSource;
        private IContainer components;

        /// <summary>
        /// The caller's table replaces the empty one made first, so after construction the field
        /// holds exactly what was passed in, null included.
        /// </summary>
        public FrmGjzBrow(DataTable table, DataRow row, string mode)
        {
            this.common = new MyCommon();
            this.service = new CorrectionService();
            // This is overwritten a few lines below by the table passed in.
            this.table = new DataTable();
            this.bindingSource = new BindingSource();
            this.mode = mode;
            this.row = row;
            this.table = table;
            this.InitializeComponent();
        }

        /// <summary>
        /// Every toolbar button shares this handler, and RunAction works out which one was pressed.
        /// </summary>
        private void ActionButton_Click(object sender, EventArgs e)
        {
            this.RunAction();
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Cell events go through one method, which uses mode and row to decide what to do.
        /// </summary>
        private void DataGridView_CellEvent(object sender, DataGridViewCellEventArgs e)
        {
            this.HandleGridCell(sender, e);
        }
    }
}
