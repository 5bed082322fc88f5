/*
 * Dockable template manager with a tree beside a rich-text editor (myWord1). Level 0 of the tree
 * holds types, level 1 categories (TB_KBTYPE rows) and level 2 templates (TB_BLMB rows), and each
 * category and template node carries its DataRow as Tag. LoadTree reads the categories and lets
 * MyBlClass.FillTree build the first two levels, then hangs each template under its category by
 * kbid. Add, edit and delete act by the level of the selected node, open FrmMbLbEdit or FrmEditMc,
 * save, and rebuild the tree. Selecting a template loads its nr text as RTF into the editor, and
 * button1 writes the editor's RTF back into that template.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using TorbeTro;
using TorbeTro.MyControl;
using BraraRen.MyContral;
using TorbeTro.SelteVia;
using System.Data.SqlClient;
using C1.Win.C1FlexGrid.Util;
using valvalio.MyWords;
using valvalio.MyClass;
using WeifenLuo.WinFormsUI.Docking;

namespace DaldeLin.FrmBl
{
    public partial class FrmMbMain : DockContent
    {
        /// <summary>
        /// Category table from MyBlClass.GetKbType; FrmMbLbEdit uses it for types, numbers and new
        /// rows.
        /// </summary>
        private DataTable _dt;

        /// <summary>The templates (TB_BLMB) under the categories.</summary>
        private DataTable _dtMb;

        private readonly MyCommon _myCommon = new MyCommon();

        private ToolStrip toolStrip1;

        private ToolStripButton btnAdd;

        private ToolStripButton btnEdit;

        private ToolStripButton btnDelete;

        private ToolStripButton btnRefresh;

        private ToolStripButton btnClose;

        private SplitContainer splitContainer1;

        private TreeView treeView1;

        private TorbeTro.MyControl.MyPanel myPanel1;

        private Label label1;

        private TorbeTro.MyControl.MyPanel myPanel2;

        private Label label2;

        private Button button1;

        private ToolStripButton btnHelp;

        private valvalio.MyWords.MyWord myWord1;

        private ImageList imageList1;

        private System.ComponentModel.IContainer components = null;

        public FrmMbMain()
        {
            this.InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            this.LoadTree();
        }

        /// <summary>Types, their categories (TB_KBTYPE) and under each category its templates (TB_BLMB).</summary>
        private void LoadTree()
        {
            _dt = MyBlClass.GetKbType();
            MyBlClass.FillTree(this.treeView1, _dt);
            // Every template is read at once and handed out to the categories below.
            _dtMb = TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql("select * from TB_BLMB order by kbid,xh");
            foreach (TreeNode tn in this.treeView1.Nodes)
                foreach (TreeNode lb in tn.Nodes)
                    foreach (DataRow dr in _dtMb.Select("kbid=" + ((DataRow)lb.Tag)["id"])) lb.Nodes.Add(dr["mc"].ToString()).Tag = dr;
            // Rebuilding drops the selection, so the editor is emptied too.
            this.ShowTemplate(null);
        }

        /// <summary>On a category: a new template of it (name and number in FrmEditMc); else a new category of the chosen type (FrmMbLbEdit).</summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            TreeNode tn = this.treeView1.SelectedNode;
            // A level 1 node is a category, so a template is added under it; the proposed number
            // is the child count plus one, so 3 templates give 4.
            if (tn != null && tn.Level == 1)
            {
                using (FrmEditMc f = new FrmEditMc("", tn.Nodes.Count + 1))
                {
                    if (f.ShowDialog(this) != DialogResult.OK) return;
                    DataRow dr = _dtMb.NewRow();
                    dr["kbid"] = ((DataRow)tn.Tag)["id"];
                    dr["mc"] = f._runMC;
                    dr["xh"] = f._runXh;
                    // A new template starts with empty text; its content is written later with
                    // button1.
                    dr["nr"] = "";
                    MyBlClass.Save(dr, true);
                }
            }
            else
                using (FrmMbLbEdit f = new FrmMbLbEdit(_dt, null, tn == null ? "住院" : tn.Level == 0 ? tn.Text : tn.Parent.Parent.Text))
                    if (f.ShowDialog(this) != DialogResult.OK) return;
            // Rebuilt only after a save; a cancel returns early.
            this.LoadTree();
        }

        /// <summary>A category in FrmMbLbEdit, a template's name and number in FrmEditMc.</summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            TreeNode tn = this.treeView1.SelectedNode;
            // Type nodes have no row behind them, so there is nothing to edit.
            if (tn == null || tn.Level == 0) return;
            DataRow dr = (DataRow)tn.Tag;
            if (tn.Level == 1)
                using (FrmMbLbEdit f = new FrmMbLbEdit(_dt, dr, dr["lx"].ToString()))
                {
                    if (f.ShowDialog(this) != DialogResult.OK) return;
                }
            else
                using (FrmEditMc f = new FrmEditMc(dr["mc"].ToString(), ZnGeneral.GetValueInt(dr["xh"])))
                {
                    if (f.ShowDialog(this) != DialogResult.OK) return;
                    dr["mc"] = f._runMC;
                    dr["xh"] = f._runXh;
                    // The template row is saved here, because FrmEditMc only returns the values.
                    MyBlClass.Save(dr, false);
                }
            this.LoadTree();
        }

        /// <summary>Deletes the chosen template, or the chosen category with its templates.</summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            TreeNode tn = this.treeView1.SelectedNode;
            // Type nodes cannot be deleted; JbMess with "yesno" asks first and returns whether the
            // user agreed.
            if (tn == null || tn.Level == 0 || !ZnGeneral.JbMess("确定要删除" + tn.Text + "吗？", "yesno")) return;
            DataRow dr = (DataRow)tn.Tag;
            // For a category, its templates are deleted by kbid first; then the selected row
            // itself is deleted.
            if (tn.Level == 1) TorbeTro.MyDataConnection.RunSqlCommon.RunDataDel("TB_BLMB", "kbid", dr["id"].ToString());
            TorbeTro.MyDataConnection.RunSqlCommon.RunDataDel(dr);
            this.LoadTree();
        }

        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Only template nodes show text; selecting a type or a category empties the editor.
            this.ShowTemplate(e.Node.Level == 2 ? (DataRow)e.Node.Tag : null);
        }

        /// <summary>The template's text in the editor (empty when no template is chosen).</summary>
        private void ShowTemplate(DataRow dr)
        {
            this.label2.Text = dr == null ? "" : dr["mc"].ToString();
            this.myWord1.textControl1.Load(dr == null ? "" : dr["nr"].ToString(), TXTextControl.StringStreamType.RichTextFormat);
        }

        /// <summary>Saves the editor's text as the chosen template's.</summary>
        private void button1_Click(object sender, EventArgs e)
        {
            TreeNode tn = this.treeView1.SelectedNode;
            if (tn == null || tn.Level != 2)
            {
                ZnGeneral.JbMess("请先选择模板！");
                return;
            }
            // The editor's whole content is taken as RTF and replaces the template's nr.
            this.myWord1.textControl1.Save(out string nr, TXTextControl.StringStreamType.RichTextFormat);
            DataRow dr = (DataRow)tn.Tag;
            dr["nr"] = nr;
            MyBlClass.Save(dr, false);
            ZnGeneral.JbMess("模板已保存！");
        }

        private void FrmMbMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The editor is disposed explicitly when the window closes.
            this.myWord1.Dispose();
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            TorbeTro.SelteVia.ZnGeneral.ShowHelp("350602");
        }
    }
}
