/*
 * Wraps a remote service client for person lookups, database and admission checks, daily itemized
 * list uploads, and catalog and settlement queries. Each service result carries a falsemessage;
 * when it is not empty the text is shown through ZnGeneral.JbMess and the method returns null,
 * false or nothing. For uploads, GetToDayZycfq selects today's zy_cfq rows and WriteQD1 sends them
 * with validation data read from ObleNor.ini. On success, WriteQD1 flags each row through UpScBs.
 * QueryBC fills a caller's table and adds local patient columns to each row through QueryBCAddCol.
 */
using TorbeTro.MyDataConnection;
using demo.YsService;
using System;
using System.Data;
using System.Data.SqlClient;
using TorbeTro.SelteVia;
using valvalio.MyClass;

namespace demo.Class
{
    public class MyScNh
    {
        /// <summary>
        /// One client is created per MyScNh instance and shared by every service call in the class.
        /// </summary>
        private readonly Service _ys = new Service();
        public PersonInfo QueryPersoninfo(string QUERYCONDITION, string QUERYKEY)
        {
            InfosP IP = _ys.QueryPersoninfo(QUERYCONDITION, QUERYKEY);
            if (!string.IsNullOrEmpty(IP.falsemessage))
            {
                ZnGeneral.JbMess(IP.falsemessage);
                return null;
            }
            else
            {
                // Only the first match is returned; a null or empty info array also gives null.
                return IP.info != null && IP.info.Length > 0 ? IP.info[0] : null;
            }
        }

        /// <summary>
        /// The hospital code and UID are read from ObleNor.ini on each call, so edits to the file
        /// take effect without a restart.
        /// </summary>
        private ValidateInfoClass GetValidateInfoClass(string strPERSONCODE)
        {
            ValidateInfoClass validate = new ValidateInfoClass()
            {
                HACCCODE = GetHACCCODE(),
                PERSONCODE = strPERSONCODE,
                UID = ZnReadWriteIniFile.IniRead("ObleNor.ini", "UID", "")
            };
            return validate;
        }

        /// <summary>
        /// There is no caching, so QueryMed, QuerySW, QueryItem, QueryBC and each upload re-read
        /// the file.
        /// </summary>
        public string GetHACCCODE()
        {
          return  ZnReadWriteIniFile.IniRead("ObleNor.ini", "HACCCODE", "");
        }

        public void WriteQD1(string strPERSONCODE, string strYs, DataRow[] dtCfqA)
        {
            ValidateInfoClass validate = GetValidateInfoClass(strPERSONCODE);
            QDInfoClass[] qd = new QDInfoClass[dtCfqA.Length];
            // iH is the whole minutes elapsed since a fixed start date, and it is used as a
            // per-upload prefix for the item ids.
            TimeSpan ts = DateTime.Now - new DateTime(2014, 5, 1, 0, 0, 0);
            int iH = ZnGeneral.GetValueInt(ts.TotalMinutes);
            // 2147483 is int.MaxValue with its last three digits dropped, which leaves room for
            // the appended row index. Above it, only the last six digits are kept, so 3000123
            // becomes "000123", which parses as 123.
            if (iH > 2147483)
            {
                iH = ZnGeneral.GetValueInt(iH.ToString().Substring(iH.ToString().Length - 6, 6));
            }
            for (int i = 0;i < dtCfqA.Length;i++)
            {
                qd[i] = new QDInfoClass();
                DataRow dr = dtCfqA[i];
                qd[i].DLB = dr["xy_cd"].ToString();
                qd[i].xmid = ZnGeneral.GetValueInt(dr["ypmc"]);
                string StrHqdid = iH.ToString() + i.ToString();          
                // PadLeft pads to a total width of i, so it only adds leading zeros when i is
                // longer than the joined string. For example, iH 123 with i 5 gives "1235", padded
                // to "01235", which still parses as 1235. The id is therefore iH with the index
                // digits appended.
                qd[i].hqdid = ZnGeneral.GetValueInt(StrHqdid.PadLeft(i, '0'));
                qd[i].count = ZnGeneral.GetValueDecimal(dr["xy_xdwl"]);
                qd[i].zfund = ZnGeneral.GetValueDecimal(dr["xy_se"]);
                qd[i].reason = "";
                qd[i].doctor = strYs;
                qd[i].happentime = ZnGeneral.GetValueDateTime(dr["zy_zxsj"]);
            }
            QDReturn1 Qd1;
            Qd1 = _ys.WriteQD1(validate, qd);

            // A call-level failure returns before any row is flagged, so the rows stay eligible
            // for another upload.
            if(!string.IsNullOrEmpty(Qd1.falsemessage))
            {
                ZnGeneral.JbMess("函数执行出错:" + Qd1.falsemessage);
                return;
            }
            QDError[] QDE = Qd1.qderror;
                // When the service reports per-item errors, they are listed with a 1-based
                // position plus the HQDID and error text. In this branch no row is flagged as
                // uploaded.
                if (QDE != null && QDE.Length != 0)
                {
                    string sqd = "每日清单信息有错误:\r\n";
                    for (int i = 0; i < QDE.Length; i++)
                    {
                        if (QDE[i] != null)
                        {
                            sqd += (i + 1).ToString() + ":";

                            sqd += QDE[i].HQDID + " " + QDE[i].Error;
                            sqd += "\r\n";
                        }
                    }
                    ZnGeneral.ShowTs(sqd, 400, 300);
                }
                else
                {
                // Rows are flagged only when truemessage converts to true. Otherwise the method
                // ends silently.
                if (ZnGeneral.GetValueBool(Qd1.truemessage))
                {
                    foreach (DataRow dr in dtCfqA)
                    {
                        // The in-memory row is flagged first, and then the same flag is written to
                        // zy_cfq by the row's id.
                        dr["ISSC"] = 1;
                        UpScBs(1, dr["id"]);
                    }                          
                       
                    ZnGeneral.JbMess(string.Format("医疗证号：{0}\r\n{1}条 清单记录上传成功！", strPERSONCODE, dtCfqA.Length));
                }
            }
        }

