/*
 * Wraps the insurance interface reached through the static JxIclass calls and keeps local
 * settlement records in step with it. Most public methods run the same path. JxInit is called
 * first, then a pipe-delimited request is built (often by MyStrngClass), and the reply is screened
 * by GetRunStr0 or GetRunStr1 and IsTrue. Accepted replies are parsed into DataTables by StrToRow
 * or StrToDt, and JxDestroy is called at the end whether or not initialisation succeeded. The
 * inpatient methods share state through the JX_NHMAIN table: JxRyAdd stores the registration
 * number ZYDJBH there keyed by ZYH, and the upload, budget, settlement and delete calls look that
 * row up before contacting the interface. Settlements are also upserted into JX_MZJTJS, JX_MZTCJS
 * or JX_ZYJS through GetDrjs.
 */
using System;
using System.Windows.Forms;
using System.Data;
using TorbeTro.SelteVia;
using TorbeTro.MyDataConnection;

namespace SelraNia.MyClass
{
    /// <summary>
    /// 健信jar接口封装类
    /// </summary>
    public class MyIclass
    {
        /// <summary>
        /// 初始化
        /// </summary>
        /// <returns></returns>
        private bool JxInit()
        {
            bool bl = false;
            // Only a reply of 1 counts as success; -1 and every other value show a message box and
            // return false, so callers skip their interface call entirely.
            int  iRunInit= JxIclass.comInit();
            if (iRunInit == -1)
            {
                MessageBox.Show("配置文件不存在！");
            }
            else if (iRunInit == 1)
            {
                bl = true;
            }
            else
            {
                MessageBox.Show("初始化医保接口失败！");
            }
            return bl;
        }



             /// <summary>
        /// 释放
        /// </summary>
        public void JxDestroy()
        {
            try
            {

            }
            catch (Exception)
            { 
            }
        }



        /// <summary>
        /// SQL文本值转义
        /// </summary>
        /// <param name="oValue"></param>
        /// <returns></returns>
        private static string SqlValue(object oValue)
        {
            // Doubles each single quote so the value can sit inside a '...' SQL literal, e.g.
            // O'Neil becomes O''Neil; a null or DBNull value converts to an empty string.
            return Convert.ToString(oValue).Replace("'", "''");
        }



        /// <summary>
        /// 反初始化(只针对于返回可用的)
        /// </summary>
        /// <param name="strMess">错误代号</param>
        /// <param name="strRun">运行代码</param>
        /// <returns></returns>
        private string GetRunStr1(string strMess, string strRun)
        {
            string strResult = "";
            // Accepts only replies that start with "1|"; anything shorter than two characters or
            // with another prefix is shown to the user after strMess and yields an empty string.
            strRun = strRun.Trim();
            if (strRun.Length < 2)
            {
                MessageBox.Show(strMess + "：" + strRun);
                return strResult;
            }
            if (strRun.Substring(0, 2) == "1|")
            {
                // Drops the reply's last character, e.g. "1|" becomes "1" and "1|ABC|" becomes
                // "1|ABC"; callers that compare the result with "1" depend on this cut.
                strResult = strRun.Substring(0, strRun.Length - 1);
            }
            else
            {
                MessageBox.Show(strMess + "：\r\n\r\n" + strRun);
            }
            return strResult;
        }

        /// <summary>
        /// 反初始化(只针对于返回可用的)
        /// </summary>
        /// <param name="strMess">错误代号</param>
        /// <param name="strRun">运行代码</param>
        /// <returns></returns>
        private string GetRunStr0(string strMess, string strRun)
        {
            string strResult = "";
            // Unlike GetRunStr1, only a "0|" prefix is treated as failure, so any other reply of
            // two or more characters is accepted.
            strRun = strRun.Trim();
            if (strRun.Length < 2)
            {
                MessageBox.Show(strMess + "：" + strRun);
                return strResult;
            }
            if (strRun.Substring(0, 2) == "0|")
            {
                MessageBox.Show(strMess + "：\r\n\r\n" + strRun);
            }
            else
            {
                // Same last-character cut as GetRunStr1, e.g. "X|Y|" becomes "X|Y".
                strResult = strRun.Substring(0, strRun.Length - 1);
            }
            return strResult;
        }


        /// <summary>
        /// 判断是否为Null
        /// </summary>
        /// <param name="strMess"></param>
        /// <param name="strRun"></param>
        /// <returns></returns>
        private string GetRunStrNull(string strMess, string strRun)
        {
            // Returns the trimmed reply; callers test it for emptiness themselves.
            strRun = strRun.Trim();
            if (string.IsNullOrEmpty(strMess))
            {
                ZnGeneral.JbMess(strMess + "失败!");
            }
            return strRun;
        }




