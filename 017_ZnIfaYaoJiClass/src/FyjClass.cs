/*
 * Reads which dispensing machine is configured from an encrypted ini file beside the executable,
 * and writes granule prescriptions into that machine's tables. The _strIfyj getter loads the
 * machine name once and caches it in strIfyj. IsFyjJs and DataMzFy both branch on that name. On
 * first use, DataMzFy fetches empty copies of the target tables through GetMxb and keeps them in
 * the static DataTable properties. Later calls reuse those schemas to build new rows, which
 * RunSqlCommon.RunDataAdd then inserts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Windows;
using System.Windows.Forms;
using System.IO;
using TorbeTro;
using TorbeTro.MyDataConnection;
using TorbeTro.SelteVia;

namespace ZnIfaYaoJi.Class
{
    public class FyjClass
    {

        /// <summary>
        /// Shared helper whose StringToDataTable parses the serialized prescription lines held in
        /// CF_CFQX into a table.
        /// </summary>
        private static readonly valvalio.MyClass.MyCommon _mycommon = new valvalio.MyClass.MyCommon();

        /// <summary>
        /// Cached machine name; it stays null until the getter reads a valid file or a caller
        /// assigns a value.
        /// </summary>
        private static string strIfyj;

        /// <summary>
        /// Empty header schema, loaded by whichever branch of DataMzFy first needs it and reused on
        /// every later call.
        /// </summary>
        public static DataTable _dtMzFyZb { get; set; }
        public static DataTable _dtMzFyMx { get; set; }

        public static string _strIfyj
        {
            get
            {
                // The file is read only while nothing is cached, so a missing or invalid file is
                // read again on every access.
                if (string.IsNullOrEmpty(strIfyj))
                {
                    string pathFileName = Application.StartupPath + @"\ZnIfaYaoJi.ini";
                    if (File.Exists(pathFileName))
                    {
                        string[] strConfigTmp = File.ReadAllLines(Application.StartupPath + @"\ZnIfaYaoJi.ini", Encoding.Default);
                        // The file must have exactly three lines; any other count returns the
                        // empty value without a message.
                        if (strConfigTmp.Length == 3)
                        {
                            // Line one is decrypted into an enable flag, line two into the machine
                            // name, and line three into a token that passes through a second
                            // decryption.
                            bool Ifyj = ZnGeneral.GetValueBool(ZnDecryptDesEncryptDes.DecryptDes(strConfigTmp[0]));
                            string ifyjName = ZnDecryptDesEncryptDes.DecryptDes(strConfigTmp[1]);//发药机名称
                            string strToken = AlveMexDecrypt.DecryptString(ZnDecryptDesEncryptDes.DecryptDes(strConfigTmp[2]), "qt");
                            // The name is cached only when the flag is true and the name is
                            // non-empty.
                            if (Ifyj && !string.IsNullOrEmpty(ifyjName))
                            {
                                strIfyj = ifyjName;
                            }
                            else
                            {
                                // The error is shown and the getter returns the still-empty value,
                                // so the message appears again on the next read.
                                ZnGeneral.JbMess("发药机配置文件错误,请联系软件开发商!");
                                return strIfyj;
                            }
                        }
                    }
                }
                return strIfyj;
            }

            set
            {

                // Assigning a value bypasses the file; assigning null or an empty string makes the
                // next read load the file again.
                strIfyj = value;
            }
        }

        /// <summary>
        /// 根据表名查询表结构
        /// </summary>
        /// <param name="strTable"></param>
        /// <returns></returns>
        private static DataTable GetMxb(string strTable)
        {
            // The WHERE 1=2 condition matches no rows, so the result carries only the table's
            // columns and serves as a template for NewRow.
            return RunSqlCommon.GetDataTableSql(string.Format("SELECT * FROM {0} WHERE 1=2", strTable), null, "");
        }



        /// <summary>
        /// 是否符合付药机使用
        /// </summary>
        /// <param name="iJs"></param>
        /// <returns></returns>
        public static bool IsFyjJs(int iJs)
        {
            // Returns true when no machine is configured or a different machine is; only the first
            // name enforces an even dose count.
            bool IsJa = true;
            if (!string.IsNullOrEmpty(_strIfyj))
            {
                if (_strIfyj == "黔西")
                {
                    // For example, 7 doses gives 7 % 2 == 1 and is rejected with a message, while
                    // 8 passes.
                    if (iJs % 2 == 1)
                    {
                        ZnGeneral.JbMess("该处方为颗粒处方，剂数必须为偶数！");
                        IsJa = false;
                    }
                }
            }
            return IsJa;
        }


        /// <summary>
        /// 组装数据到付药机
        /// </summary>
        /// <param name="drCfmxbx">处方主表</param>
        /// <param name="dtCfq">处方期详细</param>
        public static void DataMzFy(DataRow drCfmxbx, DataTable dtCfq)
        {
            // Only prescriptions whose KL field is exactly "颗" are sent; every other prescription
            // returns with nothing written.
            if (drCfmxbx["KL"].ToString() != "颗")
                return;
            // This branch writes detail rows only, with no header row.
            if (_strIfyj == "黔西")
            {
                if (_dtMzFyMx == null)
                    _dtMzFyMx = GetMxb("FY_MZMXB");
                // Clone copies the columns of dtCfq without its rows, giving an empty table for
                // the parsed CF_CFQX text to fill.
                DataTable dtCfqx = dtCfq.Clone();
                _mycommon.StringToDataTable(drCfmxbx["CF_CFQX"], dtCfqx, true);
                foreach (DataRow row in dtCfqx.Rows)
                {
                    // A line qualifies when its XY_YM name contains the granule marker in either
                    // half-width or full-width parentheses.
                    if (row["xy_ym"].ToString().IndexOf("(颗粒)") != -1 || row["xy_ym"].ToString().IndexOf("（颗粒）") != -1)
                    {
                        DataRow drRow = _dtMzFyMx.NewRow();
                        drRow["CF_CFH"] = drCfmxbx["CF_CFH"];
                        drRow["XY_DJL"] = row["XY_DJL"];
                        drRow["YP_XMBM"] = row["XMBM"];
                        RunSqlCommon.RunDataAdd(drRow);
                    }
                }
            }
            // This branch inserts one header row and then one detail row per granule line, all
            // keyed by the prescription number CF_CFH.
            if (_strIfyj == "农本方")
            {
                if (_dtMzFyZb == null)
                    _dtMzFyZb = GetMxb("jkxx");
                if (_dtMzFyMx == null)
                    _dtMzFyMx = GetMxb("cfmx");
                DataRow drZb = _dtMzFyZb.NewRow();
                drZb["Cfid"] = drCfmxbx["CF_CFH"];
                drZb["cfrq"] = drCfmxbx["CF_CFRQ"];
                drZb["zycf"] = 0;
                drZb["hzxm"] = drCfmxbx["CF_XM"];
                drZb["ysxm"] = drCfmxbx["CF_YS"];
                // Any sex value other than "男", including an empty one, is written as "女".
                drZb["xb"] = (drCfmxbx["CF_XB"].ToString() == "男" ? "男" : "女");
                drZb["nl"] = drCfmxbx["CF_NL"];
                // These header fields get fixed constants, while fs copies CF_TS.
                drZb["cs"] = 3;
                drZb["ts"] = 2;
                drZb["fs"] = drCfmxbx["CF_TS"];
                drZb["czsj"] = DateTime.Now;
                drZb["sf"] = 1;
                RunSqlCommon.RunDataAdd(drZb, true);

                DataTable dtCfqx = dtCfq.Clone();
                _mycommon.StringToDataTable(drCfmxbx["CF_CFQX"], dtCfqx, true);
                for (int i = 0; i < dtCfqx.Rows.Count; i++)
                {
                    DataRow row = dtCfqx.Rows[i];
                    if (row["xy_ym"].ToString().IndexOf("(颗粒)") != -1 || row["xy_ym"].ToString().IndexOf("（颗粒）") != -1)
                    {
                        DataRow drRow = _dtMzFyMx.NewRow();
                        drRow["cfid"] = drCfmxbx["CF_CFH"];
                        drRow["ypid"] = row["XMBM"];
                        drRow["ypmc"] = row["XY_YM"];
                        drRow["ypzl"] = row["XY_DJL"];
                        RunSqlCommon.RunDataAdd(drRow);
                    }
                }
            }
            if (_strIfyj == "同仁堂")
            {
                if (_dtMzFyZb == null)
                    _dtMzFyZb = GetMxb("DATA_PRESCRIPTION");
                if (_dtMzFyMx == null)
                    _dtMzFyMx = GetMxb("DATA_PRESCRIPTION_DETAIL");
                // AUTOID is removed from the cached schema so the header row does not supply it;
                // because the table is reused, the check makes the removal happen only once.
                if (_dtMzFyZb.Columns.Contains("AUTOID"))
                {
                    _dtMzFyZb.Columns.Remove("AUTOID");
                }
                DataRow drZb = _dtMzFyZb.NewRow();
                drZb["ID"] = drCfmxbx["CF_CFH"];
                drZb["NAME"] = drCfmxbx["CF_XM"];
                drZb["SEX"] = (drCfmxbx["CF_XB"].ToString() == "男" ? "男" : "女");
                // Age is only the difference in calendar years; for example, a birth year later
                // than the current one gives a negative difference and is stored as 1.
                int iNow = DateTime.Now.Year - ZnGeneral.GetValueDateTime(drCfmxbx["CF_CSRQ"]).Year;
                if (iNow < 0 || iNow > 150)
                    iNow = 1;
                drZb["AGE"] = iNow;
                drZb["TELE"] = drCfmxbx["CF_DH"];
                drZb["EMAIL"] = drCfmxbx["CF_YB"];
                drZb["DEPARTMENT_NAME"] = drCfmxbx["CF_KS"];
                drZb["DOCTOR_NAME"] = drCfmxbx["CF_YS"];
                drZb["PRESCRIBE_TIME"] = drCfmxbx["CF_CFRQ"];
                // These fields receive the literal text "null", not a database null.
                drZb["CREATOR_NAME"] = "null";
                drZb["CREATION_TIME"] = drCfmxbx["CF_CFRQ"];
                drZb["VALUER_NAME"] = drCfmxbx["CF_HJY"];
                drZb["VALUATION_TIME"] = drCfmxbx["CF_CFRQ"];
                // QUANTITY is twice CF_TS (for example, 7 gives 14), while QUANTITY_DAY keeps the
                // raw value.
                drZb["QUANTITY"] = ZnGeneral.GetValueInt(drCfmxbx["CF_TS"]) * 2;
                drZb["QUANTITY_DAY"] = drCfmxbx["CF_TS"];
                drZb["PRICE_TOTAL"] = drCfmxbx["CF_BDYS"];
                drZb["PAYMENT_TYPE"] = "自费";
                drZb["PAYMENT_STATUS"] = "PAYED";
                drZb["DATA_SOURCE"] = "HIS";
                drZb["DEVICE_ID"] = "null";
                drZb["PROCESS_STATUS"] = "NEW";
                drZb["DESCRIPTION"] = drCfmxbx["CF_YZ"];
                RunSqlCommon.RunDataAdd(drZb, true);
                DataTable dtCfqx = dtCfq.Clone();
                _mycommon.StringToDataTable(drCfmxbx["CF_CFQX"], dtCfqx, true);
                for (int i = 0; i < dtCfqx.Rows.Count; i++)
                {
                    DataRow row = dtCfqx.Rows[i];
                    if (row["xy_ym"].ToString().IndexOf("(颗粒)") != -1 || row["xy_ym"].ToString().IndexOf("（颗粒）") != -1)
                    {
                        DataRow drRow = _dtMzFyMx.NewRow();
                        drRow["ID"] = drCfmxbx["CF_CFH"];
                        // NO is the line's position among all parsed lines plus one, so skipped
                        // non-granule lines leave gaps; granules at positions 0 and 2 get 1 and 3.
                        drRow["NO"] = i + 1;
                        drRow["GRANULE_ID"] = row["XMBM"];
                        drRow["GRANULE_NAME"] = row["XY_YM"];
                        drRow["DOSE_HERB"] = 0;
                        drRow["EQUIVALENT"] = 0;
                        drRow["DOSE"] = row["XY_DJL"];
                        // PRICE is the dose times XY_SJ rounded to two places, with halves rounded
                        // away from zero; for example, 3 × 0.335 = 1.005 becomes 1.01.
                        drRow["PRICE"] = decimal.Round(ZnGeneral.GetValueDecimal(row["XY_DJL"]) * ZnGeneral.GetValueDecimal(row["XY_SJ"]), 2, MidpointRounding.AwayFromZero);
                        RunSqlCommon.RunDataAdd(drRow, true);
                    }
                }
            }
        }
    }
}
