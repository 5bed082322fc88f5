using BraraRen.MyContral;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using valvalio;
using valvalio.MyClass;
using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Util;
using TorbeTro;
using TorbeTro.SelteVia;
using TorbeTro.MyControl;

namespace DaldeLin.B护理记录
{
    public partial class Frm护理记录单浏览 : DockContent
    {
        /// <summary>
        /// Nursing records for the patient selected in the tree. LoadData refills it.
        /// </summary>
        private DataTable _dt;

        private ToolStripButton btnAdd;

        private ToolStrip toolStrip1;

        private ToolStripButton btnEdit;

        private ToolStripButton btnDelete;

        private ToolStripButton btnRefresh;

        private ToolStripButton btnPrint;

        private ToolStripButton btnClose;

        private TorbeTro.MyControl.MyC1FlexGrid c1FlexGrid1;

        private ToolStripButton btnHelp;

        private TorbeTro.MyControl.MyPanel myPanel1;

        private Label label1;

        private SplitContainer splitContainer1;

        private TorbeTro.MyControl.MyPanel myPanel2;

        private TorbeTro.MyControl.MyPanel myPanel3;

        private TorbeTro.MyControl.MyComboBox cboxKs;

        private Label label2;

        private TreeView treeView1;

        private Panel panel1;

        private ToolStripButton btnExport;

        private ToolStripButton btnSign;

        private readonly MyCommon _myCommon = new MyCommon();

        /// <summary>
        /// Patient list behind the tree. It starts empty so the tree can be built before any ward
        /// is chosen.
        /// </summary>
        private DataTable _dtPatient = new DataTable();

        private readonly BindingSource _bs = new BindingSource();

        /// <summary>
        /// Fixed length of 8. Code that indexes it must stay within 0 to 7.
        /// </summary>
        private string[] _vsArray = new string[8];

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Table of nursing record sheets that this browser reads and edits.
        /// </summary>
        private const string _strTable = "HL_HLJLD";

        public Frm护理记录单浏览()
        {
            this.InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Refresh reloads from the database, which drops any unsaved grid state.
            this.LoadData();
        }

        /// <summary>Fills the tree with the ward's patients (tb_blfzxx1) and the grid with the nursing records of the chosen one (all shown ones if none).</summary>
        private void LoadData()
        {
            string zyh = this.treeView1.SelectedNode?.Tag?.ToString();
            _dtPatient = TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql("select xx_zyh,xx_xm from tb_blfzxx1 where isnull(xx_ks,'') like @ks order by xx_zyh",
                new[] { new SqlParameter("@ks", "%" + this.cboxKs.Text.Trim() + "%") });
            this.treeView1.Nodes.Clear();
            foreach (DataRow dr in _dtPatient.Rows)
            {
                TreeNode tn = this.treeView1.Nodes.Add(dr["xx_zyh"] + " " + dr["xx_xm"]);
                tn.Tag = dr["xx_zyh"];
                if (tn.Tag.ToString() == zyh) this.treeView1.SelectedNode = tn;
            }
            _dt = TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql("select * from " + _strTable + " where zyh in (select xx_zyh from tb_blfzxx1 where isnull(xx_ks,'') like @ks) and (@zyh='' or zyh=@zyh) order by zyh,jlsj",
                new[] { new SqlParameter("@ks", "%" + this.cboxKs.Text.Trim() + "%"), new SqlParameter("@zyh", this.treeView1.SelectedNode == null ? "" : zyh) });
            _dt.TableName = _strTable;
            _bs.DataSource = _dt;
            this.c1FlexGrid1.DataSource = _bs;
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            // The string is the key of this screen's help topic.
            TorbeTro.SelteVia.ZnGeneral.ShowHelp("400401");
        }
    }
}
