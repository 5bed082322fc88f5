/*
 * Shows the nursing records of table HL_HLJLD in a dockable window. The patients whose department
 * contains the department box's text are listed in a tree, and their records are listed in a grid.
 * LoadData rebuilds both views. It reads the patients, refills the tree and keeps the earlier
 * selection, then reads the records of the selected patient, or of every listed patient when none
 * is selected. Adding and editing open Frm护理记录单编辑 and read the list again after a save. Signing
 * stamps the operator and the time on the grid's selected row and writes it back at once.
 */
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
        /// Record rows from the last LoadData; null until the first load, which btnAdd_Click checks
        /// before it creates a row.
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

        private DataTable _dtPatient = new DataTable();

        /// <summary>
        /// Binding source of the grid; each load points it at the new _dt, so the grid follows it.
        /// </summary>
        private readonly BindingSource _bs = new BindingSource();

        /// <summary>
        /// Edit replaces this with the eight marks for the editor's symbol menu each time it opens
        /// a record.
        /// </summary>
        private string[] _vsArray = new string[8];

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Table the records are read from; it is also passed to the editor, which names the row's
        /// table with it before saving.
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
            this.LoadData();
        }

        /// <summary>Fills the tree with the ward's patients (tb_blfzxx1) and the grid with the nursing records of the chosen one (all shown ones if none).</summary>
        private void LoadData()
        {
            // Read before the tree is cleared, so the selection can be restored by matching node
            // tags; null when no node is selected.
            string zyh = this.treeView1.SelectedNode?.Tag?.ToString();
            // Wildcards on both sides; an empty box gives "%%", and isnull turns a missing
            // department into '', so every patient is listed.
            _dtPatient = TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql("select xx_zyh,xx_xm from tb_blfzxx1 where isnull(xx_ks,'') like @ks order by xx_zyh",
                new[] { new SqlParameter("@ks", "%" + this.cboxKs.Text.Trim() + "%") });
            // Unhooked while rebuilding, because setting SelectedNode below raises AfterSelect,
            // whose handler calls LoadData again.
            this.treeView1.AfterSelect -= this.treeView1_AfterSelect;
            this.treeView1.Nodes.Clear();
            foreach (DataRow dr in _dtPatient.Rows)
            {
                TreeNode tn = this.treeView1.Nodes.Add(dr["xx_zyh"] + " " + dr["xx_xm"]);
                tn.Tag = dr["xx_zyh"];
                // When the earlier 住院号 is no longer listed, nothing is selected and the grid falls
                // back to all listed patients.
                if (tn.Tag.ToString() == zyh) this.treeView1.SelectedNode = tn;
            }
            this.treeView1.AfterSelect += this.treeView1_AfterSelect;
            // @zyh is '' when no node is selected, which turns the second condition true for all
            // rows; otherwise only that 住院号 matches. Rows come sorted by 住院号, then by record time.
            _dt = TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql("select * from " + _strTable + " where zyh in (select xx_zyh from tb_blfzxx1 where isnull(xx_ks,'') like @ks) and (@zyh='' or zyh=@zyh) order by zyh,jlsj",
                new[] { new SqlParameter("@ks", "%" + this.cboxKs.Text.Trim() + "%"), new SqlParameter("@zyh", this.treeView1.SelectedNode == null ? "" : zyh) });
            _dt.TableName = _strTable;
            _bs.DataSource = _dt;
            // The column list pairs field names with captions as field:caption entries separated
            // by commas.
            DaldeLin.FrmBl.MyBlClass.ShowGrid(this.c1FlexGrid1, _bs, "zyh:住院号,jlsj:记录时间,lx:类型,tw:体温,mb:脉搏,hx:呼吸,ssy:收缩压,szy:舒张压,xybhd:血氧,rl:入量,cl:出量,ys:意识,nr:病情观察及护理措施,hs:护士,qmsj:签名时间");
        }

        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            this.LoadData();
        }

        /// <summary>A new record of the patient chosen in the tree.</summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // _dt is needed as the source of the new row's columns, so this also refuses before
            // the first load.
            if (this.treeView1.SelectedNode == null || _dt == null)
            {
                ZnGeneral.JbMess("请先选择病人！");
                return;
            }
            // The row stays detached, not added to _dt; the editor treats a detached row as new
            // and inserts it.
            DataRow dr = _dt.NewRow();
            dr["zyh"] = this.treeView1.SelectedNode.Tag;
            this.Edit(dr);
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            DataRow dr = this.c1FlexGrid1.MySelRowEvent();
            if (dr != null) this.Edit(dr);
        }

        /// <summary>The record editor, its symbol button offering the usual marks; the list is read again after a save.</summary>
        private void Edit(DataRow dr)
        {
            _vsArray = new[] { "√", "×", "↑", "↓", "℃", "±", "○", "●" };
            // The dialog is disposed after closing; a cancel leaves the grid as it was.
            using (Frm护理记录单编辑 f = new Frm护理记录单编辑(dr, _strTable, _vsArray))
                if (f.ShowDialog(this) == DialogResult.OK) this.LoadData();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // The selected grid row is removed only when MyDeleteBeforeTrue returns true.
            if (this.c1FlexGrid1.MyDeleteBeforeTrue(1)) this.c1FlexGrid1.MyDeleteDtRow();
        }

        /// <summary>The chosen record is signed by the operator (nurse and time); a signed record stays as it is.</summary>
        private void btnSign_Click(object sender, EventArgs e)
        {
            DataRow dr = this.c1FlexGrid1.MySelRowEvent();
            if (dr == null)
            {
                ZnGeneral.JbMess("请先选择护理记录！");
                return;
            }
            // A set qmsj marks a signed record; the message names the nurse already in hs.
            if (dr["qmsj"] != DBNull.Value)
            {
                ZnGeneral.JbMess("该记录已由" + dr["hs"] + "签名！");
                return;
            }
            // The signer is the logged-in operator, not the nurse typed in the editor, and the
            // time is the local clock.
            dr["hs"] = ZnPublicClass.StrCzy;
            dr["qmsj"] = DateTime.Now;
            // The row is written at once; the bound grid already shows the changed values, so no
            // reload follows.
            TorbeTro.MyDataConnection.RunSqlCommon.RunDataEdit(dr);
            ZnGeneral.JbMess("签名成功！");
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Prints the grid with the window's title.
            ZnGeneral.MyPrint(this.c1FlexGrid1, 1, this.Text);
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // Exports the grid as shown to Excel.
            MyC1GridClass.C1GridToExcel(this.c1FlexGrid1);
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            TorbeTro.SelteVia.ZnGeneral.ShowHelp("400401");
        }
    }
}
