/*
 * A dockable browse window over one database table. The table name, an optional key column and a
 * key value all come from the constructor. A search loads either the whole table or only the rows
 * whose key column equals the key. Those rows go into a binding source that the grid shares. The
 * source is then narrowed by the typed text across every string column. The Find button calls the
 * search handler, so both buttons give the same result.
 */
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
    public partial class FrmEditBrow : DockContent
    {
        private readonly MyCommon myCommon = new MyCommon();
        /// <summary>
        /// The table from the last search; each search replaces it with a fresh load.
        /// </summary>
        private DataTable DtFileList;

        #region 变量
        private readonly string _strBla;
        private readonly string _strKeyId;
        private readonly string _strKey;
        private string[] _strAryAttr;
        private readonly string _strLxrList;
        private readonly string _strClFzr;
        private readonly string _strClztList;
        #endregion

        /// <summary>
        /// The grid and the text query both work on this source, so they see the same rows.
        /// </summary>
        private readonly BindingSource bindingSource = new BindingSource();

        private TorbeTro.MyControl.MyPanel myPanel1;
        private TorbeTro.MyControl.MyButtonPelmenia myButton1;
        private TorbeTro.MyControl.MyButtonPelmenia myButton2;
        private TorbeTro.MyControl.MyButtonPelmenia myButton3;
        private TorbeTro.MyControl.MyButtonPelmenia myButton4;
        private TorbeTro.MyControl.MyButtonPelmenia myButton5;
        private TorbeTro.MyControl.MyButtonPelmenia myButton6;
        private BraraRen.MyContral.MyDataGridView Grid1;
        private System.Windows.Forms.TextBox TxtKey;
        private TorbeTro.MyControl.MyButtonPelmenia myButton7;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private TorbeTro.MyControl.MyButtonPelmenia myButton8;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Label label3;
        private TorbeTro.MyControl.MyPanel myPanel2;
        private valvalio.MyContral.MyDgTree myDgTree1;
        private TorbeTro.MyControl.MyButtonPelmenia myButton9;
        private TorbeTro.MyControl.MyPanel myPanel3;
        private TorbeTro.MyControl.MyPanel myPanel4;
        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// 功能：构造
        /// </summary>
        public FrmEditBrow(string strbla, string strkeyid, string strkey, string strlxrlst, string strclfzr, string strclztlst)
        {
            _strBla = strbla;
            _strKeyId = strkeyid;
            _strKey = strkey;
            _strLxrList = strlxrlst;
            _strClFzr = strclfzr;
            _strClztList = strclztlst;
            InitializeComponent();
        }

        #region 窗口事件
        private void BtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void BtnHelp_Click(object sender, EventArgs e)
        {
            ZnGeneral.GetHelp(41);
        }

        private void BtnFind_Click(object sender, EventArgs e)
        {
            BtnSearch_Click(sender, e);
        }

        /// <summary>The rows of _strBla (of the key _strKeyId=_strKey when given), filtered by the text typed.</summary>
        private void BtnSearch_Click(object sender, EventArgs e)
        {
            // An empty key loads the whole table. Otherwise the key goes in as the @k parameter.
            // For example, key column id and key 5 give "select * from T where id=@k" with @k set
            // to 5.
            DtFileList = TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql("select * from " + _strBla + (_strKey.Length > 0 ? " where " + _strKeyId + "=@k" : ""), new[] { new System.Data.SqlClient.SqlParameter("@k", _strKey) });
            bindingSource.DataSource = DtFileList;
            myCommon.GetGrid(Grid1, bindingSource, _strBla, 1);
            var l = new System.Collections.Generic.List<string>();
            // Only string-typed columns are passed to the text query, so numeric and date columns
            // never match the typed text.
            foreach (DataColumn dc in DtFileList.Columns) if (dc.DataType == typeof(string)) l.Add(dc.ColumnName);
            // The query runs after GetGrid has bound the grid. Because the table is reloaded first
            // on every click, each search starts from all the loaded rows.
            myCommon.BsQuery(TxtKey.Text, l.ToArray(), bindingSource);
        }
        #endregion
    }
}
