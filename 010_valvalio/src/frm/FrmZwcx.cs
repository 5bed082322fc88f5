using System;
using System.Data;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using BraraRen.MyContral;
using TorbeTro;
using TorbeTro.MyControl;
using TorbeTro.SelteVia;
using valvalio.MyClass;
using valvalio.MyContral;

namespace valvalio.frm
{
    public partial class FrmZwcx : DockContent
    {
        /// <summary>
        /// Shared helper instance used by the query handlers.
        /// </summary>
        private readonly MyCommon myCommon = new MyCommon();
        /// <summary>
        /// Readonly tables: the references stay fixed, and refreshing must clear or refill them
        /// rather than replace them.
        /// </summary>
        private readonly DataTable dt1 = new DataTable();
        private readonly DataTable dtzb = new DataTable();
        private DataTable dt3 = new DataTable();
        private DataTable dt3m = new DataTable();

        /// <summary>
        /// Decimal working values; they start at zero until a query sets them.
        /// </summary>
        private decimal _fl;
        private decimal _fl1;

        private BraraRen.MyContral.MyDataGridView Grid1;
        private TorbeTro.MyControl.MyPanel myPanel1;
        private BraraRen.MyContral.MyDataGridView Grid2;
        private valvalio.MyContral.Mydatetime02 mydatetime1;
        private TorbeTro.MyControl.MyPanel myPanel2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// 功能：构造
        /// </summary>
        public FrmZwcx()
        {
            // Query form for ledger entries; the grids and date picker are built here.
            InitializeComponent();
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