        /// <summary>
        /// 将字符串转换为DataTable
        /// </summary>
        /// <param name="strCol">列名|列名</param>
        /// <param name="strValue">值1|值,值|值2</param>
        /// <returns></returns>
        private DataTable StrToDt(string strCol, string strValue)
        {
            DataTable dtRun = new DataTable();
            // Spaces are removed from the column names before splitting, so "A | B" gives columns
            // A and B.
            string[] strCols = strCol.Replace(" ", "").Split('|');
            for (Int32 i = 0; i < strCols.Length; i++)
            {
                dtRun.Columns.Add(strCols[i], typeof(System.String));
            }

            // The value string is column-major: each comma-separated segment is one column, and
            // its pipe fields run down the rows. Example with columns A|B and value "x1|x2,y1|y2":
            // the table gets rows (x1,y1) and (x2,y2).
            string[] strRows = strValue.Split(',');
            for (int i = 0; i < strRows.Length; i++)
            {
                string[] strFiels = strRows[i].Split('|');
                // The first segment creates one row per field; later segments only fill column i
                // of rows that already exist, so they must not have more fields than the first.
                if (i == 0)
                {
                    for (Int32 j = 0; j < strFiels.Length; j++)
                    {
                        DataRow drRun = dtRun.NewRow();
                        drRun[i] = strFiels[j].Trim();
                        dtRun.Rows.Add(drRun);
                    }
                }
                else
                {
                    for (Int32 j = 0; j < strFiels.Length; j++)
                    {
                        dtRun.Rows[j][i] = strFiels[j].Trim();
                    }
                }
            }
            return dtRun;
        }


        /// <summary>
        /// 一行数据转DataTable
        /// </summary>
        /// <param name="strCol"></param>
        /// <param name="strValue"></param>
        /// <returns></returns>
        private DataTable StrToRow(string strCol, string strValue)
        {
            DataTable dtRun = new DataTable();
            // A trailing '|' is removed first so "A|B|" yields two columns rather than an extra
            // empty one.
            string[] strCols = strCol.Replace(" ", "").TrimEnd('|').Split('|');
            for (Int32 i = 0; i < strCols.Length; i++)
            {
                dtRun.Columns.Add(strCols[i], typeof(System.String));
            }

            string[] strRows = strValue.Split('|');
            DataRow drNew = dtRun.NewRow();
            // Filled by column count: the value must hold at least as many pipe fields as there
            // are columns, and extra fields such as a trailing empty one are ignored.
            for (Int32 i = 0; i < strCols.Length; i++)
            {
                drNew[i] = strRows[i];
            }
            dtRun.Rows.Add(drNew);
            return dtRun;
        }


        /// <summary>
        /// 验证是否运行成功!
        /// </summary>
        /// <param name="strRun"></param>
        /// <returns></returns>
        private bool IsTrue(string strRun)
        {
            // Only empty, one-character or "0|"-prefixed replies count as failure; a reply already
            // passed by GetRunStr0 or GetRunStr1 fails here only if it was emptied.
            if (string.IsNullOrEmpty(strRun)) { return false; }
            if (strRun.Length < 2) { return false; }
            if (strRun.Substring(0, 2) == "0|") { return false; }
            return true;
        }



        /// <summary>
        /// 测试通信是否正常
        /// </summary>
        /// <returns></returns>
        public bool JxText()
        {
            bool bl = false;
            // Succeeds only when test() returns exactly "1", with no trimming; this call is made
            // without JxInit.
            string strRun= JxIclass.test();
            if (strRun == "1")
            {
                bl = true;
            }
            else
            {
                MessageBox.Show("通信失败!");
            }
            return bl;
        }



        /// <summary>
        /// 获取参合卡号
        /// </summary>
        /// <returns></returns>
        public string[] JxGetCardSnStr()
        {
            string[] strResult=null;
            // Read without calling JxInit first; the trimmed reply is split on '|', and null is
            // returned when it is empty.
            string strRun=GetRunStrNull("读取参合卡号", JxIclass.GetCardSnStr());
            if (!string.IsNullOrEmpty(strRun))
            {
                strResult = strRun.Split('|');
            }
            return strResult;
        }



        /// <summary>
        /// 家庭查询
        /// </summary>
        /// <param name="strKH"></param>
        /// <returns></returns>
        public DataTable JxQueryJtxx(string strKh)
        {
            DataTable dtRun = null;
            if (JxInit())
            {
                // The card number is sent with "|1" appended, and the reply is parsed column-major
                // by StrToDt into three columns.
                string strRun = GetRunStr0("参合家庭信息查询", JxIclass.getPersonByCard(strKh + "|1"));
                if (!string.IsNullOrEmpty(strRun))
                {
                    dtRun=this.StrToDt("人员编号|姓名|农合证号",strRun);
                }
            }
            // Runs whether or not JxInit succeeded; every interface method below ends the same
            // way.
            JxDestroy();
            return dtRun;
        }



