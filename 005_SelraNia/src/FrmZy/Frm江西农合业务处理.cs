/*
 * Lists medical-insurance inpatient admissions and runs the Jiangxi rural cooperative workflow on
 * them: registration, charge upload, pre-settlement estimate, discharge settlement, invoice
 * upload, printing and cancellation. B刷新_Click loads the rows through MyStrngClass.GetZyjs into
 * _dtZyxx and binds them to _bsZyxx, which feeds the grid and the search box. Most actions read
 * the current grid row through IsNull and hand that DataRow, or its ZYH value, to a dialog or to
 * the _mi, MyIFpjx or MyJxPrt helpers. Actions that change registration or settlement data call
 * the refresh again, so the grid shows current database values.
 */
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using C1.Win.C1FlexGrid;
using TorbeTro.SelteVia;
using SelraNia.MyClass;
using SelraNia.FpIjx;
using TorbeTro.MyControl;
using TorbeTro.NorbeNor.Frm;
using TorbeTro.MyDataConnection;

namespace SelraNia.FrmZy
{
    public partial class Frm江西农合业务处理 : DockContent
    {
        /// <summary>
        /// Holds the latest query result. Each refresh replaces it with a new table rather than
        /// merging rows into the old one.
        /// </summary>
        private DataTable _dtZyxx;
        readonly BindingSource _bsZyxx = new BindingSource();
        readonly valvalio.MyClass.MyCommon _myCommon = new valvalio.MyClass.MyCommon();
        /// <summary>
        /// The same key is passed to ButGridColSet and GetC1FlexGrid, so column settings saved in
        /// the column dialog are the ones the grid reads back.
        /// </summary>
        private const string _strTable = "JX_QUERYZY";
        readonly MyClass.MyIclass _mi = new MyClass.MyIclass();

        #region new

        public Frm江西农合业务处理()
        {
            InitializeComponent();
        }

        #endregion

        #region _1

        /// <summary>
        /// Loading data here fills the grid before the form appears. FrmZydj_Shown then puts focus
        /// in the search box.
        /// </summary>
        private void FrmZydj_Load(object sender, System.EventArgs e)
        {
            B刷新_Click(sender, e);
        }

        #endregion

        #region _2

        private void ButExit_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        #endregion

        #region _3

        private void B表列_Click(object sender, System.EventArgs e)
        {
            if (MyC1GridClass.ButGridColSet(_strTable, myC1FlexGrid1) == DialogResult.OK)
            {
                SetGrid();
            }

        }

        #endregion

        #region _4

        /// <summary>
        /// DrawMode must be OwnerDraw for myC1FlexGrid1_OwnerDrawCell to be raised. Without it, no
        /// rows are coloured.
        /// </summary>
        private void SetGrid()
        {
            MyC1GridClass.GetC1FlexGrid(myC1FlexGrid1, _bsZyxx, _strTable);
            myC1FlexGrid1.DrawMode = DrawModeEnum.OwnerDraw;
        }

        #endregion

        #region _5

        private void myC1FlexGrid1_OwnerDrawCell(object sender, OwnerDrawCellEventArgs e)
        {
            // The rule string is passed to MyC1GridClass unchanged. The help text says that red
            // rows are patients without an admission registration, which matches the ZYDJBH column
            // named in the rule.
            MyC1GridClass.MyC1FlexGridRowColor(ref myC1FlexGrid1, "ZYDJBH,=,,C,V", _bsZyxx, e, Color.Red);
        }

        #endregion

        #region _6

        private void FrmZydj_Shown(object sender, System.EventArgs e)
        {
            T检索.Focus();
        }

        #endregion

        #region _7

        private void T检索_TextChanged(object sender, System.EventArgs e)
        {
            // Matches the search text against these six columns of the bound rows.
            _myCommon.BsQuery(T检索.Text, new[] { "xx_xm", "xx_pym", "xx_cwh", "xx_wbm", "JZYS", "ZYDJBH" }, _bsZyxx);
        }

        #endregion

        #region _8

        private void B帮助(object sender, System.EventArgs e)
        {
            ZnGeneral.JbMess("1、根据 病人姓名、音码、五笔码、经治医生、人员编号、住院号、床位号、住院登记编号 关键字智能检索。\r\n2、红色文字表示未进行住院登记患者。");
        }

        #endregion 

        #region _9


        private void B全部显示_Click(object sender, System.EventArgs e)
        {
            // Clearing the text raises TextChanged with an empty string. The explicit RemoveFilter
            // that follows ensures that no filter remains, whatever BsQuery does with empty input.
            T检索.Text = "";
            _bsZyxx.RemoveFilter();
            _bsZyxx.MoveFirst();
            T检索.Focus();
        }

