/*
 * Lists medical-insurance inpatient stays in a grid and runs each insurance step for the selected
 * row: admission registration, edit and cancel, fee upload and its reversal, discharge and its
 * reversal, pre-settlement, settlement, settlement reversal, and slip printing or query. Load
 * builds the three parameter tables in HsCs and then fills the grid from a joined query; every
 * handler reads the current grid row through IsNull. Each remote step builds an XML request from
 * that row through _myYh, sends it with Icall and a call code, and stops if Icall returns false.
 * Registration, its cancellation, settlement and settlement reversal write local tables, read them
 * back, and only then call Iconfirm; otherwise they call Icancel with the log object from Icall.
 */
using System;
using System.Data;
using System.Xml;
using System.IO;
using System.Text;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using TorbeTro.MyControl;
using TorbeTro.MyDataConnection;
using SylaFen.ClsYb;
using TorbeTro.SelteVia;
using WeifenLuo.WinFormsUI.Docking;
using valvalio.MyClass;
using SylaFen.Class;
using SylaFen.FrmYb;


namespace SylaFen.FrmYb
{
    public partial class Frm医保业务处理 : DockContent
    {
        /// <summary>
        /// Result of the last refresh; it is replaced on every refresh and is the data source of
        /// _bsZyxx.
        /// </summary>
        private DataTable _dtZyxx;
        /// <summary>
        /// Also the key the grid helpers use to load and save the column layout, so the column
        /// dialog and SetGrid must use the same value.
        /// </summary>
        private const string _strTable = "GZ_YBRYDJ";                //读取表头名
        /// <summary>
        /// The three tables below stay null until HsCs runs from Load, so no handler that uses them
        /// may run before the form has loaded.
        /// </summary>
        private System.Collections.Hashtable _hsRydj;           // 入院登记           HIS,医保对应
        private System.Collections.Hashtable _hsRyedit;         // 入院登记修改       HIS,医保对应
        private System.Collections.Hashtable _hsRyCancel;       // 取消入院           HIS,医保对应

        /// <summary>
        /// Every handler takes its patient from Current of this source, so filtering or sorting
        /// changes which row an action applies to.
        /// </summary>
        private readonly BindingSource _bsZyxx = new BindingSource();                 // 治疗绑定源
        private readonly MyCommon _myCommon = new MyCommon();
        private readonly MyYhInterfac _myYh=new MyYhInterfac();

        /// <summary>
        /// Fixed path that the fee-list request names as the remote output file; the handler then
        /// reads the same path back.
        /// </summary>
        private const string _strFileXm = @"D:\item.txt";
        /// <summary>
        /// "R" selects the in-hospital list (ybbs&lt;=1); any other value, null included, selects
        /// the discharged list (ybbs&gt;1).
        /// </summary>
        private string _strRc;
        
        //退出事件
        private void ButExit_Click(object sender, EventArgs e)
        {
            Close();
        }
        //读取表格列头事件
        private void B表列_Click(object sender, EventArgs e)
        {
            // The grid is rebuilt only when the column dialog returns OK; a cancelled dialog keeps
            // the current layout.
            if (MyC1GridClass.ButGridColSet(_strTable, myC1FlexGrid1) == DialogResult.OK)
            {
                SetGrid();
            }
        }
        //读取表格
        private void SetGrid()
        {
            // Applies the layout saved under _strTable to the grid bound to _bsZyxx.
            MyC1GridClass.GetC1FlexGrid(myC1FlexGrid1, _bsZyxx, _strTable);
            // Owner draw must be set after the layout is applied, otherwise OwnerDrawCell never
            // fires and the row colouring below is not used.
            myC1FlexGrid1.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
        }
        //重画样式
        private void myC1FlexGrid1_OwnerDrawCell(object sender, C1.Win.C1FlexGrid.OwnerDrawCellEventArgs e)
        {
            // Runs on every cell paint and passes the rule string, the binding source and red to
            // the shared helper, which decides each cell's colour from the bound row.
            MyC1GridClass.MyC1FlexGridRowColor(ref myC1FlexGrid1, "prm_akc190,=,,C,V", _bsZyxx, e, Color.Red);
        }
        //加载事件
        public Frm医保业务处理(string strRc)
        {
            // Stored before InitializeComponent so the Load handler, which refreshes the grid,
            // already sees the mode.
            _strRc = strRc;
            InitializeComponent();

            // The comparison is exact and case-sensitive: "r" gets the discharged title and
            // filter.
            if (strRc == "R")
            {
                Text = @"在院医保结算业务处理";
            }
            else
            {
                Text = @"出院医保结算业务处理";
            }

        }



        //加载事件
        private void FrmZydj_Load(object sender, EventArgs e)
        {
            // Order matters: the parameter tables must exist before any menu action, and the
            // refresh fills the grid before the form is shown.
            HsCs();
            B刷新_Click(sender, e);
        }
        //关闭界面
        private void Frm医保业务处理_FormClosed(object sender, FormClosedEventArgs e)
        {

        }
        //加载完毕事件
        private void FrmZydj_Shown(object sender, EventArgs e)
        {
            // Runs after Load, so focus lands in the search box once the grid is filled.
            T检索.Focus();
        }
        //检索事件
        private void T检索_TextChanged(object sender, EventArgs e)
        {
            // Every keystroke filters the binding source again by the text across name, the two
            // phonetic codes, insurance number, bed number and stay number columns.
            _myCommon.BsQuery(T检索.Text, new[] {"xx_xm", "xx_pym", "xx_wbm", "xx_ylzh", "xx_cwh", "zy_zyh"}, _bsZyxx);
        }
        //全部显示
        private void B全部显示_Click(object sender, EventArgs e)
        {
            // Clearing the text already fires TextChanged; RemoveFilter then drops any filter
            // left, and MoveFirst puts the current row back on the first record.
            T检索.Text = "";
            _bsZyxx.RemoveFilter();
            _bsZyxx.MoveFirst();
            T检索.Focus();
        }

        /// <summary>
        /// SQL字符串值转义
        /// </summary>
        private static string SqlText(object value)
        {
            // Doubles single quotes so a value can sit inside a quoted SQL literal, e.g. O'Neil
            // becomes O''Neil; null gives an empty string and DBNull gives an empty string through
            // ToString.
            return value == null ? "" : value.ToString().Replace("'", "''");
        }