        /// <summary>
        /// 个人查询
        /// </summary>
        /// <param name="strKH"></param>
        /// <returns></returns>
        public DataTable JxQueryGrxx(string inStr)
        {
            DataTable dtRun =null;
            if (JxInit())
            {
                // The reply goes through StrToRow, so it must hold at least twelve pipe fields,
                // which are mapped in order onto the twelve columns.
                string strRun = GetRunStr0("参合个人查询",JxIclass.getPersonBySerailId(inStr + "|1"));
                if (!string.IsNullOrEmpty(strRun))
                {
                    dtRun=this.StrToRow("人员姓名|性别|年龄|人员编码|参合状态|家庭帐户金额|住院金额|门诊金额|门诊大病金额|地址|身份证号|家庭编码",strRun);
                }
            }
            JxDestroy();
            return dtRun;
        }



        /// <summary>
        /// 家庭门诊账户预算
        /// </summary>
        /// <param name="strKH"></param>
        /// <returns></returns>
        public DataTable JxJsMzJtYs(DataRow drCfMain, DataTable dtCfq, string strRybh, string strJbbm, string strLyzt)
        {
            DataTable dtRun = null;
            if (JxInit())
            {
         
                // The patient state text becomes its numeric code (unknown text gives "9"), and
                // only the first code of a '|'-joined diagnosis list is kept, e.g. "J1|J2" gives
                // "J1".
                strLyzt = MyStrngClass.GetDmRy(strLyzt);
                strJbbm = strJbbm.Split('|')[0];
                // The family-account budget always sends "0" in the household-account flag field.
                String inserStr = MyStrngClass.GetStringMz(drCfMain, dtCfq, strRybh, strJbbm, strLyzt, "0");
                string strRun = GetRunStr0("家庭门诊账户预算", JxIclass.loadClinicAccountDetailMoney(inserStr));
                // The reply must carry at least 14 pipe fields; the first lands in 处理结果.
                if (IsTrue(strRun))
                {
                    dtRun = StrToRow("处理结果|QFX|BSBL|ZFY|ZLF|JCF|XYF|ZYF|KBSYF|KBSYLF|GRZF|JTZFZF|QTFY|MZJZF", strRun);
                }
            }
            JxDestroy();
            return dtRun;
        }



        /// <summary>
        /// 家庭门诊账户结算
        /// </summary>
        /// <param name="drCfMain"></param>
        /// <param name="dtCfq"></param>
        /// <param name="strRybh"></param>
        /// <param name="strJbbm"></param>
        /// <param name="strLyzt"></param>
        /// <returns></returns>
        public DataTable JxJsMzJtJs(DataRow drCfMain, DataTable dtCfq, string strRybh, string strJbbm, string strLyzt)
        {
            DataTable dtRun = null;
            if (JxInit())
            {
                strLyzt = MyStrngClass.GetDmRy(strLyzt);
                strJbbm = strJbbm.Split('|')[0];

                String inserStr = MyStrngClass.GetStringMz(drCfMain, dtCfq, strRybh, strJbbm, strLyzt, "0");
                // Sends the same request as the budget in JxJsMzJtYs, but to the settlement call.
                string strRun = GetRunStr0("家庭门诊账户结算", JxIclass.getClinicAccountDetail(inserStr));
                if (IsTrue(strRun))
                {
                    // Fifteen columns: MZBM is added as the second field compared with the budget
                    // reply.
                    dtRun = StrToRow("处理结果|MZBM|QFX|BSBL|ZFY|ZLF|JCF|XYF|ZYF|KBSYF|KBSYLF|GRZF|JTZFZF|QTFY|MZJZF", strRun);

                    // Keeps one JX_MZJTJS row per prescription number: an existing row is updated
                    // in place, otherwise a new one is added, so repeating a settlement overwrites
                    // rather than duplicates.
                    DataTable dtJs = MySql.GetDataTable("*", "JX_MZJTJS", string.Format("CFH='{0}'", SqlValue(drCfMain["cf_cfh"])));
                    DataRow drJs;
                    if (dtJs.Rows.Count == 0)
                    {
                        drJs = dtJs.NewRow();
                        drJs["CFH"] = drCfMain["cf_cfh"];
                        // Copies the numeric reply fields and the settlement time onto the row
                        // before it is saved.
                        GetDrjs(dtRun.Rows[0], ref drJs);
                        RunSqlCommon.RunDataAdd(drJs);
                    }
                    else
                    {
                        drJs = dtJs.Rows[0];
                        GetDrjs(dtRun.Rows[0], ref drJs);
                        RunSqlCommon.RunDataEdit(drJs);
                    }
                    ZnGeneral.JbMess("家庭门诊账户结算成功!");
                }
            }
            JxDestroy();
            return dtRun;
        }