        #endregion

        #region _10

        private void B住院登记_Click(object sender, System.EventArgs e)
        {
            DataRow dr = IsNull();
            if (dr == null)
            {
                ZnGeneral.JbMess("请选择记录后继续！");
                return;
            }

            FrmJxRyAe add = new FrmJxRyAe(dr);
            if (add.ShowDialog() == DialogResult.OK)
            {
                // Reloads only when the registration dialog returns OK, so a cancelled dialog
                // leaves the grid unchanged.
                B刷新_Click(sender, e);
            }
            add.Dispose();
        }

        #endregion

        #region _11

        private void B刷新_Click(object sender, System.EventArgs e)
        {
            // Settled admissions stay listed: cancelling, printing and invoicing a settlement start here.
            _dtZyxx = MyStrngClass.GetZyjs("a.ybbs<=1 and a.cf_fkfs='医保'");
            // Query columns can come back read-only. Unlocking them lets EditBm assign
            // drv[strSfshfzd] without raising a ReadOnlyException.
            foreach (DataColumn c in _dtZyxx.Columns)
            {
                c.ReadOnly = false;
            }
            _bsZyxx.DataSource = _dtZyxx;
            SetGrid();
        }

        #endregion

        #region _12

        private void B住院费用上传_Click(object sender, System.EventArgs e)
        {
            DataRow dr = IsNull();
            if (dr != null)
            {
                // ToString on a DBNull value gives an empty string, so a null ZYDJBH and a blank
                // one both count as not registered.
                if (string.IsNullOrEmpty(dr["ZYDJBH"].ToString().Trim()))
                {
                    ZnGeneral.JbMess("该患者还没有进行住院登记！");
                    return;
                }

                Frm住院费用上传 add = new Frm住院费用上传(dr);
                add.ShowDialog();
                add.Dispose();
            }
        }

        #endregion

        #region _13

        /// <summary>
        /// Returns the current row, or shows a message and returns null. Current is null when the
        /// list is empty or the filter hides every row.
        /// </summary>
        private DataRow IsNull()
        {
            DataRowView drv = _bsZyxx.Current as DataRowView;
            if (drv == null)
            {
                ZnGeneral.JbMess("请选择记录后继续！");
                return null;
            }
            return drv.Row;
        }

        #endregion

        #region _14

        private void B删除住院明细记录_Click(object sender, System.EventArgs e)
        {
            DataRow dr = IsNull();
            if (dr != null)
            {
                if (ZnGeneral.JbMess(string.Format("姓名：{0} 医疗证号：{1} \r\n\r\n真的要删除住院明细记录吗？", dr["xx_xm"], dr["xx_ylzh"]), "yesno"))
                {
                    _mi.JxJsZyMxDel(dr["ZYH"].ToString());
                }
            }
        }

        #endregion

        #region _15

        private void B删除住院登记_Click(object sender, System.EventArgs e)
        {
            DataRow dr = IsNull();
            if (dr != null)
            {
                if (ZnGeneral.JbMess(string.Format("姓名：{0} 医疗证号：{1} \r\n\r\n真的要删除住院登记吗？", dr["xx_xm"], dr["xx_ylzh"]), "yesno"))
                {
                    // The grid reloads only when JxRyDel reports success.
                    if (_mi.JxRyDel(dr["ZYH"].ToString()))
                    {
                        B刷新_Click(sender, e);
                    }
                }
            }
        }

        #endregion

        #region _16

        private void B出院结算_Click(object sender, System.EventArgs e)
        {
            Zyjs(1);
            // The refresh runs whatever the dialog result, and also when no row was selected.
            B刷新_Click(sender, e);
        }

        #endregion

        #region _17

        private void B住院补偿预算_Click(object sender, System.EventArgs e)
        {
            Zyjs(0);
        }

        /// <summary>
        /// iLx tells FrmJxZyjsAdd which mode to use: 1 comes from discharge settlement and 0 from
        /// the compensation estimate. Only the settlement caller reloads the grid afterwards.
        /// </summary>
        private void Zyjs(int iLx)
        {
            DataRow dr = IsNull();
            if (dr != null)
            {
                if (string.IsNullOrEmpty(dr["ZYDJBH"].ToString().Trim()))
                {
                    ZnGeneral.JbMess("该患者还没有进行住院登记！");
                    return;
                }

                FrmJxZyjsAdd add = new FrmJxZyjsAdd(dr, iLx);
                add.ShowDialog();
                add.Dispose();
            }
        }

        #endregion

        #region _18