        //住院登记
        private void B住院登记_Click(object sender, EventArgs e)
        {
            // Registration: validates the grid row, lets the user check the insurance card data,
            // sends the request, stores the reply in GZ_YBMAIN and tb_blfzxx1, then confirms or
            // cancels the remote call.
            DataRow dr = IsNull();

            if (dr == null) return;
            // Written into the grid row before the checks, so the row keeps the new vendor code
            // even when a check below stops the action.
            dr["prm_hisbh"] = _myYh.GetHisBh();
            if (string.IsNullOrEmpty(dr["xx_ryrq"].ToString().Trim()))
            {
                ZnGeneral.JbMess("入院日期不能为空!");
                return;
            }
            if (string.IsNullOrEmpty(dr["xx_ryzd"].ToString().Trim()))
            {
                ZnGeneral.JbMess("ICD码不能为空!");
                return;
            }
            if (string.IsNullOrEmpty(dr["prm_hisbh"].ToString().Trim()))
            {
                ZnGeneral.JbMess("HIS厂商编号不能为空!");
                return;
            }
            // A null card row means nothing was read, and the action ends without a message here.
            DataRow drC = _myYh.GetYb03();

            if (drC == null) return;
            // The dialog and UpDm work on a copy of the card row, so drC keeps the uncorrected
            // values used for xx_ylzh and prm_ykb065 below.
            DataRow drCopy = drC.Table.Copy().Rows[0];
            _myYh.UpDm(ref drCopy);//修正数据编号
            Frm医保患者信息 frmYb = new Frm医保患者信息(drCopy);
            if (frmYb.ShowDialog() != DialogResult.OK)
            {
                frmYb.Dispose();
                return;
            }
            frmYb.Dispose();

            // These two columns feed the request through _hsRydj, so they must be set before
            // SetXmlAppendChild runs.
            dr["xx_ylzh"] = drC["prm_aac001"];
            dr["prm_ykb065"] = drC["prm_ykb065"];

            XmlDocument xmlin = _myYh.XmlInput();
            _myYh.SetXmlAppendChild(ref xmlin, _hsRydj, dr);
            string struInput = xmlin.OuterXml;

            object _outlog = string.Empty;
            object strBizProcessid = string.Empty;                   //出参日志
            object struOutput = string.Empty;                   //出参返回值
            // The insurance number is passed as an extra argument only on this call and on
            // settlement; a false result ends the action with no local write.
            if (!_myYh.Icall("21", struInput, ref _outlog, ref strBizProcessid, ref struOutput, dr["xx_ylzh"].ToString())) return;

            // A null reply row leaves both local tables untouched and neither confirms nor cancels
            // the remote call.
            DataRow drR = _myYh.GetXmlToDr(struOutput.ToString());
            if (drR != null)
            {
                try
                {


                    DataTable dt =
                        MySql.GetDataTable("*", "GZ_YBMAIN", string.Format("zy_zyh='{0}'", SqlText(dr["zy_zyh"])));
                    DataRow newrow;
                    // Upsert keyed on zy_zyh: a new GZ_YBMAIN row is added when none exists,
                    // otherwise the first matching row is edited.
                    if (dt.Rows.Count == 0)
                    {
                        newrow = dt.NewRow();
                        SetDrGZ_YBMAIN(ref newrow, drR, dr);
                        RunSqlCommon.RunDataAdd(newrow);
                    }
                    else
                    {
                        newrow = dt.Rows[0];
                        SetDrGZ_YBMAIN(ref newrow, drR, dr);
                        RunSqlCommon.RunDataEdit(newrow);
                    }
                    // Takes the first patient-detail row of the stay; with no such row, Rows[0]
                    // throws and the catch below cancels the remote call.
                    DataRow newrow2 =
                        MySql.GetDataTable("*", "tb_blfzxx1",string.Format("xx_zyh='{0}'", SqlText(dr["zy_zyh"]))).Rows[0];
                    newrow2["xx_xm"] = drR["prm_aac003"].ToString();
                    // Sex comes from the corrected copy, while the other patient fields come from
                    // the reply.
                    newrow2["xx_xb"] = drCopy["prm_aac004"].ToString();
                    newrow2["xx_ylzh"] = drR["prm_aac001"].ToString();
                    newrow2["xx_sfz"] = drR["prm_aac002"].ToString();
                    newrow2["xx_swrq"] = drR["prm_akc021"].ToString();
                    newrow2["xx_nl"] = drR["prm_akc023"].ToString();
                    RunSqlCommon.RunDataEdit(newrow2);
                    // The reply row is copied first and the saved GZ_YBMAIN row second, so where
                    // both have a column the stored value wins in the grid.
                    SetGZ_YBRYDJ(ref dr, new[] { drR, newrow });
                    // Reads GZ_YBMAIN back and confirms the remote call only if the three stored
                    // values equal the response. Any mismatch, or a refused confirmation, cancels
                    // the call through _outlog, so the local record and the remote state do not
                    // diverge silently.
                    dt = MySql.GetDataTable("*", "GZ_YBMAIN", string.Format("zy_zyh='{0}'", SqlText(dr["zy_zyh"])));
                    if (dt.Rows.Count > 0 && dt.Rows[0]["prm_aac001"].ToString() == drR["prm_aac001"].ToString()
                        && dt.Rows[0]["prm_ykb065"].ToString() == drR["prm_ykb065"].ToString()
                        && dt.Rows[0]["prm_yab003"].ToString() == drR["prm_yab003"].ToString()
                        && _myYh.Iconfirm(_outlog, strBizProcessid))
                    {
                        ZnGeneral.JbMess(string.Format("个人编号:{0} 保险办法:{1}\r\n分中心编号:{2} 住院登记成功!",
                            dt.Rows[0]["prm_aac001"], dt.Rows[0]["prm_ykb065"], dt.Rows[0]["prm_yab003"]));
                    }
                    else
                    {
                        _myYh.Icancel(_outlog);
                        ZnGeneral.JbMess("住院登记不成功，请重试!");
                    }
                }
                catch (Exception ex)
                {
                    // Any exception during the local writes cancels the remote call, shows the
                    // exception text, then shows the retry message.
                    _myYh.Icancel(_outlog);
                    ZnGeneral.JbMess(ex.Message);
                    ZnGeneral.JbMess("住院登记不成功，请重试!");
                }
            }

        }