        /// <summary>
        /// 门诊统筹预算
        /// </summary>
        /// <param name="strKH"></param>
        /// <returns></returns>
        public DataTable JxJsMzTcYs(DataRow drCfMain, DataTable dtCfq, string strRybh, string strJbbm, string strLyzt, string strLx)
        {
            DataTable dtRun = null;
            if (JxInit())
            {

                strLyzt = MyStrngClass.GetDmRy(strLyzt);
                strJbbm = strJbbm.Split('|')[0];
                // Only "否" maps to "0"; any other answer, including empty, sends "1".
                strLx = MyStrngClass.GetDmQt("是否使用家庭账户", strLx);
                String inserStr = MyStrngClass.GetStringMz(drCfMain, dtCfq, strRybh, strJbbm, strLyzt, strLx);
                string strRun = GetRunStr0("门诊统筹预算", JxIclass.loadClinicDetailMoney(inserStr));
                if (IsTrue(strRun))
                {
                    // Fifteen columns: MZTCZF is added compared with the family-account budget
                    // reply.
                    dtRun = StrToRow("处理结果|QFX|BSBL|ZFY|ZLF|JCF|XYF|ZYF|KBSYF|KBSYLF|GRZF|MZTCZF|JTZFZF|QTFY|MZJZF", strRun);
                }
            }
            JxDestroy();
            return dtRun;
        }



        /// <summary>
        /// 门诊统筹结算
        /// </summary>
        /// <param name="drCfMain"></param>
        /// <param name="dtCfq"></param>
        /// <param name="strRybh"></param>
        /// <param name="strJbbm"></param>
        /// <param name="strLyzt"></param>
        /// <param name="strLx"></param>
        /// <param name="strYLZH"></param>
        /// <returns></returns>
        public DataTable JxJsMzTcJs(DataRow drCfMain, DataTable dtCfq, string strRybh, string strJbbm, string strLyzt, string strLx, string strYLZH)
        {
            DataTable dtRun = null;
            if (JxInit())
            {
                strLyzt = MyStrngClass.GetDmRy(strLyzt);
                strJbbm = strJbbm.Split('|')[0];
                strLx = MyStrngClass.GetDmQt("是否使用家庭账户", strLx);
                
                String inserStr = MyStrngClass.GetStringMz(drCfMain, dtCfq, strRybh, strJbbm, strLyzt, strLx);
                string strRun = GetRunStr0("门诊统筹结算", JxIclass.getClinicDetail(inserStr));
                if (IsTrue(strRun))
                {
                    // Sixteen columns: MZBM and MZTCZF are both present.
                    dtRun = StrToRow("处理结果|MZBM|QFX|BSBL|ZFY|ZLF|JCF|XYF|ZYF|KBSYF|KBSYLF|GRZF|MZTCZF|JTZFZF|QTFY|MZJZF", strRun);

                    // Upsert keyed by prescription number in JX_MZTCJS; patient, diagnosis and
                    // doctor fields are written on both paths, followed by the reply values.
                    DataTable dtJs = MySql.GetDataTable("*", "JX_MZTCJS", string.Format("CFH='{0}'", SqlValue(drCfMain["cf_cfh"])));
                    DataRow drJs;
                    if (dtJs.Rows.Count == 0)
                    {
                        drJs = dtJs.NewRow();
                        drJs["CFH"] = drCfMain["cf_cfh"];
                        drJs["xx_xm"] = drCfMain["cf_xm"];
                        drJs["xx_pym"] = drCfMain["cf_pym"];
                        drJs["xx_wbm"] = drCfMain["cf_wbm"];
                        drJs["GRBH"] = strRybh;
                        drJs["JBDM"] = strJbbm;
                        drJs["LYZT"] = strLyzt;
                        drJs["JZYS"] = drCfMain["cf_ys"];
                        drJs["ISJTZF"] = strLx;
                        // YLZH is written only when the row is created; an update keeps the stored
                        // value.
                        drJs["YLZH"] = strYLZH;
                        GetDrjs(dtRun.Rows[0], ref drJs);
                        RunSqlCommon.RunDataAdd(drJs);
                    }
                    else
                    {
                        drJs = dtJs.Rows[0];
                        drJs["CFH"] = drCfMain["cf_cfh"];
                        drJs["xx_xm"] = drCfMain["cf_xm"];
                        drJs["xx_pym"] = drCfMain["cf_pym"];
                        drJs["xx_wbm"] = drCfMain["cf_wbm"];
                        drJs["GRBH"] = strRybh;
                        drJs["JBDM"] = strJbbm;
                        drJs["LYZT"] = strLyzt;
                        drJs["JZYS"] = drCfMain["cf_ys"];
                        drJs["ISJTZF"] = strLx;
                        GetDrjs(dtRun.Rows[0], ref drJs);
                        RunSqlCommon.RunDataEdit(drJs);
                    }
                    ZnGeneral.JbMess("门诊统筹结算成功!");
                }
            }
            JxDestroy();
            return dtRun;
        }




       /// <summary>
        /// 家庭账户(门诊统筹)补偿作废
       /// </summary>
       /// <param name="strMzbm"></param>
       /// <returns></returns>
        public bool JxJsJtDel(string strMzbm)
        {
            bool bl = false;
            if (JxInit())
            {
                // Because GetRunStr1 trims the reply and then cuts its last character, the check
                // below passes only when the trimmed reply is exactly "1|".
                string strRun = GetRunStr1("家庭账户(门诊统筹)补偿作废", JxIclass.dropClinicCom(strMzbm)).Trim();
                if (strRun == "1")
                {
                    // The local JX_MZTCJS record with this MZBM is removed only after the
                    // interface confirms.
                    RunSqlCommon.RunDataDel("JX_MZTCJS", string.Format("MZBM='{0}'", SqlValue(strMzbm)), "");
                    MessageBox.Show(string.Format("{0}家庭账户(门诊统筹)补偿作废成功！", strMzbm));
                    bl = true;
                }
            }
            JxDestroy();
            return bl;
        }

       


