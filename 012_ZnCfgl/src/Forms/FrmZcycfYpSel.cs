/*
 * Lists every drug in yp_ypxxb with a leading tick column, and collects the names of the ticked
 * drugs into StrYpxm, closing with OK. With nothing ticked, the dialog shows a message and stays
 * open.
 */
using Configuration.Models;
using TorbeTro;
using TorbeTro.SelteVia;
using valvalio.MyClass;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace ZnCfgl.Forms
{
    public partial class FrmZcycfYpSel : Form
    {
        DataTable _ykYp;
        string[] _ypxmList;

        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private TorbeTro.MyControl.MyC1FlexGrid flexGrid1;

        readonly BindingSource _bData = new BindingSource();
        private IContainer components = null;

        public FrmZcycfYpSel()
        {
            InitializeComponent();
            _ykYp = TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql("select ypmc, gg, xdw, lsj from yp_ypxxb order by ypmc") ?? new DataTable();
            // The new column is moved to the front, and each row is set to false because a newly
            // added column leaves existing rows DBNull.
            _ykYp.Columns.Add("xz", typeof(bool)).SetOrdinal(0);
            foreach (DataRow dr in _ykYp.Rows) dr["xz"] = false;
            // Every column except xz is read-only, so the tick is the only editable cell.
            foreach (DataColumn dc in _ykYp.Columns) dc.ReadOnly = dc.ColumnName != "xz";
            _bData.DataSource = _ykYp;
            flexGrid1.DataSource = _bData;
            Cfgl.SetCaptions(flexGrid1, "xz:选择,ypmc:药品名称,gg:规格,xdw:单位,lsj:单价");
        }

        /// <summary>The names of the drugs ticked become StrYpxm.</summary>
        private void Ok_Click(object sender, System.EventArgs e)
        {
            // EndEdit commits a pending cell edit so the last tick is included.
            _bData.EndEdit();
            // The names are taken in table order, that is by ypmc.
            _ypxmList = System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Select(_ykYp.Select("xz = true"), r => r["ypmc"].ToString()));
            if (_ypxmList.Length == 0) { ZnGeneral.JbMess("请勾选中成药！"); return; }
            StrYpxm = _ypxmList;
            DialogResult = DialogResult.OK;
        }

        public string[] StrYpxm { get; set; }
    }
}