        /// <summary>
        /// UpScBs sets the ISSC flag of one zy_cfq row. objId must parse as a long, and anything
        /// else, including DBNull, returns without touching the database. Only the parsed number is
        /// placed into the SQL text.
        /// </summary>
        public void UpScBs(int iBS, object objId)
        {
            long lId;
            if (!long.TryParse(Convert.ToString(objId), out lId))
            {
                return;
            }
            RunSqlCommon.RunMysql(string.Format("update zy_cfq set ISSC={1} where id={0}", lId, iBS),"");
        }

        public DataTable GetToDayZycfq(string strGlid)
        {
            // The filter keeps rows with a positive xy_se whose zy_zxsj starts with today's date.
            // It compares the first ten characters against the format returned by
            // MyFunction.GetDateFormat(10), and MyFunction.SqlSubstring supplies the substring
            // function used in the SQL.
            string strWhere = string.Format("xy_se>0  and {0}(zy_zxsj,1,10)='{1}'", MyFunction.SqlSubstring(), DateTime.Today.ToString(MyFunction.GetDateFormat(10)));
            // A null or empty strGlid applies no glid filter, so all of today's rows are returned.
            if (!string.IsNullOrEmpty(strGlid))
            {
                long lGlid;
                if (long.TryParse(strGlid, out lGlid))
                {
                    strWhere += string.Format(" and glid={0}", lGlid);
                }
                else
                {
                    // A non-numeric glid adds an always-false condition, so the result is an empty
                    // table rather than every row for today.
                    strWhere += " and 1=0";
                }
            }
            return MySql.GetDataTable("*", "zy_cfq", strWhere);
        }

        public bool CheckDB()
        {
            return GetFalseOrTrue(_ys.CheckDB());
        }

        /// <summary>
        /// The caller sees a fixed not-admitted message, not the service's own text. The result is
        /// true whenever falsemessage is empty.
        /// </summary>
        public bool IsPatient1(string PERSONCODE)
        {
            bool b = true;
            FalseOrTrue _FT = _ys.IsPatient1(PERSONCODE);
            if (!string.IsNullOrEmpty(_FT.falsemessage))
            {
                ZnGeneral.JbMess("该患者还没有办办理入院登记！");
                b = false;
            }
            return b;
        }

