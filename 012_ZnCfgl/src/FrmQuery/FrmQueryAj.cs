using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data.OleDb;
using BraraRen.MyContral;
using C1.Win.C1FlexGrid;
using TorbeTro.MyControl;
using WeifenLuo.WinFormsUI.Docking;
using TorbeTro.SelteVia;
using TorbeTro;
using valvalio.MyContral;

namespace ZnCfgl.FrmQuery
{
    public partial class FrmQueryAj : DockContent
    {
        private DataTable dataTable1;
        private DataTable dataTable2;
        private DataTable dataTable3;
        private DataTable dataTable4;

        private readonly valvalio.MyClass.MyCommon myCommon = new valvalio.MyClass.MyCommon();
        private readonly BindingSource bindingSource1 = new BindingSource();
        private readonly BindingSource bindingSource2 = new BindingSource();
        private readonly BindingSource bindingSource3 = new BindingSource();
        /// <summary>
        /// Not readonly, unlike the three binding sources above, so it can be replaced after
        /// construction.
        /// </summary>
        private BindingSource bindingSource4 = new BindingSource();
        #region 自动设置
        private TorbeTro.MyControl.MyPanel panel1;
        private TorbeTro.MyControl.MyButtonPelmenia button1;
        private TorbeTro.MyControl.MyButtonPelmenia button2;
        private TorbeTro.MyControl.MyButtonPelmenia button3;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem menuItem1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem menuItem2;
        private TorbeTro.MyControl.MyPanel panel2;
        private RowMergeView mergeView1;
        private Mydatetime05 dateRange1;
        private TorbeTro.MyControl.MyPanel panel3;
        private MyTabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private RowMergeView mergeView2;
        private TorbeTro.MyControl.MyPanel panel4;
        private Label label1;
        private TabPage tabPage3;
        private RowMergeView mergeView3;
        private TabPage tabPage4;
        private ToolStripMenuItem menuItem3;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem menuItem4;
        private BraraRen.MyContral.MyDataGridView grid1;
        private IContainer components = null;
        /// <summary>
        /// This form takes no type argument, unlike the other query forms.
        /// </summary>
        public FrmQueryAj()
		{

            InitializeComponent();
		}
        #endregion

        /// <summary>
        /// Closes the form; as a DockContent this also removes it from its dock panel.
        /// </summary>
        private void Close_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
