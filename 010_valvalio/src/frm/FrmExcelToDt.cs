using System.Data;
using System.Windows.Forms;

namespace valvalio.frm
{
    public partial class FrmExcelToDt : Form
    {

        #region 内部变量
        /// <summary>
        /// Excel表数据
        /// </summary>
        private DataTable _mDt;
        /// <summary>
        /// 数据库表列表
        /// </summary>
        private readonly DataTable _mDtBase;
        /// <summary>
        /// 数据库表数据
        /// </summary>
        private DataTable _mDtBasez;
        /// <summary>
        /// 表名
        /// </summary>
        private string TableName;
        /// <summary>
        /// 编号
        /// </summary>
        private readonly string BH = "";

        private DataGridView gridData;
        private TextBox txtFile;
        private TorbeTro.MyControl.MyButtonPelmenia btnBrowse;
        private Label lblFile;
        private TorbeTro.MyControl.MyComboBox cboTable;
        private Label lblTable;
        private TorbeTro.MyControl.MyButtonPelmenia btnExit;
        private TorbeTro.MyControl.MyButtonPelmenia btnSaveAs;
        private TorbeTro.MyControl.MyPanel pnlTop;
        private TorbeTro.MyControl.MyPanel pnlBottom;
        private TorbeTro.MyControl.MyButtonPelmenia btnSave;
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="mDtBase"></param>
        /// <param name="Bh"></param>
        public FrmExcelToDt(DataTable mDtBase,string Bh)
        {
            // The table list is held by reference, so later changes by the caller show up here.
            _mDtBase = mDtBase;
            // The code number is fixed for the form's life.
            BH = Bh;
            InitializeComponent();
        }

        #endregion

        #region 内部方法

        /// <summary>
        /// 数据验证
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridData_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

        /// <summary>The tables to import into: first column of the list.</summary>
        private void FrmExcelToDt_Load(object sender, System.EventArgs e)
        {
            foreach (DataRow dr in _mDtBase.Rows) cboTable.Items.Add(dr[0].ToString());
            if (cboTable.Items.Count > 0) cboTable.SelectedIndex = 0;
        }

        /// <summary>Reads the file (text saved from Excel, comma or tab separated, first line the column names).</summary>
        private void btnBrowse_Click(object sender, System.EventArgs e)
        {
            using (var f = new OpenFileDialog { Filter = "Excel文本文件|*.csv;*.txt|所有文件|*.*" })
            {
                if (f.ShowDialog() != DialogResult.OK) return;
                txtFile.Text = f.FileName;
            }
            TorbeTro.MyDataConnection.MySql.StringToDataTable(txtFile.Text, ref _mDt, true, null);
            ShowRows();
        }

        /// <summary>The file's rows in the columns of the chosen table; BH fills its bh column.</summary>
        private void ShowRows()
        {
            TableName = cboTable.Text;
            if (_mDt == null || TableName.Length == 0) return;
            _mDtBasez = TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql("select * from " + TableName + " where 1=0");
            _mDtBasez.TableName = TableName;
            TorbeTro.MyDataConnection.MySql.DtCopyDt(_mDt, ref _mDtBasez, true);
            if (_mDtBasez.Columns.Contains("bh")) foreach (DataRow dr in _mDtBasez.Rows) dr["bh"] = BH;
            gridData.DataSource = _mDtBasez;
        }

        private void btnSave_Click(object sender, System.EventArgs e)
        {
            if (_mDtBasez == null || _mDtBasez.Rows.Count == 0) return;
            foreach (DataRow dr in _mDtBasez.Rows) TorbeTro.MyDataConnection.RunSqlCommon.RunDataAdd(dr);
            _mDtBasez.AcceptChanges();
            TorbeTro.SelteVia.ZnGeneral.JbMess("导入 " + _mDtBasez.Rows.Count + " 条记录！");
        }

        /// <summary>Saves the shown rows as a comma-separated file.</summary>
        private void btnSaveAs_Click(object sender, System.EventArgs e)
        {
            if (_mDtBasez == null) return;
            using (var f = new SaveFileDialog { Filter = "CSV|*.csv" })
            {
                if (f.ShowDialog() != DialogResult.OK) return;
                var lines = new System.Collections.Generic.List<string> { string.Join(",", System.Linq.Enumerable.Select(System.Linq.Enumerable.Cast<DataColumn>(_mDtBasez.Columns), c => c.ColumnName)) };
                foreach (DataRow dr in _mDtBasez.Rows) lines.Add(string.Join(",", dr.ItemArray));
                System.IO.File.WriteAllLines(f.FileName, lines.ToArray(), System.Text.Encoding.UTF8);
            }
        }
        #endregion
    }
}