        /// <summary>
        /// Turns a FalseOrTrue result into a bool and shows the failure text. CheckDB uses it
        /// directly.
        /// </summary>
        private bool GetFalseOrTrue(FalseOrTrue ft)
        {
            if (!string.IsNullOrEmpty(ft.falsemessage))
            {
                ZnGeneral.JbMess(ft.falsemessage);
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Rows are appended without clearing dt, so repeated calls add duplicates. dt must already
        /// define every column written below, and on failure it is left unchanged.
        /// </summary>
        public void QueryMed(ref DataTable dt)
        {
            InfosM IM = _ys.QueryMed(GetHACCCODE());
            if (!string.IsNullOrEmpty(IM.falsemessage))
            {
                ZnGeneral.JbMess(IM.falsemessage);
            }
            else
            {
                Med[] med = IM.info;
                // The service's catalog id is stored in the NHID column. QuerySW and QueryItem
                // follow the same pattern.
                foreach (Med m in med)
                {
                    DataRow dr = dt.NewRow();
                    dr["commodityname"] = m.commodityname;
                    dr["NHID"] = m.medid;
                    dr["usualname"] = m.usualname;
                    dr["jixing"] = m.jixing;
                    dr["guige"] = m.guige;
                    dr["inprice"] = m.inprice;
                    dr["outprice"] = m.outprice;
                    dr["producer"] = m.producer;
                    dr["batchnum"] = m.batchnum;
                    dr["sellertel"] = m.sellertel;
                    dr["remark"] = m.remark;
                    dt.Rows.Add(dr);
                }
            }
        }

        /// <summary>
        /// Works like QueryMed for the SW catalog: rows are appended, and dt is untouched on
        /// failure.
        /// </summary>
        public void QuerySW(ref DataTable dt)
        {
            InfosSW IS = _ys.QuerySW(GetHACCCODE());
            if (!string.IsNullOrEmpty(IS.falsemessage))
            {
                ZnGeneral.JbMess(IS.falsemessage);
            }
            else
            {
                SW[] sw =IS.info;
                foreach (SW m in sw)
                {
                    DataRow dr = dt.NewRow();
                    dr["NAME"] = m.NAME;
                    dr["NHID"] = m.ID;
                    dr["mlname"] = m.mlname;
                    dr["dw"] = m.dw;
                    dr["inprice"] = m.inprice;
                    dr["outprice"] = m.outprice;
                    dr["productor"] = m.productor;

                    dt.Rows.Add(dr);
                }
            }

        }

        /// <summary>
        /// Works like QueryMed for the item catalog, writing ten columns per row.
        /// </summary>
        public void QueryItem(ref DataTable dt)
        {
            InfosI II = _ys.QueryItem(GetHACCCODE());
            if (!string.IsNullOrEmpty(II.falsemessage))
            {
                ZnGeneral.JbMess(II.falsemessage);
            }
            else
            {
                Items[] items = II.info;
                foreach (Items m in items)
                {
                    DataRow dr = dt.NewRow();
                    dr["xmmc"] = m.xmmc;
                    dr["NHID"] = m.ID;
                    dr["codes"] = m.codes;
                    dr["xmnh"] = m.xmnh;
                    dr["cwnr"] = m.cwnr;
                    dr["jjdw"] = m.jjdw;
                    dr["remark"] = m.remark;
                    dr["lb"] = m.lb;
                    dr["price"] = m.price;
                    dr["canmodify"] = m.canmodify;
                    dt.Rows.Add(dr);
                }
            }

        }

        /// <summary>
        /// Unlike the catalog queries, QueryBC clears dt first, so a failure or an unknown choose
        /// leaves it empty.
        /// </summary>
        public void QueryBC(DateTime BeginTime, DateTime EndTime, int choose, ref DataTable dt)
        {
            dt.Rows.Clear();
            QueryHospitalBC qhb = _ys.QueryBC(GetHACCCODE(), BeginTime, EndTime, choose);
            if (!string.IsNullOrEmpty(qhb.falsemessage))
            {
                ZnGeneral.JbMess(qhb.falsemessage);
            }
            else
            {
                // When choose is 0, bci0 rows are read with fhdate. When it is 1, bci1 rows are
                // read with shdate and the extra spfzf, bcmoney and zjreason amounts. The bzgrzffy
                // value of BCInfo0 is not copied.
                if (choose == 0)
                {
                    BCInfo0[] bci0 = qhb.bci0;
                    foreach (BCInfo0 bc in bci0)
                    {
                        DataRow dr = dt.NewRow();
                        dr["personcode"] = bc.personcode;
                        dr["personname"] = bc.personname;
                        dr["fhdate"] = bc.fhdate;

                        dr["zytotalmoney"] = bc.zytotalmoney;
                        dr["zffy"] = bc.zffy;
                        dr["sqmoney"] = bc.sqmoney;

                        dr["bcremark"] = bc.bcremark;
                        QueryBCAddCol(ref dr);
                        dt.Rows.Add(dr);
                    }
                }
                else if (choose == 1)
                {
                    BCInfo1[] bci = qhb.bci1;
                    foreach (BCInfo1 bc in bci)
                    {
                        DataRow dr = dt.NewRow();
                        dr["personcode"] = bc.personcode;
                        dr["personname"] = bc.personname;
                        dr["shdate"] = bc.shdate;

                        dr["zytotalmoney"] = bc.zytotalmoney;
                        dr["zffy"] = bc.zffy;
                        dr["sqmoney"] = bc.sqmoney;
                        dr["spfzf"] = bc.spfzf;
                        dr["bcmoney"] = bc.bcmoney;
                        dr["zjreason"] = bc.zjreason;
                        QueryBCAddCol(ref dr);
                        dt.Rows.Add(dr);
                    }
                }
            }
        }

        /// <summary>
        /// QueryBCAddCol copies local patient details from the newest tb_blfzxx1 row (highest ID)
        /// whose xx_ylzh equals the row's personcode. Single quotes in personcode are doubled
        /// before being placed in the SQL. With no match, the six xx_ columns are left unset.
        /// </summary>
        private void QueryBCAddCol(ref DataRow dr)
        {
            DataTable dt0 = RunSqlCommon.GetDataTableSql(string.Format("SELECT * FROM tb_blfzxx1 where xx_ylzh='{0}' ORDER BY ID DESC", Convert.ToString(dr["personcode"]).Replace("'", "''")), null, "");
            if (dt0.Rows.Count > 0)
            {
                dr["xx_xb"] = dt0.Rows[0]["xx_xb"];
                dr["xx_csrq"] = dt0.Rows[0]["xx_csrq"];
                dr["xx_nl"] = dt0.Rows[0]["xx_nl"];
                dr["xx_hkdz"] = dt0.Rows[0]["xx_hkdz"];
                dr["xx_mjzzd"] = dt0.Rows[0]["xx_mjzzd"];
                dr["xx_swrq"] = dt0.Rows[0]["xx_swrq"];
            }
       }
    }
}
