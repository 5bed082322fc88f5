/*
 * Lists already-compensated settlement records in one of two modes set by the constructor
 * argument: "Z" selects inpatient tables, search columns and print menu, and any other value
 * selects outpatient. Load fixes those names and hides the other mode's print button; the fetch
 * button fills an empty-schema table through SylaFenClass for the chosen date range and category,
 * binds it to _bsMain and rebuilds the grid. Search text filters _bsMain, and the row buttons read
 * the current row's BSID to print, show details or reverse. Until a fetch binds data, IsNull finds
 * no current row, so every row action stops with a message.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using TorbeTro.SelteVia;
using TorbeTro.MyDataConnection;
using SylaFen.Class;
using TorbeTro.MyControl;
using C1.Win.C1FlexGrid;

namespace SylaFen.FrmQuery
{
    public partial class Frm获取门诊已补偿 : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        /// <summary>
        /// Replaced by a new table on every fetch; _bsMain points at it afterwards.
        /// </summary>
        private DataTable _dtMain;
        /// <summary>
        /// Serves both as the grid layout key and as the table whose schema the fetched rows use.
        /// </summary>
        private string _strTable;
        private readonly string _strLb;
        /// <summary>
        /// Column names the search text is matched against; set in Load to match the mode.
        /// </summary>
        private string[] strQueryT;
        private string strQueryL;
        private string _strTableMx;
        private readonly BindingSource _bsMain = new BindingSource();

        #region 构造函数
        //构造函数
	    public Frm获取门诊已补偿(string strLb)
		{
            // Kept readonly, so the mode chosen here holds for the form's whole life.
            _strLb = strLb;
			InitializeComponent();
		}
	    #endregion


        #region 事件
        //窗体载入
        private void FrmZydj_Load(object sender, EventArgs e)
        {
            // This category text is passed to every SylaFenClass call on the form.
            T农合分类.Text = "黔合";
            if (_strLb == "Z")
            {
                Text = "获取住院已补偿明细表";
                _strTable = "GZ_traceQueryI";
                strQueryT = new[] { "XM", "XYH", "YLZH", "YWZT", "CYZD","BSID" };
                strQueryL = @"（注：根据“姓名、住院号、医疗证号、业务状态、出院诊断、补偿序号”关键字智能检索）";
                _strTableMx = "GZ_ZYYFMXB";
                B门诊结算单打印.Visible = false;
            }
            else
            {
                Text = "获取门诊已补偿明细表";
                _strTable = "GZ_traceQueryE1";
                strQueryT = new[] { "XM", "ZZ", "YLZH", "YS", "JBMC","BSID" };
                strQueryL = @"（注：根据“姓名、住址、医疗证号、医生、疾病名称、补偿序号”关键字智能检索）";
                _strTableMx = "GZ_MZYFMXB";
                B住院结算单打印.Visible = false;
            }
            label3.Text = strQueryL;
        }

        //退出
        private void ButExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        //列设置
        private void B表列_Click(object sender, EventArgs e)
        {
            // The grid is rebuilt only when the column dialog returns OK.
            if (MyC1GridClass.ButGridColSet(_strTable, myC1FlexGrid1) == DialogResult.OK)
            {
                SetGrid();
            }
        }

        // 设置网格
        private void SetGrid()
        {
            MyC1GridClass.GetC1FlexGrid(myC1FlexGrid1, _bsMain, _strTable);
        }

        //显示时让检索框获得焦点
        private void FrmZydj_Shown(object sender, EventArgs e)
        {
            T检索.Focus();
        }

        //检索数据
        private void T检索_TextChanged(object sender, EventArgs e)
        {
            // Whitespace-only input counts as empty, so the filter is dropped and the position
            // goes back to the first row.
            if (string.IsNullOrEmpty(T检索.Text.Trim()))
            {
                _bsMain.RemoveFilter();
                _bsMain.MoveFirst();
            }
            else
            {
                ZnGeneral.BsQuery(T检索.Text, strQueryT, _bsMain);
            }
        }

        //全部显示
        private void B全部显示_Click(object sender, System.EventArgs e)
        {
            // Clearing the text raises TextChanged, which already removes the filter; the next two
            // lines repeat that.
            T检索.Text = "";
            _bsMain.RemoveFilter();
            _bsMain.MoveFirst();
            T检索.Focus();
        }

        //取当前记录
        DataRow IsNull()
        {
            // Current is null when nothing is bound or the filter leaves no rows; callers must
            // then return.
            var drv = _bsMain.Current as DataRowView;
            if (drv == null)
            {
                ZnGeneral.JbMess("请选择记录后继续！");
                return null;
            }
            return drv.Row;
        }

        //打印结算单
        private void B打印结算单_Click(object sender, System.EventArgs e)
        {
            var dr = IsNull();
            if (dr == null)
                return;
            // An empty BSID means no settlement exists, so no lookup is attempted.
            if (string.IsNullOrEmpty(dr["BSID"].ToString().Trim()))
            {
                ZnGeneral.JbMess("该患者还没有结算！");
                return;
            }
            var hashtable = SylaFenClass.traceQueryTargetK(dr["BSID"].ToString(), T农合分类.Text);
            if (hashtable == null)
                return;
            var frm = new FrmZy.Frm打印结算单(hashtable,"住院");
            frm.ShowDialog();
            frm.Dispose();
        }

        //打印优抚结算单
        private void B优抚结算单打印_Click(object sender, System.EventArgs e)
        {
            var dr = IsNull();
            if (dr == null)
                return;
            if (string.IsNullOrEmpty(dr["BSID"].ToString().Trim()))
            {
                ZnGeneral.JbMess("该患者还没有结算！");
                return;
            }
            var hashtable = SylaFenClass.traceQueryTargetK(dr["BSID"].ToString(), T农合分类.Text);
            if (hashtable == null)
                return;
            var frm = new FrmZy.Frm打印结算单(hashtable, "优抚");
            frm.ShowDialog();
            frm.Dispose();
        }
        #endregion

        #region  子函数

        //获取数据
        private void B获取数据_Click(object sender, EventArgs e)
        {
            // The "1=2" condition returns no rows, giving an empty table with _strTable's schema
            // for the fetch calls to fill by ref.
            _dtMain = MySql.GetDataTable("*", _strTable, "1=2");
            // A value like "2013-09-21～2013-09-21" has its full-width tilde replaced, then splits
            // into "2013-09-21" and "2013-09-21" as start and end.
            string[] strTemp = myDateTime101.Value.Replace("～", "~").Split('~');
            if (_strLb == "Z")
            {
                // The inpatient call takes the category first, while the outpatient call takes it
                // last.
                SylaFenClass.traceQueryI(T农合分类.Text, strTemp[0], strTemp[1], ref _dtMain);
            }
            else
            {
                SylaFenClass.traceQueryE1(strTemp[0], strTemp[1], ref _dtMain,T农合分类.Text);
            }
            _bsMain.DataSource = _dtMain;
            // Called after binding so the layout is applied to the new data.
            SetGrid();
            ZnGeneral.JbMess(_dtMain.Rows.Count > 0 ? "数据获取成功！" : "没有获取到数据！", 1);
        }

        //网格统计
        private void myC1FlexGrid1_AfterDataRefresh(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            // Adds a totals row over these money columns after each data refresh.
            MyC1GridClass.AddRowHj(myC1FlexGrid1, new[] { "MZZFY", "XYF", "ZYF", "JCF", "ZLF", "QTFY", "KBSMZYF", "KBSMZYLF","SJBSJE","JTZFBSJE","JTTCBSJE" }, true);    
        }

        //查看明细
        private void B查看明细_Click(object sender, EventArgs e)
        {
            var dr = IsNull();
            if (dr == null)
                return;
            // Empty table with the detail table's schema, filled by ref below.
            var dtTemp = MySql.GetDataTable("*", _strTableMx, "1=2");
            if (_strLb == "Z")
            {
                SylaFenClass.traceQueryC(dr["BSID"].ToString(),ref dtTemp, T农合分类.Text);
            }
            else
            {
                SylaFenClass.traceQueryD(dr["BSID"].ToString(), ref dtTemp, T农合分类.Text);
            }
            // No window opens when the lookup returns no rows.
            if (dtTemp.Rows.Count == 0)
            {
                ZnGeneral.JbMess("当前记录没有上传明细数据！");
            }
            else if (_strLb == "Z")
            {
                // The caption joins XYH, XM, YLZH and BSID with hyphens.
                var frm = new FrmZy.Frm获取住院上传明细(dr["BSID"].ToString(), T农合分类.Text,
                                                        dr["XYH"] + "-" + dr["XM"] + "-" + dr["YLZH"] + "-" +
                                                        dr["BSID"]);
                frm.Show();
            }
            else
            {
                // An outpatient row has no XYH: its details go to the outpatient window with the row (XM, BSID).
                new Frm查看门诊上传明细(dtTemp, dr).Show();
            }
        }
        #endregion

        //门诊结算单
        private void B门诊结算单打印_Click(object sender, EventArgs e)
        {
            var dr = IsNull();
            if (dr == null)
                return;
            if (string.IsNullOrEmpty(dr["BSID"].ToString().Trim()))
            {
                ZnGeneral.JbMess("该患者还没有结算！");
                return;
            }
            // Same call as reversal below, but with code 3 instead of 2.
            var hashtable = SylaFenClass.RunMzjs(dr["BSID"].ToString().Trim(), 3,T农合分类.Text);
            if (hashtable == null)
                return;
            var frm = new FrmMz.Frm打印门诊结算单(hashtable);
            frm.ShowDialog();
            frm.Dispose();
        }

        //单据冲正
        private void B单据冲正_Click(object sender, EventArgs e)
        {
            var dr = IsNull();
            if (dr == null)
                return;
            // BSID is trimmed once here and reused for both the check and the call.
            var bsid = dr["BSID"].ToString().Trim();
            if (string.IsNullOrEmpty(bsid))
            {
                ZnGeneral.JbMess("该患者还没有结算！");
                return;
            }
            Hashtable hashTableRet;
            if (_strLb == "Z")
            {
                // Inpatient reversal also needs the row's XYH.
                hashTableRet = SylaFenClass.traceQueryTargetJ(bsid, dr["XYH"].ToString(), T农合分类.Text);
            }
            else
            {
                hashTableRet = SylaFenClass.RunMzjs(bsid, 2,T农合分类.Text);
            }
            // A null result ends silently; the success message appears only for a non-null result.
            if (hashTableRet == null)
                return;
            ZnGeneral.JbMess("单据冲正成功！");
        }

      
	}

}
