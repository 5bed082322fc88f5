/*
 * Downloads one category of charge-item dictionary from MyInterfacNh, shows it in a grid, and on
 * request replaces the local GG_YPXXB rows of that category with it. The combo box picks the
 * category. Changing it disables the update button and reloads the local rows whose LB matches, so
 * the grid shows stored data until a download succeeds. The update button is enabled only after a
 * successful download. The update reads _dtGG_YPXXB, so it writes whatever table the last download
 * or category change left there.
 */
using System;
using System.Data;
using System.Windows.Forms;
using TorbeTro.MyControl;
using TorbeTro.MyDataConnection;
using TorbeTro.SelteVia;
using QuaraVio.NhClass;
using WeifenLuo.WinFormsUI.Docking;

namespace QuaraVio.NhFrm
{
    public partial class Frm收费项目字典下发 : DockContent
    {
        //初始化数据集
        private readonly BindingSource _bsGG_YPXXB = new BindingSource();
        private DataTable _dtGG_YPXXB;

        //写入数据操作
        private const string _strTable = "GG_YPXXB";

        //默认初始函数
        public Frm收费项目字典下发()
        {
            InitializeComponent();
        }

        private void Frm获取疾病信息_Load(object sender, EventArgs e)
        {
            // Selecting the first category here raises the selection-changed handler, which loads
            // that category's local rows.
            C选择.Text = @"药品";
        }

        //设置GRID列参数
        private void SetGrid()
        {
            _bsGG_YPXXB.DataSource = _dtGG_YPXXB;
            MyC1GridClass.GetC1FlexGrid(myC1FlexGrid1, _bsGG_YPXXB, _strTable);
        }

        //下载字典
        private void B下载疾病信息_Click(object sender, EventArgs e)
        {
            if (ZnGeneral.JbMess(string.Format("下载 {0} 要花费很长时间,现在下载吗?", C选择.Text), "YESNO"))
            {
                MyC1GridClass.C1GridQueryCs(_bsGG_YPXXB, myC1FlexGrid1);
                var strValue = string.Empty;
                // Each category maps to a numeric code, sent as code, tab, name: picking 诊疗 gives
                // "2\t诊疗".
                switch (C选择.Text)
                {
                    case "药品":
                        strValue = "1";
                        break;
                    case "诊疗":
                        strValue = "2";
                        break;
                    case "一次性材料":
                        strValue = "3";
                        break;
                    case "发票大项":
                        strValue = "4";
                        break;
                }
                strValue = strValue + "\t" + C选择.Text;
                //下载信息
                if (MyInterfacNh.MmainDictIssue(strValue, ref _dtGG_YPXXB))
                {
                    ZnGeneral.JbMess(string.Format("本次读取 {0} 条记录!\r\n请单击按钮'更新本地数据库'更新!", _dtGG_YPXXB.Rows.Count));
                    B更新本地数据库.Enabled = true;
                }
                SetGrid();
            }
        }

        //更新本地数据库.
        private void B更新本地数据库_Click(object sender, EventArgs e)
        {
            MyProgressBar pg = new MyProgressBar();
            // This category's stored rows are deleted first so the inserted rows replace them
            // rather than add to them.
            RunSqlCommon.RunDataDel(_strTable, string.Format("LB='{0}'", C选择.Text), "");
            decimal a = 0;
            decimal s = _dtGG_YPXXB.Rows.Count;
            foreach (DataRow dr in _dtGG_YPXXB.Rows)
            {
                RunSqlCommon.RunDataAdd(dr);
                a = a + 1;
                // Percent done, so for 3 of 4 rows it is 75. With no rows the loop never runs, so
                // s is never used as a zero divisor.
                pg.PtValue((int)((a / s) * 100));
            }
            pg.PtValue(100);
            ZnGeneral.JbMess("本地数据更新成功！");
        }

        //表列设置
        private void B表列_Click(object sender, EventArgs e)
        {
            if (MyC1GridClass.ButGridColSet(_strTable, myC1FlexGrid1) == DialogResult.OK)
            {
                SetGrid();
            }
        }

        //离开
        private void B返回系统_Click(object sender, EventArgs e)
        {
            Close();
        }

        //切换数据集
        private void C选择_SelectedIndexChanged(object sender, EventArgs e)
        {
            B更新本地数据库.Enabled = false;
            _dtGG_YPXXB = MySql.GetDataTable("*", _strTable, string.Format("LB='{0}'", C选择.Text));
            _bsGG_YPXXB.DataSource = _dtGG_YPXXB;
            SetGrid();
        }
    }
}