        /// <summary>
        /// 住院登记
        /// </summary>
        /// <param name="drJX_NHMAIN"></param>
        /// <returns></returns>
        public bool JxRyAdd(DataRow drJX_NHMAIN)
        {
            bool bl = false;
            if (JxInit())
            {
                // Nine fields in the interface's order; JBDM keeps only its first '|' item, and
                // LYZT is turned into its numeric code.
                string strSet = string.Format("{0}|{1}|{2}|{3}|{4}|{5}|{6}|{7}|{8}", 
                    drJX_NHMAIN["GRBH"],//1.个人编码
                    drJX_NHMAIN["JBDM"].ToString().Split('|')[0],//2.疾病编码
                    MyStrngClass.GetDmRy(drJX_NHMAIN["LYZT"]), //3.住院标记
                    drJX_NHMAIN["ZYH"], //4.医院住院号
                    drJX_NHMAIN["RYRQ"],//5住院日期
                    drJX_NHMAIN["JZYS"],//6就诊医生
                    drJX_NHMAIN["ISYWSH"],//7.是否意外伤害
                    drJX_NHMAIN["WBLZYSX"],//8.外部病历资料上传
                    drJX_NHMAIN["ISWCJC"]);//9.是否做外出检查
                // The same RegHosp call also serves JxRyEdit, which sends a shorter five-field
                // record.
                string strRun = GetRunStr1("住院登记", JxIclass.RegHosp(strSet));
                if (IsTrue(strRun))
                {
                    // The registration number in the second reply field is stored on the caller's
                    // row before that row is saved.
                    DataTable dtRun = StrToRow("操作结果|ZYDJBH", strRun);
                    drJX_NHMAIN["ZYDJBH"] = dtRun.Rows[0]["ZYDJBH"];

                    // Upsert by ZYH. An existing row gets every column except ID copied from the
                    // caller's row, so that row must contain every column of JX_NHMAIN.
                    DataTable dt = MySql.GetDataTable("*", "JX_NHMAIN", string.Format("ZYH='{0}'", SqlValue(drJX_NHMAIN["ZYH"])));
                    if (dt.Rows.Count == 0)
                    {
                        RunSqlCommon.RunDataAdd(drJX_NHMAIN);
                    }
                    else
                    {
                        DataRow drEdit = dt.Rows[0];
                        foreach (DataColumn DC in dt.Columns)
                        {
                            if (DC.ColumnName.ToUpper() != "ID")
                            {
                                drEdit[DC.ColumnName] = drJX_NHMAIN[DC.ColumnName];
                            }
                        }
                        RunSqlCommon.RunDataEdit(drEdit);
                    }
                    bl = true;
                }
            }
            JxDestroy();
            return bl;
        }

        /// <summary>
        /// 住院登记修改
        /// </summary>
        /// <param name="drJX_NHMAIN"></param>
        public void JxRyEdit(DataRow drJX_NHMAIN)
        {
            if (JxInit())
            {
                // Five fields: ZYDJBH, GRBH, a fixed "0", the first diagnosis code, and the
                // accidental-injury flag, where only "否" gives "2" and anything else gives "1".
                string strSet = string.Format("{0}|{1}|0|{2}|{3}",
                  drJX_NHMAIN["ZYDJBH"],
                    drJX_NHMAIN["GRBH"],//1.个人编码
                    drJX_NHMAIN["JBDM"].ToString().Split('|')[0],//2.疾病编码
                    MyStrngClass.GetDmQt("是否意外伤害", drJX_NHMAIN["ISYWSH"].ToString()));
                string strRun = GetRunStr1("住院登记修改", JxIclass.RegHosp(strSet));
                if (IsTrue(strRun))
                {
                    // The row's table is renamed to JX_NHMAIN before it is handed to RunDataEdit,
                    // which receives only the row.
                    drJX_NHMAIN.Table.TableName = "JX_NHMAIN";
                    RunSqlCommon.RunDataEdit(drJX_NHMAIN);
                    MessageBox.Show(strRun);
                }
            }
            JxDestroy();
        }




