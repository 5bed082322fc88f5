/*
 * Lists settlement records from a table chosen by a mode code, filtered by the date range picked
 * on the form, and lets the user cancel an outpatient settlement for the selected row. The load
 * handler fixes the table and title, then runs the same fetch as the 获取数据 button. Each fetch
 * replaces the table behind the shared binding source and rebuilds the grid from the column layout
 * stored under the table name.
 */
using System;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using SelteVia = TorbeTro.SelteVia;
using TorbeTro.MyDataConnection;

namespace SylaFen.FrmYbQuery
{
    /// <summary>
    /// 说明:HIS结算信息查询
    /// </summary>
    public partial class FrmHIS结算查询 : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        private DataTable _dtMain;
        private String _strTable = "";
        private readonly string _strGnh;
        private readonly BindingSource _bsMain = new BindingSource();

        ClsYb.MyYhInterfac _myYh = new ClsYb.MyYhInterfac();
        public FrmHIS结算查询(string strGnh)
        {
            _strGnh = strGnh;
            InitializeComponent();
        }

        private void Frm获取疾病信息_Load(object sender, EventArgs e)
        {
            // With any code other than "Z" or "M", _strTable stays empty when the fetch below
            // runs.
            if (_strGnh == "Z")
            {
                _strTable = "GZ_YBJSZY";
                Text = @"HIS住院结算查询";
                // Cancelling is outpatient-only, so the button is hidden in inpatient mode.
                myButtonPelmenia4.Visible = false;
            }
            else if (_strGnh == "M")
            {
                _strTable = "GZ_YBJSMZ";
                Text = @"HIS门诊结算查询";
            }
            B获取数据_Click(sender, e);
        }

        private void SetGrid()
        {
            _bsMain.DataSource = _dtMain;
            SelteVia.MyC1GridClass.GetC1FlexGrid(myC1FlexGrid1, _bsMain, _strTable);
        }

        private void B表列_Click(object sender, EventArgs e)
        {
            if (SelteVia.MyC1GridClass.ButGridColSet(_strTable, myC1FlexGrid1) == DialogResult.OK)
            {
                SetGrid();
            }
        }

        private void B返回系统_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void B获取数据_Click(object sender, EventArgs e)
        {
            var strQzrq = SelteVia.ZnGeneral.GetQzrq(myDateTime101, "prm_aae036", false);

            _dtMain = MySql.GetDataTable("*", _strTable, strQzrq);
            SetGrid();
            SelteVia.ZnGeneral.JbMess("查询成功!",1);
        }

        private void myButtonPelmenia4_Click(object sender, EventArgs e)
        {
            // Current is null when the grid has no rows.
            var dr = _bsMain.Current as DataRowView;
            if (dr == null)
            {
                SelteVia.ZnGeneral.JbMess("请选择记录后继续!");
                return;
            }
            if (!SelteVia.ZnGeneral.JbMess("真的要取消结算吗？", "yesno"))
                return;
            // Cancels by the row's ZYH value; the grid is not reloaded afterwards.
            _myYh.CancelMzJs(dr["ZYH"].ToString());
            
        }
    }
}
