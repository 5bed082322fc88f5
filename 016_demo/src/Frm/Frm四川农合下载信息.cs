/*
 * Lets the user pick one of three categories, loads that category's local table into the grid,
 * downloads that category's rows through _mi into the same DataTable, and can then replace the
 * local table's contents with the downloaded rows while showing progress. _dtGZ_DIICTJBXX is
 * shared by all steps: SetGrid replaces it, a download clears and refills it, and an update reads
 * it, so SetGrid must run before a download.
 */
using System;
using System.Data;
using System.Windows.Forms;
using TorbeTro.MyDataConnection;
using TorbeTro.SelteVia;
using demo.Class;

namespace demo.Frm
{
    public partial class Frm四川农合下载信息 : Form
    {
        #region 字段及构造函数

        readonly MyScNh _mi = new MyScNh();
        // ReSharper disable once InconsistentNaming
        readonly BindingSource _bsGZ_DIICTJBXX = new BindingSource();
        private DataTable _dtGZ_DIICTJBXX;

        public Frm四川农合下载信息()
        {
            InitializeComponent();
        }
        #endregion

        #region 窗体操作

        private void Frm获取疾病信息_Load(object sender, EventArgs e)
        {
            toolStripComboBox1.Text = "药品";
            SetGrid();
        }

        /// <summary>
        /// Called on load, on every category change and after the column settings dialog returns
        /// OK, so the grid always shows the table for the current category.
        /// </summary>
        private void SetGrid()
        {
            _dtGZ_DIICTJBXX = MySql.GetDataTable(GetTableName());
            _bsGZ_DIICTJBXX.DataSource = _dtGZ_DIICTJBXX;

            MyC1GridClass.GetC1FlexGrid(myC1FlexGrid1, _bsGZ_DIICTJBXX, GetTableName());
        }
        #endregion

        #region 按钮操作
        private void B下载疾病信息_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(toolStripComboBox1.Text.Trim()))
            {
                ZnGeneral.JbMess("请选择项目分类！");
                toolStripComboBox1.Focus();
                return;
            }

            // Clearing rows keeps the table's columns, so each query fills the same schema the
            // grid is bound to.
            _dtGZ_DIICTJBXX.Rows.Clear();

            switch (toolStripComboBox1.Text)
            {
                case "药品":
                    _mi.QueryMed(ref _dtGZ_DIICTJBXX);
                    break;
                case "卫生材料":
                    _mi.QuerySW(ref _dtGZ_DIICTJBXX);
                    break;
                case "诊疗项目":
                    _mi.QueryItem(ref _dtGZ_DIICTJBXX);
                    break;
            }

            // The update button starts disabled and is enabled only while the latest download has rows.
            B更新本地数据库.Enabled = _dtGZ_DIICTJBXX.Rows.Count > 0;
        }

        private void B更新本地数据库_Click(object sender, EventArgs e)
        {
            MyProgressBar pb = new MyProgressBar();
            // ReSharper disable RedundantAssignment
            decimal xh = 0;
            // ReSharper restore RedundantAssignment
            RunSqlCommon.RunDataDel(GetTableName());

            // Decimal avoids integer division: for 50 of 200 rows, 50/200*100 gives 25 rather than
            // 0. With zero rows the loop never runs, so nothing is divided by zero.
            decimal icount = _dtGZ_DIICTJBXX.Rows.Count;

            foreach (DataRow dr in _dtGZ_DIICTJBXX.Rows)
            {
                RunSqlCommon.RunDataAdd(dr);
                xh++;
                pb.PtValue((int)(xh / icount * 100));
            }

            // Sets the bar to 100 even when there were no rows.
            pb.PtValue(100);
            ZnGeneral.JbMess("本地数据更新成功！");
        }

        private void B表列_Click(object sender, EventArgs e)
        {
            if (MyC1GridClass.ButGridColSet(GetTableName(), myC1FlexGrid1) == DialogResult.OK)
            {
                SetGrid();
            }
        }

        private void B返回系统_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void toolStripComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetGrid();
        }
        #endregion

        private string GetTableName()
        {
            // Text that matches no category yields an empty table name.
            string s = "";
            switch (toolStripComboBox1.Text)
            {
                case "药品":
                    s = "SC_Med";
                    break;
                case "卫生材料":
                    s = "SC_SW";
                    break;
                case "诊疗项目":
                    s = "SC_Items";
                    break;
            }

            return s;
        }
    }
}