        /// <summary>
        /// 住院明细上传
        /// </summary>
        /// <param name="strZyh"></param>
        public void JxZymxUp(string strZyh, DataTable dtCfq)
        {
            // Upload needs a prior JxRyAdd, because the ZYDJBH and GRBH stored in JX_NHMAIN for
            // this ZYH head the request built by GetStringZy.
            DataTable dtNhma = MySql.GetDataTable("*", "JX_NHMAIN", string.Format("ZYH='{0}'", SqlValue(strZyh)));
            if (dtNhma.Rows.Count == 0)
            {
                ZnGeneral.JbMess("当前患者还没有进行住院登记!请核对!");
                return;
            }
            if (JxInit())
            {
                string strSet = MyStrngClass.GetStringZy(dtNhma.Rows[0]["ZYDJBH"].ToString(), dtNhma.Rows[0]["GRBH"].ToString(), dtCfq);//要输出的数据列表【如果传入明细表名，则明细表字段见配置的对照表】   
                string strRun = GetRunStr1("住院明细录入", JxIclass.hospDetailAll(strSet));
                if (IsTrue(strRun))
                {
                    ZnGeneral.JbMess("住院明细数据上传成功!");
                }
            }
            JxDestroy();
        }





        /// <summary>
        /// 住院登记删除
        /// </summary>
        /// <param name="strZyh"></param>
        /// <returns></returns>
        public bool JxRyDel(string strZyh)
        {
            bool bl = false;
            DataTable dtNhma = MySql.GetDataTable("*", "JX_NHMAIN", string.Format("ZYH='{0}'", SqlValue(strZyh)));
            if (dtNhma.Rows.Count == 0)
            {
                ZnGeneral.JbMess("当前患者还没有进行住院登记!");
                return bl;
            }
            DataRow drRow = dtNhma.Rows[0];
            // Both the registration number and the personal code must be non-blank, since they
            // form the delete request "ZYDJBH|GRBH|0".
            if (string.IsNullOrEmpty(drRow["ZYDJBH"].ToString().Trim()) || string.IsNullOrEmpty(drRow["GRBH"].ToString().Trim()))
            {
                ZnGeneral.JbMess("当前患者还没有进行住院登记!请核对!");
                return bl;
            }
            if (JxInit())
            {
                string strSet = string.Format("{0}|{1}|0", drRow["ZYDJBH"], drRow["GRBH"]);
                // Success again means a trimmed reply of exactly "1|", which GetRunStr1 cuts to
                // "1".
                string strRun = GetRunStr1("住院登记删除", JxIclass.delRegHosp(strSet)).Trim();
                if (strRun == "1")
                {
                    // The local registration row is deleted only after the interface accepts the
                    // deletion.
                    RunSqlCommon.RunDataDel(drRow);
                    bl = true;
                    ZnGeneral.JbMess("住院登记删除成功!");
                }
                else
                {
                    // When GetRunStr1 has already rejected the reply, it has shown its own message
                    // and returned "", so this message shows text only for a "1|"-prefixed reply
                    // longer than "1|".
                    ZnGeneral.JbMess("住院登记删除:\r\n\r\n" + strRun);
                }
            }
            JxDestroy();
            return bl;
        }




       /// <summary>
        /// 住院账户预算
       /// </summary>
        public DataTable JxJsZyYs(DataRow drJX_NHMAIN)
        {
            DataTable dtRun = null;
            // Every request field comes from the stored JX_NHMAIN row, not the caller's row, so
            // unsaved edits on drJX_NHMAIN are not sent.
            DataTable dt = MySql.GetDataTable("*", "JX_NHMAIN", string.Format("ZYH='{0}'", SqlValue(drJX_NHMAIN["ZYH"])));
            if (dt.Rows.Count == 0)
            {
                ZnGeneral.JbMess("当前患者还没有进行住院登记!");
                return dtRun;
            }
            DataRow drRow = dt.Rows[0];
            if (string.IsNullOrEmpty(drRow["ZYDJBH"].ToString().Trim()) || string.IsNullOrEmpty(drRow["GRBH"].ToString().Trim()))
            {
                ZnGeneral.JbMess("当前患者还没有进行住院登记!请核对!");
                return dtRun;
            }
            if (JxInit())
            {
                // Nine fields: ZYDJBH, GRBH, FPZS, CYRQ, the discharge-state code (unknown gives
                // "9"), SYZH, the outside-examination flag, MZJZBH and the twins flag; each flag
                // is "2" only for "否" and "1" otherwise.
                string strSet = string.Format("{0}|{1}|{2}|{3}|{4}|{5}|{6}|{7}|{8}",
                    drRow["ZYDJBH"],
                    drRow["GRBH"],
                    drRow["FPZS"],
                    drRow["CYRQ"],
                    MyStrngClass.GetDmCy(drRow["CYZT"]),
                    drRow["SYZH"],
                    MyStrngClass.GetDmQt("是否外出检查",drRow["ISWCJC"].ToString()),
                    drRow["MZJZBH"],
                    MyStrngClass.GetDmQt("是否双胞胎", drRow["ISSBT"].ToString()));
                string strRun = GetRunStr1("住院补偿预算", JxIclass.loadHospDetailMoney(strSet));
                if (IsTrue(strRun))
                {
                    // The reply must hold at least 28 pipe fields, mapped in order onto these
                    // columns.
                    dtRun = StrToRow("操作结果|CWF|FLF|HLF|ZLF|SSF|JCF|XYF|ZYFY|QTFY|ZFY|ZYF|KBYF|BKBYF|KBZYF|KBXYF|ZYLF|KBSYLF|BKBSYLF|HSBSFY|MZBSFY|QFX|BSBL|YSFWF|JBYWMLFY|ZYZBFY|JYZBFY|HSBFJE", strRun);
                }
            }
            JxDestroy();
            return dtRun;
        }