        private void B出院结算申请_Click(object sender, System.EventArgs e)
        {
            DataRow dr = IsNull();
            if (dr != null)
            {
                if (string.IsNullOrEmpty(dr["ZYDJBH"].ToString().Trim()))
                {
                    ZnGeneral.JbMess("该患者还没有进行住院登记！");
                    return;
                }

                _mi.JxZyCyjs(dr["ZYH"].ToString().Trim()); //申请出院
            }
        }

        #endregion

        #region _19

        private void 修改住院登记编号ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            EditBm("住院登记");
        }

        #endregion

        #region _20

        private void 修改住院补偿编码ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            EditBm("住院补偿");
        }

        /// <summary>
        /// Maps the label to a table and column. "住院登记" selects JX_NHMAIN.ZYDJBH, and any other
        /// label selects JX_ZYJS.ZYBSBM. The grid row holds a column with the same name, which is
        /// edited in place.
        /// </summary>
        private void EditBm(string strBS)
        {
            string strTablename, strSfshfzd;
            if (strBS == "住院登记")
            {
                strTablename = "JX_NHMAIN";
                strSfshfzd="ZYDJBH";
            }
            else
            {
                strTablename = "JX_ZYJS";
                strSfshfzd = "ZYBSBM";
            }

            // Only users whose StrUsLx is "系统管理员" get past this check. For everyone else the
            // method returns before it reads any row.
            if (ZnPublicClass.StrUsLx != "系统管理员")
            {
                ZnGeneral.JbMess("你不是 系统管理员，无此权限！");
                return;
            }

            DataRowView drv = _bsZyxx.Current as DataRowView;
            if (drv == null)
            {
                ZnGeneral.JbMess("请选择记录后继续！");
                return;
            }

            DataTable dt = MySql.GetDataTable("*", strTablename, string.Format("ZYH='{0}'", drv["ZYH"]));

            // Having no row for this ZYH means the step has not been done yet, so there is no
            // number to change.
            if (dt.Rows.Count == 0)
            {
                ZnGeneral.JbMess(string.Format("该患者还没有进行{0}，不用修改！", strBS));
                return;
            }

            FrmValue1 add = new FrmValue1(string.Format("修改{0}号", strBS), "str", drv[strSfshfzd].ToString(), 0);

            if (add.ShowDialog() == DialogResult.OK)
            {
                // Single quotes are stripped from the entered value before it goes into both the
                // grid row and the update text.
                string str1 = add.RunStr.Replace("'", "");

                drv[strSfshfzd] = str1;

                // Only the first row returned for this ZYH is updated, matched by its id. For
                // example, if two JX_ZYJS rows share the same ZYH, only dt.Rows[0] changes.
                RunSqlCommon.RunMysql(string.Format("update {2} set {3}='{0}' where id={1} ", str1, dt.Rows[0]["id"], strTablename, strSfshfzd), "");

                ZnGeneral.JbMess("修改成功！", 1);
            }
            add.Dispose();

            // Reloads even when the dialog was cancelled. It passes a placeholder sender, because
            // B刷新_Click ignores its arguments.
            B刷新_Click(new object(), new System.EventArgs());
        }

        #endregion
        #region _21

        private void B上传发票_Click(object sender, System.EventArgs e)
        {
            DataRow dr = IsNull();
            if (dr != null)
            {
                // Only the admission number is passed on. MyIFpjx.FpUpZy finds everything else
                // from ZYH.
                MyIFpjx.FpUpZy(dr["ZYH"].ToString());
            }
        }
        #endregion

        private void 打印结算单ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            DataRowView drv = _bsZyxx.Current as DataRowView;
            if (drv == null)
            {
                ZnGeneral.JbMess("请选择记录后继续!");
                return;
            }

            // Reads _bsZyxx.Current directly, so no second message appears here the way it would
            // through IsNull.
            MyJxPrt.PrtZyJsd( drv.Row);
        }
        #region _22

        private void B住院补偿作废(object sender, System.EventArgs e)
        {
            DataRow dr = IsNull();
            if (dr != null)
            {
                // Cancelling needs both numbers: ZYDJBH is set by registration and ZYBSBM by
                // settlement, the same columns that EditBm maps to JX_NHMAIN and JX_ZYJS.
                if (string.IsNullOrEmpty(dr["ZYDJBH"].ToString().Trim()))
                {
                    ZnGeneral.JbMess("该患者还没有进行住院登记!");
                    return;
                }
                if (string.IsNullOrEmpty(dr["ZYBSBM"].ToString().Trim()))
                {
                    ZnGeneral.JbMess("该患者还没有进行住院结算!");
                    return;
                }

                _mi.JxJsZyDel(dr);
                // Reloads after JxJsZyDel without checking any result from it.
                B刷新_Click(sender, e);
            }

        }
        #endregion
    }
}
