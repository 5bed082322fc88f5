/*
 * Lists and maintains the items of one fee package: the CF_FYTCB rows whose FYID is the
 * upper-cased fee code, shown in dataGridView1 through bindSrcFyinfo. Add opens FrmFyEdit with a
 * new row, clicking a cell's content opens it with the current row, and Delete removes the current
 * row after confirmation. After each of these, LoadFyinfo queries again, so the grid shows what is
 * stored.
 */
using System;
using System.Windows.Forms;

using valvalio.MyClass;
using BraraRen.MyContral;
using System.Data;

namespace ZnCfgl.Forms
{
    public partial class FyTcszForm : System.Windows.Forms.Form
    {
        private readonly string _strFyid;
        private TorbeTro.MyControl.MyPanel myPanel1;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia1;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia2;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia3;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia4;
        private BraraRen.MyContral.MyDataGridView dataGridView1;
        private TorbeTro.MyControl.MyPanel myPanel2;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia5;
        public FyTcszForm(string FyFyidStr)
        {
            // The code is upper-cased once, so the query and every item FrmFyEdit saves use the
            // same FYID.
            _strFyid = FyFyidStr.ToUpper();
            InitializeComponent();
            LoadFyinfo();
        }

        /// <summary>The items of the package (CF_FYTCB rows of its fee code).</summary>
        private void LoadFyinfo()
        {
            // A null result keeps the previous table, so the grid keeps its old rows; before the
            // first load that is the empty initial table.
            dtFyinfo = TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql("select * from CF_FYTCB where FYID = @id order by id",
                new[] { new System.Data.SqlClient.SqlParameter("@id", _strFyid) }) ?? dtFyinfo;
            dtFyinfo.TableName = "CF_FYTCB";
            bindSrcFyinfo.DataSource = dtFyinfo;
            dataGridView1.DataSource = bindSrcFyinfo;
            // Rebuilds the grid's columns on each load: six text columns bound to the named
            // fields.
            Configuration.Models.Cfgl.SetCaptions(dataGridView1, "XMBM:编码,XMMC:项目,DW:单位,SL:数量,DJ:单价,JE:金额");
            Text = "费用套餐设置 - " + _strFyid;
        }

        private void Add_Click(object sender, EventArgs e)
        {
            // The new row is detached from dtFyinfo until FrmFyEdit saves it. The list is reloaded
            // whether or not the dialog saved.
            using (var frm = new FrmFyEdit("add", dtFyinfo.NewRow(), dtFyinfo, _strFyid)) frm.ShowDialog(this);
            LoadFyinfo();
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            // Does nothing when no row is current or when the user does not confirm.
            if (bindSrcFyinfo.Current == null || !TorbeTro.SelteVia.ZnGeneral.JbMess("确定删除该套餐项目吗？", "yesno")) return;
            TorbeTro.MyDataConnection.RunSqlCommon.RunDataDel(((System.Data.DataRowView)bindSrcFyinfo.Current).Row);
            LoadFyinfo();
        }
        
        private readonly MyCommon myCommon1 = new MyCommon();
        /// <summary>
        /// A field initializer, so it already holds an empty table when the constructor calls
        /// LoadFyinfo.
        /// </summary>
        private System.Data.DataTable dtFyinfo = new System.Data.DataTable();
        readonly BindingSource bindSrcFyinfo = new BindingSource();
        private System.ComponentModel.IContainer components = null;

        private void MyButtonPelmenia11_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            FyCodeEditNameClick(sender, e);
        }


    
        /// <summary>Edits the package item of the row clicked.</summary>
        private void FyCodeEditNameClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks have RowIndex -1 and are ignored. The row edited is the binding
            // source's current row.
            if (e.RowIndex < 0 || bindSrcFyinfo.Current == null) return;
            using (var frm = new FrmFyEdit("edit", ((System.Data.DataRowView)bindSrcFyinfo.Current).Row, dtFyinfo, _strFyid)) frm.ShowDialog(this);
            LoadFyinfo();
        }
}
}
