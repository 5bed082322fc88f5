namespace TorbeTro.ZnForm
{
    using C1.Win.C1FlexGrid;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Diagnostics;
    using System.Windows.Forms;
    using TorbeTro.MyControl;
    using TorbeTro.MyDataConnection;

    public partial class FrmC1表格选择 : Form
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DataRow runDr;
        private readonly string tableName;
        private readonly DataTable dataTable;
        private MyC1FlexGrid grid;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel statusLabel1;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private ToolStripButton toolStripButton3;
        private ToolStripButton toolStripButton4;
        private ToolStripButton toolStripButton5;
        private readonly BindingSource bindingSource = new BindingSource();
        private IContainer components = null;

        /// <summary>
        /// The table's own name is used as the key when the grid's settings are stored.
        /// </summary>
        public FrmC1表格选择(DataTable table)
        {
            this.dataTable = table;
            // For a table with no name, TableName is an empty string.
            this.tableName = table.TableName;
            this.InitializeComponent();
        }

        /// <summary>
        /// The SQL text itself serves as the table key, and the rows are queried at once, during
        /// construction.
        /// </summary>
        public FrmC1表格选择(string sql)
        {
            this.tableName = sql;
            this.dataTable = MySql.GetDataTable(sql);
            this.InitializeComponent();
        }

        /// <summary>
        /// This is the row the user picked. It stays null if nothing was chosen.
        /// </summary>
        public DataRow RunDr
        {
            get
            {
                return this.runDr;
            }
            set
            {
                this.runDr = value;
            }
        }

        /// <summary>
        /// Focus goes to the grid, so the arrow keys and Enter work straight away.
        /// </summary>
        private void FrmC1表格选择_Shown(object sender, EventArgs e)
        {
            this.grid.Focus();
        }

        static FrmC1表格选择()
        {
            obvozo.Startup();
        }
    }
}
