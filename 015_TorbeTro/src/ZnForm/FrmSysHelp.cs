/*
 * A help viewer and editor. Topics are read from a table (SY_SYSHELP unless another is passed)
 * into a tree, and each node carries its DataRow in Tag. Selecting a node loads the topic's NR
 * content into the C1Editor. The radio buttons switch the editor between preview, design and
 * source modes. Saving writes the editor's document XML back into NR and stores the row with
 * RunDataEdit. The constructors set the table, CxTable and TypeHelp; only TypeHelp "F" narrows the
 * topics to the menu named in 菜单名称.
 */
using System;
using System.Windows.Forms;
using C1.Win.C1Editor;
using TorbeTro.SelteVia;
using System.Data;
using WeifenLuo.WinFormsUI.Docking;

namespace TorbeTro.ZnForm
{
    public partial class FrmSysHelp : Form
    {
        readonly String StrTable;
        readonly string CxTable;
        readonly string TypeHelp;
        readonly string 菜单名称;
        DataRow Dr;
        DataTable DtTable;
        private SplitContainer splitContainer1;
        private TreeView treeView1;
        private C1.Win.C1Editor.C1Editor c1Editor1;
        private ImageList imageList1;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private ToolStripLabel toolStripLabel1;
        private Panel panel1;
        private RadioButton radioButton1;
        private RadioButton radioButton2;
        private RadioButton radioButton3;
        private ToolStripButton toolStripButton2;
        readonly String StrCssPath = System.Windows.Forms.Application.StartupPath + "\\HELP\\HELP.CSS";
        /// <summary>
        /// Loaded into the editor on load when the file exists, before any topic is shown.
        /// </summary>
        String StrXmlPath = System.Windows.Forms.Application.StartupPath + "\\HELP\\HELP.XML";
        private System.ComponentModel.IContainer components = null;

        #region "系统自动"
        public FrmSysHelp()
        {
            this.StrTable = "SY_SYSHELP";
            this.CxTable = "";
            this.TypeHelp = "T";
            this.InitializeComponent();
        }

        public FrmSysHelp(String _TypeHelp)
        {
            this.StrTable = "SY_SYSHELP";
            this.CxTable = "";
            this.TypeHelp = _TypeHelp;
            this.InitializeComponent();
        }

        /// <summary>
        /// This constructor always sets TypeHelp to "F" and uses its second argument as the menu
        /// name, so only that menu's topics are listed.
        /// </summary>
        public FrmSysHelp(String _CxTable, String _TypeHelp)
        {
            this.StrTable = "SY_SYSHELP";
            this.CxTable = _CxTable;
            this.TypeHelp = "F";
            this.菜单名称 = _TypeHelp;
            this.InitializeComponent();
        }

        /// <summary>
        /// strTable is put straight into the SQL text of the load query.
        /// </summary>
        public FrmSysHelp(String strTable, String cxTable, String _TypeHelp)
        {
            this.StrTable = strTable;
            this.CxTable = cxTable;
            this.TypeHelp = _TypeHelp;
            this.InitializeComponent();
        }
        #endregion

        /// <summary>Lists the help topics (TypeHelp "F": those of the menu); HELP.XML is the page shown first.</summary>
        private void FrmSysHelp_Load(object sender, EventArgs e)
        {
            // For TypeHelp "F" with 菜单名称 "X" the query is "select * from SY_SYSHELP where MC=@mc
            // order by BM", with @mc = "X". The @mc parameter is always passed, even without the
            // condition, and a null 菜单名称 becomes "".
            DtTable = TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql("select * from " + StrTable + (TypeHelp == "F" ? " where MC=@mc" : "") + " order by BM",
                new[] { new System.Data.SqlClient.SqlParameter("@mc", (object)菜单名称 ?? "") });
            if (System.IO.File.Exists(StrXmlPath)) c1Editor1.LoadXml(StrXmlPath);
            // With no table the tree stays empty and the HELP.XML page remains.
            if (DtTable == null) return;
            // Node text is BM and MC joined by a space.
            foreach (DataRow dr in DtTable.Rows) treeView1.Nodes.Add(new TreeNode(dr["BM"] + " " + dr["MC"]) { Tag = dr });
            // Setting SelectedNode fires AfterSelect, so the first topic replaces the HELP.XML
            // page.
            if (treeView1.Nodes.Count > 0) treeView1.SelectedNode = treeView1.Nodes[0];
        }

        private void TreeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            Dr = (DataRow)e.Node.Tag;
            toolStripLabel1.Text = Dr["MC"].ToString();
            // When NR cannot be loaded as XML, LoadXml returns false and NR is shown as plain text
            // instead.
            if (!c1Editor1.LoadXml(Dr["NR"].ToString(), null)) c1Editor1.Text = Dr["NR"].ToString();
        }

        private void Mode_CheckedChanged(object sender, EventArgs e)
        {
            // Design when radioButton2 is checked, source when radioButton3 is checked, and
            // preview otherwise.
            c1Editor1.Mode = radioButton2.Checked ? EditorMode.Design : radioButton3.Checked ? EditorMode.Source : EditorMode.Preview;
        }

        /// <summary>Writes the page shown back to its topic.</summary>
        private void BtnSave_Click(object sender, EventArgs e)
        {
            // With no topic selected there is no row to write to, so nothing is saved.
            if (Dr == null) return;
            Dr["NR"] = c1Editor1.Document.OuterXml;
            TorbeTro.MyDataConnection.RunSqlCommon.RunDataEdit(Dr);
            ZnGeneral.JbMess("保存成功！");
        }
    }
}