        /// <summary>
        /// Sends only the registration number to requestHospCom after the same JX_NHMAIN checks,
        /// and shows the raw reply when it passes; nothing is stored locally.
        /// </summary>
        public void JxZyCyjs(string strZyh)
        {
            DataTable dt = MySql.GetDataTable("*", "JX_NHMAIN", string.Format("ZYH='{0}'", SqlValue(strZyh)));
            if (dt.Rows.Count == 0)
            {
                ZnGeneral.JbMess("当前患者还没有进行住院登记!");
                return;
            }
            DataRow drRow = dt.Rows[0];
            if (string.IsNullOrEmpty(drRow["ZYDJBH"].ToString().Trim()) || string.IsNullOrEmpty(drRow["GRBH"].ToString().Trim()))
            {
                ZnGeneral.JbMess("当前患者还没有进行住院登记!请核对!");
                return;
            }
            if (JxInit())
            {
                string strSet = string.Format("{0}",drRow["ZYDJBH"]);
                string strRun = GetRunStr1("出院结算申请", JxIclass.requestHospCom(strSet));
                if (IsTrue(strRun))
                {
                   MessageBox.Show(strRun);
                }
            }
            JxDestroy();
        }


        /// <summary>
        /// 住院结算
        /// </summary>
        /// <param name="drJX_NHMAIN"></param>
        /// <returns></returns>
        public DataTable JxJsZyJs(DataRow drJX_NHMAIN)
        {
            DataTable dtRun = null;
            DataTable dt = MySql.GetDataTable("*", "JX_NHMAIN", string.Format("ZYH='{0}'", SqlValue(drJX_NHMAIN["ZYH"])));
            if (dt.Rows.Count == 0)
            {
                ZnGeneral.JbMess("当前患者还没有进行住院登记!");
                return dtRun;
            }
            DataRow drRow = dt.Rows[0];
            if (string.IsNullOrEmpty(drRow["ZYDJBH"].ToString().Trim()) || string.IsNullOrEmpty(drRow["GRBH"].ToString().Trim()))
            {
                ZnGeneral.JbMess("当前患者还没有进行住院登记!请核对!");
                return dtRun;
            }
            if (JxInit())
            {
                // The same nine-field request as JxJsZyYs, built from the stored row, but sent to
                // insertHospDetail.
                string strSet = string.Format("{0}|{1}|{2}|{3}|{4}|{5}|{6}|{7}|{8}",
                    drRow["ZYDJBH"],
                    drRow["GRBH"],
                    drRow["FPZS"],
                    drRow["CYRQ"],
                    MyStrngClass.GetDmCy(drRow["CYZT"]),
                    drRow["SYZH"],
                    MyStrngClass.GetDmQt("是否外出检查", drRow["ISWCJC"].ToString()),
                    drRow["MZJZBH"],
                    MyStrngClass.GetDmQt("是否双胞胎", drRow["ISSBT"].ToString()));
                string strRun = GetRunStr1("出院结算", JxIclass.insertHospDetail(strSet));
                if (IsTrue(strRun))
                {
                    // Twenty-nine columns: ZYBSBM is added as the second field, and JxJsZyDel
                    // later sends this value to void the settlement.
                    dtRun = StrToRow("操作结果|ZYBSBM|CWF|FLF|HLF|ZLF|SSF|JCF|XYF|ZYFY|QTFY|ZFY|ZYF|KBYF|BKBYF|KBZYF|KBXYF|ZYLF|KBSYLF|BKBSYLF|HSBSFY|MZBSFY|QFX|BSBL|YSFWF|JBYWMLFY|ZYZBFY|JYZBFY|HSBFJE", strRun);

                    // Keeps one JX_ZYJS row per ZYH, updating it when a settlement is repeated.
                    DataTable dtJs = MySql.GetDataTable("*", "JX_ZYJS", string.Format("ZYH='{0}'", SqlValue(drJX_NHMAIN["ZYH"])));
                    DataRow drJs;
                    if (dtJs.Rows.Count == 0)
                    {
                        drJs = dtJs.NewRow();
                        drJs["ZYH"] = drJX_NHMAIN["ZYH"];
                        GetDrjs(dtRun.Rows[0], ref drJs);
                        RunSqlCommon.RunDataAdd(drJs);
                    }
                    else
                    {
                        drJs = dtJs.Rows[0];
                        GetDrjs(dtRun.Rows[0], ref drJs);
                        RunSqlCommon.RunDataEdit(drJs);
                    }
                    // The admission's total and compensation (HSBFJE), which JxJsZyDel zeroes again.
                    ZnybInterface.MainClass.MzClass.UpZyBsje(drJX_NHMAIN["ZYH"].ToString(), ZnGeneral.GetValueDecimal(drJs["ZFY"]), ZnGeneral.GetValueDecimal(drJs["HSBFJE"]));
                    ZnGeneral.JbMess("住院结算成功!", 1);
                }
            }
            JxDestroy();
            return dtRun;
        }