        /// <summary>
        /// Fills a GZ_YBMAIN row: registration values come from the reply, the stay number and the
        /// two remark-type columns come from the grid row, and arg1 records the current operator.
        /// </summary>
        private void SetDrGZ_YBMAIN(ref DataRow drGZ_YBMAIN,DataRow drC,DataRow drGrid)
        {
            drGZ_YBMAIN["zy_zyh"] = drGrid["zy_zyh"];
            drGZ_YBMAIN["prm_ykb065"] = drC["prm_ykb065"];
            drGZ_YBMAIN["prm_akc190"] = drC["prm_akc190"];
            drGZ_YBMAIN["prm_yab003"] = drC["prm_yab003"];
            drGZ_YBMAIN["prm_aka130"] = drC["prm_aka130"];
            drGZ_YBMAIN["prm_aab001"] = drC["prm_aab001"];
            drGZ_YBMAIN["prm_aab004"] = drC["prm_aab004"];
            drGZ_YBMAIN["prm_ykd519"] = drGrid["prm_ykd519"];
            drGZ_YBMAIN["prm_aae013"] = drGrid["prm_aae013"];
            drGZ_YBMAIN["arg1"] = MyClass._strCzy;
            drGZ_YBMAIN["prm_aac001"] = drC["prm_aac001"];
        }
        /// <summary>
        /// Copies into the grid row every column that also exists in each source row, skipping ID
        /// in any letter case so the grid key is kept; later source rows overwrite earlier ones.
        /// Column lookup in a DataTable ignores case, so the upper-cased grid columns still match
        /// the lower-case names of the source tables.
        /// </summary>
        private void SetGZ_YBRYDJ(ref DataRow drGrid,DataRow[] drA)
        {
            foreach (DataRow dataRow in drA)
            {
                foreach (DataColumn dataColumn in dataRow.Table.Columns)
                {
                    if (drGrid.Table.Columns.Contains(dataColumn.ColumnName)
                        && dataColumn.ColumnName.ToUpper() != "ID")
                    {
                        drGrid[dataColumn.ColumnName] = dataRow[dataColumn.ColumnName];
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the list from zy_fzxxb left-joined to GZ_YBMAIN and tb_blfzxx1, so a stay
        /// without a GZ_YBMAIN row still appears with empty prm_ fields. That empty prm_akc190 is
        /// how the other handlers detect a stay that is not registered.
        /// </summary>
        private void B刷新_Click(object sender, EventArgs e)
        {

            string struQryConnect = @"SELECT A.BQZD_MC,A.QZZD_MC,A.BQZD_DM,A.QZZD_DM,a.ID,a.zy_yyje,a.cf_fkfs as GZNHFL,a.zy_zyh,c.xx_ylzh,c.xx_ryrq,c.xx_ylzh,c.xx_mjzzd,c.xx_ryzd,c.xx_cwh,c.xx_rykb,c.xx_lxrgx,c.xx_lxrxm,c.xx_lrrq,c.xx_bah,b.prm_aae013,b.prm_ykd519,b.prm_ykb065,b.prm_yka103,b.prm_akc190,b.prm_yab003,b.prm_aka130,c.xx_xm,c.xx_pym,c.xx_wbm,c.xx_xb,c.xx_sfz,b.prm_aab001,b.prm_aab004,c.xx_nl,c.xx_swrq,b.prm_hisbh as prm_hisbh,b.arg1,c.xx_cyrq,C.XX_CYKB,C.XX_CYBS  ";
            string strFilter;
            if (_strRc == "R")
            {
                // For example, ybbs 0 or 1 shows in the in-hospital list and ybbs 2 in the
                // discharged list.
                strFilter = "a.ybbs<=1";
            }
            else
            {
                strFilter = "a.ybbs>1";
            }
            struQryConnect += " FROM ((zy_fzxxb a left join GZ_YBMAIN b  on a.zy_zyh=b.zy_zyh) left join tb_blfzxx1 c on a.zy_zyh=c.xx_zyh) ";
            // Only rows whose payment type is the insurance literal are listed, newest ID first.
            struQryConnect += string.Format(" where ({0}) and a.cf_fkfs='医保' order by a.ID DESC", strFilter);

            // The whole statement is upper-cased, literals included; the Chinese literal and the
            // numeric filters are not changed by that.
            _dtZyxx = RunSqlCommon.GetDataTableSql(struQryConnect.ToUpper());
            foreach (DataColumn dc in _dtZyxx.Columns)
            {
            // Cleared on every column so the handlers can assign into grid rows (vendor code,
            // settlement number, copied registration fields) without a read-only error.
            dc.ReadOnly = false;
            }
            // Rebinding resets Current, so the selection returns to the first row after each
            // refresh.
            _bsZyxx.DataSource = _dtZyxx;
            SetGrid();
        }
        /// <summary>
        /// Fee upload is allowed only for a registered stay; the upload form receives the grid row
        /// itself and works on it while open.
        /// </summary>
        private void B住院费用上传_Click(object sender, EventArgs e)
        {
            DataRow drSql = IsNull();
            if (drSql == null) return;
            if (String.IsNullOrEmpty(drSql["prm_akc190"].ToString().Trim()))
            {
                ZnGeneral.JbMess("该患者还没有进行住院登记！");
                return;
            }
            FrmZy.Frm住院费用上传 DrugIn = new FrmZy.Frm住院费用上传(drSql);
            DrugIn.ShowDialog();
            DrugIn.Dispose();
        }


        /// <summary>
        /// 得到GRID行主键值
        /// </summary>
        /// <returns></returns>
        private DataRow IsNull()
        {
            // Returns the underlying row of the current binding item, or shows a prompt and
            // returns null when the list is empty.
            var r = _bsZyxx.Current as DataRowView;
            if (r == null)
            {
                ZnGeneral.JbMess("请选择记录后继续！");
                return null;
            }
            return r.Row;
        }

        /// <summary>
        /// 删除上传的住院明细记录
        /// </summary>
        private void B删除住院明细记录_Click(object sender, EventArgs e)
        {
            // Fee-upload reversal: asks for confirmation, sends the registration keys, and on
            // success marks the stay's prescription rows as not uploaded.
            DataRow drgrid = IsNull();
            if (drgrid == null) return;

            if (!ZnGeneral.JbMess(string.Format("姓名：{0} 个人编号：{1} \r\n\r\n真的要删除上传的住院明细记录吗？", drgrid["xx_xm"], drgrid["xx_ylzh"]), "yesno"))
            {
                return;
            }

            // Each entry pairs a request parameter name (key) with a grid column (value); here
            // both sides use the same names.
            XmlDocument xmlin = _myYh.XmlInput();
            Hashtable hs=new Hashtable();
            hs.Add("prm_akc190", "prm_akc190");//住院号
            hs.Add("prm_aka130", "prm_aka130");//定点编号
            hs.Add("prm_yab003", "prm_yab003");//分中心编号
            hs.Add("prm_ykb065", "prm_ykb065");//保险办法
            _myYh.SetXmlAppendChild(ref xmlin, hs, drgrid);


            string struInput = xmlin.OuterXml;

            object _outlog = string.Empty;
            object strBizProcessid = string.Empty;                   //出参日志
            object struOutput = string.Empty;                   //出参返回值
            // Unlike registration there is no confirm or cancel step; a false result from Icall
            // ends the action silently.
            if (!_myYh.Icall("33", struInput, ref _outlog, ref strBizProcessid, ref struOutput)) return;
            // Resets the upload flag of every ZY_CFQ row linked to the stay through the grid ID,
            // which is inserted unquoted as a number, so that fees can be uploaded again.
            RunSqlCommon.GetDataTableSql(string.Format("UPDATE ZY_CFQ SET ISSC=0 WHERE glid={0}",drgrid["ID"]));
            ZnGeneral.JbMess("费用上传明细删除成功！");
        }

        /// <summary>
        /// 取消住院登记
        /// </summary>
        private void B删除住院登记_Click(object sender, EventArgs e)
        {
            // Registration cancel: after the remote call succeeds, clears the registration columns
            // in GZ_YBMAIN and the grid row, reads them back, then confirms or cancels.
            DataRow drSql = IsNull();
            if (drSql == null) return;

            //没有住院登记
            if (string.IsNullOrEmpty(drSql["prm_akc190"].ToString()))
            {
                ZnGeneral.JbMess(string.Format("姓名：{0} 个人编号：{1} \r\n\r\n该患者还没有进行入院登记！", drSql["xx_xm"],
                    drSql["xx_ylzh"]));
                return;
            }
            //删除前提示
            if (!ZnGeneral.JbMess(string.Format("姓名：{0} 个人编号：{1} \r\n\r\n真的要删除住院登记吗？", drSql["xx_xm"],
                drSql["xx_ylzh"]), "yesno")) return;
            XmlDocument xmlin = _myYh.XmlInput();
            _myYh.SetXmlAppendChild(ref xmlin, _hsRyCancel, drSql);

            string struInput = xmlin.OuterXml;

            object _outlog = string.Empty;
            object strBizProcessid = string.Empty;                   //出参日志
            object struOutput = string.Empty;                   //出参返回值
            if (!_myYh.Icall("22", struInput, ref _outlog, ref strBizProcessid, ref struOutput)) return;
            try
            {
               
                DataTable dt =
                    MySql.GetDataTable("*", "GZ_YBMAIN", string.Format("zy_zyh='{0}'", SqlText(drSql["zy_zyh"])));
                
                
                // With no GZ_YBMAIN row for the stay, neither Iconfirm nor Icancel is called and
                // no message is shown.
                if (dt.Rows.Count > 0)
                {
                    // prm_aac001 is kept, which is why the success message can still show the
                    // personal number from the row read back.
                    DataRow newrow = dt.Rows[0];
                    newrow["prm_ykb065"] = "";
                    newrow["prm_akc190"] = "";
                    newrow["prm_yab003"] = "";
                    newrow["prm_aka130"] = "";
                    newrow["prm_aab001"] = "";
                    newrow["prm_aab004"] = "";
                    newrow["prm_ykd519"] = "";
                    newrow["prm_aae013"] = "";
                    newrow["arg1"] = MyClass._strCzy;
                    RunSqlCommon.RunDataEdit(newrow);
                    // Pushes the cleared values into the grid row so the row reads as not
                    // registered without a refresh.
                    SetGZ_YBRYDJ(ref drSql, new[] { newrow });
                    dt = MySql.GetDataTable("*", "GZ_YBMAIN", string.Format("zy_zyh='{0}'", SqlText(drSql["zy_zyh"])));
                    // Only two of the cleared columns are checked on read-back before confirming.
                    if (dt.Rows.Count > 0 &&
                        string.IsNullOrEmpty(dt.Rows[0]["prm_ykb065"].ToString()) &&
                        string.IsNullOrEmpty(dt.Rows[0]["prm_yab003"].ToString()) &&
                        _myYh.Iconfirm(_outlog, strBizProcessid))
                    {
                        ZnGeneral.JbMess(string.Format("个人编号:{0}\r\n住院登记取消成功!", dt.Rows[0]["prm_aac001"]));
                    }
                    else
                    {
                        _myYh.Icancel(_outlog);
                        ZnGeneral.JbMess("住院登记取消不成功，请重试!");
                    }
                }
            }
            catch (Exception ex)
            {
                _myYh.Icancel(_outlog);
                ZnGeneral.JbMess(ex.Message);
                ZnGeneral.JbMess("住院登记取消不成功，请重试!");
            }
        }

        /// <summary>
        /// 补偿结算
        /// </summary>
        private void B补偿结算_Click(object sender, EventArgs e)
        {
            // Settlement: collects the settlement inputs in a dialog, sends them with the stay
            // totals, writes the reply totals locally, checks them on read-back, confirms, then
            // records the settlement and shows the slip.
            DataRow drSql = IsNull();
            if (drSql == null) return;
            if (String.IsNullOrEmpty(drSql["prm_akc190"].ToString().Trim()))
            {
                ZnGeneral.JbMess("该患者还没有进行住院登记！");
                return;
            }
            if (
                !ZnGeneral.JbMess(
                    string.Format("姓名：{0} 医疗证号：{1} \r\n\r\n住院补偿结算吗？", drSql["xx_xm"], drSql["xx_ylzh"]),
                    "yesno")) return;
            // The dialog is given the designated-institution code; its RunStr entries 0, 3, 2 and
            // 4 feed the request and entry 4 is also passed to UpYbJs.
            Frm结算录入 frmYbjl = new Frm结算录入(drSql["PRM_AKA130"].ToString());
            if (frmYbjl.ShowDialog() == DialogResult.OK)
            {
                XmlDocument xmlin = _myYh.XmlInput();
                Hashtable hs=new Hashtable();
                hs.Add("prm_akc190", "prm_akc190");
                hs.Add("prm_aac001", "xx_ylzh");
                hs.Add("prm_yab003", "prm_yab003");
                hs.Add("prm_ykb065", "prm_ykb065");
                // The HIS fee total comes from zy_yyje of the grid row as loaded at the last
                // refresh.
                hs.Add("prm_hisfyze", "zy_yyje");
                _myYh.SetXmlAppendChild(ref xmlin, hs, drSql);

                _myYh.NewXmlNode(ref xmlin, new string[] {"prm_yka110"
                                            ,"prm_aae013"
                                            ,"prm_aae011"
                                            ,"prm_ykc141"
                                            ,"prm_aka130"
                                            },new string[] {frmYbjl.RunStr[0]
                                                ,frmYbjl.RunStr[3]
                                                ,"01"
                                                ,frmYbjl.RunStr[2]
                                                ,frmYbjl.RunStr[4]});
                string struInput = xmlin.OuterXml;

                object _outlog = string.Empty;
                object strBizProcessid = string.Empty;                   //出参日志
                object struOutput = string.Empty;                   //出参返回值
                if (!_myYh.Icall("41", struInput, ref _outlog, ref strBizProcessid, ref struOutput, drSql["xx_ylzh"].ToString()))
                {
                    frmYbjl.Dispose();
                    return;
                }
                DataRow drlist = _myYh.GetXmlToDr(struOutput.ToString());
                if (drlist != null)
                {
                    // Sum of four reply amounts, stored in both fhbzje and cf_ybjz; for example
                    // 100 + 20 + 5 + 0 gives 125 in each column, while GZZFY takes prm_yka055 as
                    // is.
                    decimal decYbjz = ZnGeneral.GetValueDecimal(drlist["prm_yka065"]) + ZnGeneral.GetValueDecimal(drlist["prm_yka248"]) + ZnGeneral.GetValueDecimal(drlist["prm_yka062"]) + ZnGeneral.GetValueDecimal(drlist["prm_yke030"]);
                    RunSqlCommon.RunMysql(string.Format("update zy_fzxxb set GZZFY={1},fhbzje={2},cf_ybjz={2} where zy_zyh='{0}'", SqlText(drSql["zy_zyh"]), ZnGeneral.GetValueDecimal(drlist["prm_yka055"]), decYbjz));
                    RunSqlCommon.RunMysql(string.Format("update GZ_YBMAIN set prm_yka103='{1}' where zy_zyh='{0}'", SqlText(drSql["zy_zyh"]), SqlText(drlist["prm_yka103"])));
                    // Setting the grid row lets the reversal and print actions use the settlement
                    // number without a refresh.
                    drSql["prm_yka103"] = drlist["prm_yka103"];
                    DataTable dt = MySql.GetDataTable("*", "GZ_YBMAIN", string.Format(" zy_zyh='{0}'", SqlText(drSql["zy_zyh"])));

                    // Rows[0] assumes a GZ_YBMAIN row exists; the update just above changes
                    // nothing when there is none.
                    if (dt.Rows[0]["prm_yka103"].ToString() == drlist["prm_yka103"].ToString())
                    {
                        DataTable dtzyjs =
                            MySql.GetDataTable("*",
                                "zy_fzxxb",
                                string.Format("zy_zyh='{0}'", SqlText(drSql["zy_zyh"])));

                        
                        // The three stored amounts must equal the reply exactly after the round
                        // trip through the database; only then is Iconfirm called, and its false
                        // result also leads to cancel.
                        if (dtzyjs.Rows.Count > 0 && ZnGeneral.GetValueDecimal(dtzyjs.Rows[0]["GZZFY"])==ZnGeneral.GetValueDecimal(drlist["prm_yka055"])
                            && ZnGeneral.GetValueDecimal(dtzyjs.Rows[0]["fhbzje"]) == decYbjz
                            && ZnGeneral.GetValueDecimal(dtzyjs.Rows[0]["cf_ybjz"]) == decYbjz
                            && _myYh.Iconfirm(_outlog, strBizProcessid))
                        {
        

                            // The local settlement record is written and the slip shown only
                            // after confirming.
                            _myYh.UpYbJs("Z",drSql["zy_zyh"].ToString(), drlist, drSql["prm_akc190"].ToString(), frmYbjl.RunStr[4], drSql["prm_ykb065"].ToString());

                            //医保结算单
                            Frm结算信息 jsxx = new Frm结算信息(drlist, decYbjz);
                            jsxx.ShowDialog();
                            jsxx.Dispose();
                        }
                        else
                        {
                            _myYh.Icancel(_outlog);
                            ZnGeneral.JbMess("补偿结算不成功，请重试!");
                        }
                    }
                    else
                    {
                        _myYh.Icancel(_outlog);
                        ZnGeneral.JbMess("补偿结算不成功，请重试!");
                    }
                }

            }
            // Reached on every path after the dialog, including a cancelled dialog and a null
            // reply, except the early return after a failed Icall, which disposes it itself.
            frmYbjl.Dispose();
        }

        /// <summary>
        /// 补偿冲红
        /// </summary>
        private void B补偿冲红_Click(object sender, EventArgs e)
        {
            // Settlement reversal: sends the registration and settlement numbers with the
            // operator, the current time and a fixed reason, then confirms before any local
            // change.
            DataRow drSql = IsNull();
            if (drSql == null) return;
            if (string.IsNullOrEmpty(drSql["prm_akc190"].ToString()))
            {
                ZnGeneral.JbMess(string.Format("姓名：{0} 个人编号：{1} \r\n\r\n该患者还没有进行入院登记！", drSql["xx_xm"],
                    drSql["xx_ylzh"]));
                return;
            }
            if (!ZnGeneral.JbMess(string.Format("姓名：{0} 个人编号：{1} \r\n\r\n真的要住院补偿退回吗？", drSql["xx_xm"],
                drSql["xx_ylzh"]), "yesno")) return;
            // prm_yka103 comes from the grid row, so the reversal uses the settlement number set
            // by the settlement action or loaded by the last refresh.
            XmlDocument xmlin = _myYh.XmlInput();
            Hashtable hs=new Hashtable();
            hs.Add("prm_akc190", "prm_akc190");
            hs.Add("prm_yab003", "prm_yab003");
            hs.Add("prm_aka130", "prm_aka130");
            hs.Add("prm_yka103", "prm_yka103");
            hs.Add("prm_ykb065", "prm_ykb065");
            hs.Add("prm_aac001", "xx_ylzh");
            _myYh.SetXmlAppendChild(ref xmlin, hs, drSql);
            _myYh.NewXmlNode(ref xmlin, new string[] {"prm_aae011"
                                            ,"prm_ykc141"
                                            ,"prm_aae036"
                                            ,"prm_aae013"},new string[] {"01"
                                                ,MyClass._strCzy
                                                ,ZnGeneral.GetDateTimeToString(DateTime.Now,19)
                                                , "费用有误"});
            string struInput = xmlin.OuterXml;

            object _outlog = string.Empty;
            object strBizProcessid = string.Empty;                   //出参日志
            object struOutput = string.Empty;                   //出参返回值
            if (!_myYh.Icall("42", struInput, ref _outlog, ref strBizProcessid, ref struOutput)) return;

            try
            {
                DataTable dt = MySql.GetDataTable("*", "GZ_YBMAIN", string.Format("zy_zyh='{0}'", SqlText(drSql["zy_zyh"])));

                // With no GZ_YBMAIN row the remote call is neither confirmed nor cancelled and no
                // message is shown.
                if (dt.Rows.Count > 0)
                {
                    try
                    {
                        // Totals are zeroed, CancelJs runs and prm_yka103 is cleared only when
                        // Iconfirm returns true; otherwise the reversal is cancelled.
                        if (_myYh.Iconfirm(_outlog, strBizProcessid))
                        {
                            // Zeroes the three settlement amounts that settlement wrote into
                            // zy_fzxxb.
                            RunSqlCommon.RunMysql(string.Format("update zy_fzxxb set GZZFY=0,fhbzje=0,cf_ybjz=0 where zy_zyh='{0}'", SqlText(drSql["zy_zyh"])));
                            _myYh.CancelJs("Z",drSql["zy_zyh"].ToString());
                            RunSqlCommon.RunMysql(string.Format("update GZ_YBMAIN set prm_yka103='' where zy_zyh='{0}'", SqlText(drSql["zy_zyh"])));
                            // Clearing the grid value keeps the row in line with GZ_YBMAIN until
                            // the next refresh.
                            drSql["prm_yka103"] = "";
                            ZnGeneral.JbMess("补偿结算退回成功！");
                        }
                        else
                        {
                            _myYh.Icancel(_outlog);
                            ZnGeneral.JbMess("补偿结算退回不成功，请重试!");
                        }
                    }
                    catch (Exception)
                    {
                        _myYh.Icancel(_outlog);
                        ZnGeneral.JbMess("补偿结算退回不成功，请重试!");
                    }
                }
            }
            catch (Exception ex)
            {
                // Reached by an exception from the GZ_YBMAIN lookup; exceptions after it are
                // handled by the inner catch, which shows no exception text.
                _myYh.Icancel(_outlog);
                ZnGeneral.JbMess(ex.Message);
                ZnGeneral.JbMess("补偿结算退回不成功，请重试!");
            }
        }

        /// <summary>
        /// Pre-settlement sends the same keys and fee total as settlement, without the dialog
        /// inputs, and only shows the reply; it writes nothing and has no confirm or cancel step.
        /// </summary>
        private void 补偿预结算_多信息_Click(object sender, EventArgs e)
        {
            DataRow drSql = IsNull();
            if (drSql == null) return;
            if (string.IsNullOrEmpty(drSql["prm_akc190"].ToString().Trim()))
            {
                ZnGeneral.JbMess("该患者还没有进行住院登记！");
                return;
            }
            if (
                !ZnGeneral.JbMess(
                    string.Format("姓名：{0} 医疗证号：{1} \r\n\r\n住院补偿预结算吗？", drSql["xx_xm"], drSql["xx_ylzh"]),
                    "yesno")) return;

            XmlDocument xmlin = _myYh.XmlInput();
            Hashtable hs=new Hashtable();
            hs.Add("prm_akc190", "prm_akc190");
            hs.Add("prm_aac001", "xx_ylzh");
            hs.Add("prm_aka130", "prm_aka130");
            hs.Add("prm_yab003", "prm_yab003");
            hs.Add("prm_ykb065", "prm_ykb065");
            hs.Add("prm_hisfyze", "zy_yyje");
            _myYh.SetXmlAppendChild(ref xmlin, hs, drSql);

            string struInput = xmlin.OuterXml;

            object _outlog = string.Empty;
            object strBizProcessid = string.Empty;                   //出参日志
            object struOutput = string.Empty;                   //出参返回值
            if (!_myYh.Icall("43", struInput, ref _outlog, ref strBizProcessid, ref struOutput)) return;
            DataRow drlist = _myYh.GetXmlToDr(struOutput.ToString());
            if (drlist != null)
            {
                Frm预结算信息 jsxx = new Frm预结算信息(drlist);
                jsxx.ShowDialog();
                jsxx.Dispose();
            }
        }

        private void B打印结算单_Click(object sender, EventArgs e)
        {
            // The current row is passed directly, so it is null when nothing is selected.
            _myYh.PrtJsd(IsNull());
        }

        /// <summary>
        /// Builds the parameter-to-column tables for registration, registration edit and
        /// registration cancel; each value must be a grid column from the refresh query.
        /// </summary>
        private void HsCs()
        {
            _hsRydj=new Hashtable();
            _hsRydj.Add("prm_ykc010","zy_zyh");
            _hsRydj.Add("prm_aac001", "xx_ylzh");
            _hsRydj.Add("prm_akc192", "xx_ryrq");
            _hsRydj.Add("prm_akc193", "xx_mjzzd");
            _hsRydj.Add("prm_yke120", "xx_ryzd");
            _hsRydj.Add("prm_ykc012", "xx_cwh");
            _hsRydj.Add("prm_ykc011", "xx_rykb");
            _hsRydj.Add("prm_ykc013", "xx_lxrxm");
            // Two request parameters take their value from the same contact-name column.
            _hsRydj.Add("prm_ykc141", "xx_lxrxm");
            _hsRydj.Add("prm_ykc014", "xx_lrrq");
            _hsRydj.Add("prm_ykc009", "xx_bah");
            _hsRydj.Add("prm_aae013", "prm_aae013");
            _hsRydj.Add("prm_hisbh", "prm_hisbh");
            _hsRydj.Add("prm_ykd519", "prm_ykd519");

            _hsRydj.Add("prm_ykb065", "prm_ykb065");

            // The edit table adds the registration number, institution code and branch code, which
            // exist only after registration, and leaves out the vendor and prm_ykd519 entries.
            _hsRyedit = new Hashtable();
            _hsRyedit.Add("prm_akc190", "prm_akc190");
            _hsRyedit.Add("prm_aka130", "prm_aka130");
            _hsRyedit.Add("prm_ykc010", "zy_zyh");
            _hsRyedit.Add("prm_akc192", "xx_ryrq");
            _hsRyedit.Add("prm_akc193", "xx_mjzzd");
            _hsRyedit.Add("prm_yke120", "xx_ryzd");
            _hsRyedit.Add("prm_ykc012", "xx_cwh");
            _hsRyedit.Add("prm_ykc011", "xx_rykb");
            _hsRyedit.Add("prm_ykc013", "xx_lxrxm");
            _hsRyedit.Add("prm_ykc014", "xx_lrrq");
            _hsRyedit.Add("prm_ykc009", "xx_bah");
            _hsRyedit.Add("prm_aae013", "prm_aae013");
            _hsRyedit.Add("prm_yab003", "prm_yab003");
            _hsRyedit.Add("prm_aac001", "xx_ylzh");

            _hsRyedit.Add("prm_ykb065", "prm_ykb065");


            _hsRyCancel = new Hashtable();
            _hsRyCancel.Add("prm_akc190", "prm_akc190");
            _hsRyCancel.Add("prm_aac001", "xx_ylzh");
            _hsRyCancel.Add("prm_aka130", "prm_aka130");
            _hsRyCancel.Add("prm_yab003", "prm_yab003");
            _hsRyCancel.Add("prm_ykb065", "prm_ykb065");
        }

        /// <summary>
        /// 出院办理
        /// </summary>
        private void B出院办理_Click(object sender, EventArgs e)
        {
            // Discharge: needs a registration and a discharge date, sends the discharge fields
            // with the operator and current time, and writes nothing locally on either result.
            DataRow drSql =IsNull();
            if (drSql == null) return;

            if (String.IsNullOrEmpty(drSql["prm_akc190"].ToString()))
            {
                ZnGeneral.JbMess(string.Format("姓名：{0} 个人编号：{1} \r\n\r\n该患者还没有进行入院登记！", drSql["xx_xm"],
                    drSql["xx_ylzh"]));
                return;
            }
            if (!ZnGeneral.JbMess(string.Format("姓名：{0} 个人编号：{1} \r\n\r\n真的要办理出院吗？", drSql["xx_xm"],
                drSql["xx_ylzh"]), "yesno")) return;
            // The date is checked after the confirmation, so the user confirms before learning the
            // date is missing.
            if (string.IsNullOrEmpty(drSql["xx_cyrq"].ToString()))
            {
                ZnGeneral.JbMess("出院日期不能为空!");
                return;
            }
            XmlDocument xmlin = _myYh.XmlInput();
            Hashtable hs=new Hashtable();
            hs.Add("prm_akc190", "prm_akc190");
            hs.Add("prm_aac001", "xx_ylzh");
            hs.Add("prm_aka130", "prm_aka130");
            hs.Add("prm_akc194", "xx_cyrq");
            hs.Add("prm_ykb065", "prm_ykb065");
            hs.Add("prm_yab003", "prm_yab003");
            // These names must match the upper-cased aliases of the refresh query, e.g. QZZD_DM
            // and XX_CYKB.
            hs.Add("prm_ykd065", "QZZD_DM");
            hs.Add("prm_akc196", "QZZD_MC");
            hs.Add("prm_ykc015", "XX_CYKB");
            hs.Add("prm_ykc016", "XX_CYBS");
            _myYh.SetXmlAppendChild(ref xmlin, hs, drSql);

            // Eleven names are paired by position with eleven values; eight are sent empty.
            _myYh.NewXmlNode(ref xmlin, new string[] {"prm_akc195"
                                                      ,"prm_ykc017"
                                                      , "prm_ykc018"
                                                      , "prm_ykd018"
                                                      , "prm_ykd019"
                                                      , "prm_ykd020"
                                                      , "prm_ykd021"
                                                      , "prm_ykd022"
                                                      , "prm_ykd023"
                                                      , "prm_ykd024"
                                                      , "prm_ykd025" }, new string[] { "1"
                                                        ,MyClass._strCzy
                                                        ,ZnGeneral.GetDateTimeToString(DateTime.Now,19)
                                                        ,""
                                                        ,""
                                                        ,""
                                                        ,""
                                                        , ""
                                                        , ""
                                                        , ""
                                                        , ""});
            string struInput = xmlin.OuterXml;

            object _outlog = string.Empty;
            object strBizProcessid = string.Empty;                   //出参日志
            object struOutput = string.Empty;                   //出参返回值
            if (_myYh.Icall("25", struInput, ref _outlog, ref strBizProcessid, ref struOutput))
            {
                ZnGeneral.JbMess("出院办理成功!");
            }
            else
            {
                ZnGeneral.JbMess("出院办理失败，请重试!");
            }
        }

        /// <summary>
        /// 删除出院办理
        /// </summary>
        private void B删除出院办理_Click(object sender, EventArgs e)
        {
            // Discharge cancel: sends the registration keys with the operator and an empty
            // prm_aae036; like discharge it changes no local data.
            DataRow drSql =IsNull();
            if (drSql == null) return;
            if (string.IsNullOrEmpty(drSql["prm_akc190"].ToString()))
            {
                ZnGeneral.JbMess(string.Format("姓名：{0} 个人编号：{1} \r\n\r\n该患者还没有进行入院登记！", drSql["xx_xm"],
                    drSql["xx_ylzh"]));
                return;
            }
            if (!ZnGeneral.JbMess(string.Format("姓名：{0} 个人编号：{1} \r\n\r\n真的要取消出院办理吗？", drSql["xx_xm"],
                drSql["xx_ylzh"]), "yesno")) return;
            XmlDocument xmlin = _myYh.XmlInput();
            Hashtable hs=new Hashtable();
            hs.Add("prm_akc190", "prm_akc190");
            hs.Add("prm_aka130", "prm_aka130");
            hs.Add("prm_yab003", "prm_yab003");
            hs.Add("prm_aac001", "xx_ylzh");
            hs.Add("prm_ykb065", "prm_ykb065");
            _myYh.SetXmlAppendChild(ref xmlin, hs, drSql);

            _myYh.NewXmlNode(ref xmlin, new string[] { "prm_ykc141", "prm_aae036" }, new string[] { MyClass._strCzy, "" });
            string struInput = xmlin.OuterXml;

            object _outlog = string.Empty;
            object strBizProcessid = string.Empty;                   //出参日志
            object struOutput = string.Empty;                   //出参返回值
            if (_myYh.Icall("26", struInput, ref _outlog, ref strBizProcessid, ref struOutput))
            {
                ZnGeneral.JbMess("取消出院办理成功!");
            }
            else
            {
                ZnGeneral.JbMess("取消出院办理失败，请重试!");
            }
        }

        /// <summary>
        /// 获取上传明细列表
        /// </summary>
        private void 获取费用清单ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Asks the remote side to write the stay's uploaded fee list to _strFileXm, then reads
            // that file into a GZ_YBYPQD-shaped table and shows it.
            DataRow drSql = IsNull();
            if (drSql == null) return;
            // 删除旧的输出文件
            if (File.Exists(_strFileXm))
            {
                // Deleted first so a file left by an earlier request is never read as this
                // request's result.
                File.Delete(_strFileXm);
            }
            XmlDocument xmlin = _myYh.XmlInput();
            _myYh.NewXmlNode(ref xmlin, new[] { "prm_akc190", "prm_aka130", "prm_yab003", "prm_outputfile" },
                  new[] { drSql["prm_akc190"].ToString(), drSql["prm_aka130"].ToString(), 
                      drSql["prm_yab003"].ToString(), _strFileXm });
            //填写他所需要的信息
            string[] strColNmae = ("AKC190,YKA105,YKD125,YKA003,YKA002,YKA000,YKA001,AKB020,AAC001,AKC226,AKC225,YKA315,YKA099,YKA317,YKA295,AKA074,AKA070,YKE123,YKE124,YKA096,YKA319").Split(',');


            string struInput = xmlin.OuterXml; ;

            object _outlog = string.Empty;
            object strBizProcessid = string.Empty;                   //出参日志
            object struOutput = string.Empty;                   //出参返回值
            if (_myYh.Icall("45", struInput, ref _outlog, ref strBizProcessid, ref struOutput))
            {
                // The condition 1=2 returns no rows, so the call only supplies the table's columns
                // and types.
                DataTable dttable = MySql.GetDataTable("*", "GZ_YBYPQD", "1=2");
                // Read with the system default encoding; a missing file throws here even after a
                // successful call.
                string[] strItem = File.ReadAllLines(_strFileXm, Encoding.Default);
                foreach (string strRow in strItem)
                {
                    string[] strCells = strRow.Split('\t');
                    DataRow newrow = dttable.NewRow();
                    for (int j = 0; j < strColNmae.Length; j++)
                    {
                        // Names with no matching column are skipped; each line must have a cell at
                        // every position whose name does exist.
                        if (dttable.Columns.Contains(strColNmae[j]))
                        {
                            // Cells are upper-cased, and decimal columns go through
                            // GetValueDecimal, so the value written to the row is its decimal
                            // text.
                            string value = strCells[j].ToUpper();
                            if (dttable.Columns[strColNmae[j]].DataType == typeof(decimal))
                            {
                                value = ZnGeneral.GetValueDecimal(value).ToString();
                            }
                            newrow[strColNmae[j]] = value;
                        }
                    }
                    dttable.Rows.Add(newrow);
                }
                Frm上传明细返回 file = new Frm上传明细返回(dttable);
                file.ShowDialog();
                file.Dispose();
            }
        }

        /// <summary>
        /// 住院登记修改
        /// </summary>
        private void 住院登记修改ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Registration edit uses the same three checks as registration, including writing the
            // vendor code into the grid row first, but sends no card dialog and writes nothing
            // locally.
            DataRow dr = IsNull();
            if (dr == null) return;
            dr["prm_hisbh"] = _myYh.GetHisBh();
            if (string.IsNullOrEmpty(dr["xx_ryrq"].ToString().Trim()))
            {
                ZnGeneral.JbMess("入院日期不能为空!");
                return;
            }
            if (string.IsNullOrEmpty(dr["xx_ryzd"].ToString().Trim()))
            {
                ZnGeneral.JbMess("ICD码不能为空!");
                return;
            }
            if (string.IsNullOrEmpty(dr["prm_hisbh"].ToString().Trim()))
            {
                ZnGeneral.JbMess("HIS厂商编号不能为空!");
                return;
            }
            XmlDocument xmlin = _myYh.XmlInput();
            _myYh.SetXmlAppendChild(ref xmlin, _hsRyedit, dr);
            string struInput = xmlin.OuterXml;

            object _outlog = string.Empty;
            object strBizProcessid = string.Empty;
            object struOutput = string.Empty;
            // Only success shows a message here; a false result from Icall returns silently.
            if (_myYh.Icall("23", struInput, ref _outlog, ref strBizProcessid, ref struOutput))
            {
                ZnGeneral.JbMess("住院登记修改成功!");
            }
        }

        private void B住院结算信息查询_Click(object sender, EventArgs e)
        {
            // As with printing, the possibly null current row is passed directly.
            _myYh.QueryJsd(IsNull());
        }

    }
}