        /// <summary>
        /// 转值
        /// </summary>
        /// <param name="drJs"></param>
        /// <param name="drEdit"></param>
        private void GetDrjs(DataRow drJs, ref DataRow drEdit)
        {
            // Copies every reply column other than ID that also exists in drEdit, passing each
            // through GetValueDecimal; reply columns with no matching target column are skipped.
            foreach (DataColumn DC in drJs.Table.Columns)
            {
                if (DC.ColumnName.ToUpper() != "ID")
                {
                    if (drEdit.Table.Columns.Contains(DC.ColumnName))
                    {
                        drEdit[DC.ColumnName] = ZnGeneral.GetValueDecimal((drJs[DC.ColumnName]));
                    }
                }
            }
            // JSRQ is stamped with the current time on every call, so an updated row records the
            // latest settlement.
            drEdit["JSRQ"] = ZnGeneral.GetDateTimeToString(DateTime.Now, 19);
            // Closes any edit begun by the assignments before the row goes to RunDataAdd or
            // RunDataEdit.
            drEdit.EndEdit();
        }



       /// <summary>
        /// 住院补偿作废
       /// </summary>
       /// <param name="dr"></param>
        public void JxJsZyDel(DataRow dr)
        {
            // Refuses when zy_fzxxb.ybbs for this admission is above 1; the HIS discharge
            // settlement has to be cancelled first.
            DataTable dt = RunSqlCommon.GetDataTableSql(string.Format("select top 1 * from zy_fzxxb where zy_zyh='{0}'", SqlValue(dr["ZYH"])), null, "");
            if (dt != null && dt.Rows.Count > 0 && ZnGeneral.GetValueInt(dt.Rows[0]["ybbs"]) > 1)
            {
                ZnGeneral.JbMess(string.Format("该患者HIS已办出院结算,不能取消农合结算！\r\n\r\n请取消HIS出院结算后继续！"));
                return;
            }
             if (JxInit())
            {
                // The caller's row must carry ZYBSBM as well as ZYH.
                string strSet = string.Format("{0}", dr["ZYBSBM"]);
                string strRun = GetRunStr1("住院补偿作废", JxIclass.dropHospCom(strSet)).Trim();
                // Success means a trimmed reply of exactly "1|", as in the other void calls.
                if (strRun == "1")
                {
                    // After confirmation, fhbzje and cf_ybjz in zy_fzxxb are zeroed and both the
                    // settlement and the registration rows are deleted. A new JxRyAdd is therefore
                    // needed before the admission can be settled again.
                    RunSqlCommon.RunMysql(string.Format("update zy_fzxxb set fhbzje=0,cf_ybjz=0 where zy_zyh='{0}'", SqlValue(dr["ZYH"])), "");
                    string strWhere = string.Format("ZYH='{0}'", SqlValue(dr["ZYH"]));
                    RunSqlCommon.RunDataDel("JX_ZYJS", strWhere, "");
                    RunSqlCommon.RunDataDel("JX_NHMAIN", strWhere, "");
                    MessageBox.Show("住院补偿作废成功!");
                }
            }
            JxDestroy();
        }




        /// <summary>
        /// 住院明细删除
        /// </summary>
        /// <param name="strZyh"></param>
        public void JxJsZyMxDel(string strZyh)
        {
            DataTable dtNhma = MySql.GetDataTable("*", "JX_NHMAIN", string.Format("ZYH='{0}'", SqlValue(strZyh)));
            if (dtNhma.Rows.Count == 0)
            {
                ZnGeneral.JbMess("当前患者还没有进行住院登记!");
                return;
            }
            DataRow drRow = dtNhma.Rows[0];
            if (string.IsNullOrEmpty(drRow["ZYDJBH"].ToString().Trim()) || string.IsNullOrEmpty(drRow["GRBH"].ToString().Trim()))
            {
                ZnGeneral.JbMess("当前患者还没有进行住院登记!请核对!");
                return;
            }
            if (JxInit())
            {
                string strSet = string.Format("{0}|{1}|0", drRow["ZYDJBH"], drRow["GRBH"]);
                // Compared without a further Trim, but GetRunStr1 already trimmed before cutting
                // the last character, so success still means a reply of "1|".
                string strRun = GetRunStr1("住院明细全部删除", JxIclass.delHospAllDetail(strSet)).ToString();
                if (strRun == "1")
                {
                     MessageBox.Show("住院明细全部删除成功!");
                }
                else
                {
                    MessageBox.Show(string.Format("住院明细全部删除:\r\n\r\n{0}", strRun));
                }
            }
            JxDestroy();
        }
    }
}
