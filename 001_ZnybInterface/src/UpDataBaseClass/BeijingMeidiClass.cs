/*
 * Copies outpatient and inpatient records from local tables into a set of EMR target tables
 * reached through UpSqlClassMain._dataConnect. AddMz and AddZy are the two entry points. Each
 * selects source rows still at UPLOAD=0 and, when an earlier upload of the same key is found,
 * deletes that key from the target tables. It then inserts fresh rows through the AddEMR builders
 * and finally sets UPLOAD=1 on the source row. Every builder declares a typed DataTable named
 * after its target table and passes each filled row to RunSqlCommon.RunDataAdd; the builders share
 * only the cached _strDm and _strMc values, the two static helper instances and the tables the
 * entry points pass between them.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZnCfgl.Cls;
using TorbeTro.MyDataConnection;
using TorbeTro.SelteVia;
using valvalio.MyClass;
using ZnybInterface.MainClass;

namespace ZnybInterface.UpDataBaseClass
{
    /// <summary>
    /// 上传中间库
    /// </summary>
    public class BeijingMeidiClass
    {
        /// <summary>
        /// Shared instance used only by AddMz, whose GetCfqNew and GetFybNew supply the two tables
        /// that each outpatient record's serialized columns are loaded into.
        /// </summary>
        private static readonly Cfgl _cfgl = new Cfgl();
        /// <summary>
        /// Shared helper used by AddMz to parse a record's CF_CFQX and CF_FYB values into those two
        /// tables through StringToDataTable.
        /// </summary>
        private static readonly MyCommon _myCommon = new MyCommon();
        /// <summary>
        /// Cache behind _strDm. It is static, so one decrypted value serves every upload in the
        /// process until the setter replaces it.
        /// </summary>
        private static string strDm;

        /// <summary>
        /// Cache behind _strMc, filled on the first non-empty read in the same way as strDm.
        /// </summary>
        private static string strMc;

        /// <summary>
        /// Read lazily from the "DM" key of ObleNor.ini and decrypted with DecryptDes. If that
        /// yields an empty string, nothing is cached, so the file is read and decrypted again on
        /// every access. The setter replaces the cached value, and a later get returns it unchanged
        /// unless it is null or empty.
        /// </summary>
        public static string _strDm
        {
            get
            {
                if (string.IsNullOrEmpty(strDm))
                {
                    strDm = ZnDecryptDesEncryptDes.DecryptDes(ZnReadWriteIniFile.IniRead("ObleNor.ini", "DM", ""));
                }
                return strDm;
            }
            set { strDm = value; }
        }

        /// <summary>
        /// Same lazy read-and-decrypt as _strDm, but from the "MC" key of ObleNor.ini. Its value is
        /// written next to _strDm into the EMR9900, EMR1200 and EMR9902 rows.
        /// </summary>
        public static string _strMc
        {
            get
            {
                if (string.IsNullOrEmpty(strMc))
                {
                    strMc = ZnDecryptDesEncryptDes.DecryptDes(ZnReadWriteIniFile.IniRead("ObleNor.ini", "MC", ""));
                }
                return strMc;
            }
            set { strMc = value; }
        }

        /// <summary>
        /// Makes a value usable inside a single-quoted SQL literal. Convert.ToString turns null and
        /// DBNull into an empty string, and each ' is doubled, so a'b becomes a''b. Table and
        /// column names given to DelData are placed into the statement as they are, so they must
        /// stay the fixed names written in this class.
        /// </summary>
        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }
        #region 门诊
        /// <summary>
        /// Uploads every pending outpatient record. The query picks CF_CFMXBX rows with cf_lx '西'
        /// or '中' and UPLOAD=0, in ID order, through the empty connection argument. For each row
        /// the steps run in this order: detect and delete an earlier upload, reload the two detail
        /// tables, run the builders, then mark the row. Because marking comes last, a record whose
        /// inserts throw keeps UPLOAD=0 and is selected again on the next call.
        /// </summary>
        public static void AddMz()
        {
            DataTable dtMz = RunSqlCommon.GetDataTableSql("SELECT * FROM CF_CFMXBX WHERE (cf_lx='西' OR cf_lx='中') AND UPLOAD=0 ORDER BY ID", null, "");
            // Both tables are fetched once, outside the loop, and reused. Each pass reloads them
            // from the current record through StringToDataTable before any builder reads them.
            DataTable dtCfq = _cfgl.GetCfqNew();
            DataTable dtFyb = _cfgl.GetFybNew();
            foreach (DataRow drCfmx in dtMz.Rows)
            {
                // CF_CFH ties all outpatient rows together. It is checked in EMR0300, used in
                // every delete below and written into each target table as the record's key.
                var strCfh = drCfmx["CF_CFH"].ToString();
                // Looks for an earlier upload by counting EMR0300 rows whose HR000000105 equals
                // CF_CFH on the target connection. Only EMR0300 is consulted, so the other tables
                // are cleaned up only when that table still holds rows for the key.
                DataTable dtCheak =
                    RunSqlCommon.GetDataTableSql(
                        string.Format("SELECT count(1) as num from {0} where  {1}='{2}'", "EMR0300",
                                      "HR000000105",
                                      SqlText(strCfh)), null, UpSqlClassMain._dataConnect);
                // A count above zero means the record was uploaded before. Its rows are removed
                // first so the builders below insert without leaving a second copy. A null result
                // skips the cleanup.
                if (dtCheak != null && ZnGeneral.GetValueInt(dtCheak.Rows[0]["num"]) > 0)//删除以前的记录
                {
                    // The same CF_CFH is deleted from nine tables, each matched on the column that
                    // holds the key in that table. EMR9900 and EMR9913 use HR000099903 and EMR0300
                    // uses HR000000105, so a new target table needs its own line here with its own
                    // key column.
                    DelData("EMR0300", "HR000000105", strCfh);
                    DelData("EMR9911", "HR000099902", strCfh);
                    DelData("EMR9913", "HR000099903", strCfh);
                    DelData("EMR9900", "HR000099903", strCfh);
                    DelData("EMR050101", "HR000099902", strCfh);
                    DelData("EMR050102", "HR000099902", strCfh);
                    DelData("EMR050104", "HR000099902", strCfh);
                    DelData("EMR050109", "HR000099902", strCfh);
                    DelData("EMR9902", "HR000099902", strCfh);

                }
                // The true argument is passed through to StringToDataTable for both tables. After
                // these two calls dtCfq and dtFyb hold the data parsed from this record's CF_CFQX
                // and CF_FYB, which AddEMR0300 and AddEMR9913 then read.
                _myCommon.StringToDataTable(drCfmx["CF_CFQX"], dtCfq, true);
                _myCommon.StringToDataTable(drCfmx["CF_FYB"], dtFyb, true);
                // AddEMR0300 writes one row per dtCfq row. The "M" given to the next five builders
                // makes them look up their rows by CF_CFH. AddEMR050101 takes HR000099901 from its
                // source row; the others set it to "1".
                AddEMR0300(drCfmx, dtCfq);
                AddEMR050101("M", drCfmx);
                AddEMR050102("M", drCfmx);
                AddEMR050104("M", drCfmx);
                AddEMR050109("M", drCfmx);
                // Resolves to the one-argument outpatient overload of AddEMR9911, which writes
                // HR000099901 as "1".
                AddEMR9911(drCfmx);
                AddEMR9913(drCfmx, dtFyb);
                AddEMR9902("M", drCfmx);
                // Reads the local CF_BLMZ row with the same CF_CFH. Only the first row is used.
                // When there is none, AddEMR9900 gets null and leaves its four CF_BLMZ-based
                // columns unset.
                DataTable dtMzMzbl = RunSqlCommon.GetDataTableSql(string.Format("SELECT * FROM CF_BLMZ WHERE CF_CFH='{0}'", SqlText(strCfh)), null, "");
                if (dtMzMzbl.Rows.Count > 0)
                {
                    AddEMR9900(drCfmx, dtMzMzbl.Rows[0]);
                }
                else
                {
                    AddEMR9900(drCfmx, null);
                }
                // Sets UPLOAD=1 on the source row by its ID in the local store, so the next AddMz
                // call no longer selects it.
                UpUpLoad("CF_CFMXBX", drCfmx["ID"]);
            }
        }
        /// <summary>
        /// Removes every row of strTable whose strFiel column equals strValue, on the target
        /// connection. Only strValue passes through SqlText.
        /// </summary>
        private static void DelData(string strTable, string strFiel, string strValue)
        {
            RunSqlCommon.RunMysql(string.Format("DELETE FROM {0} where  {1}='{2}'", strTable, strFiel, SqlText(strValue)), UpSqlClassMain._dataConnect);
        }
        /// <summary>
        /// Flags a local source row as uploaded through the empty connection argument. iId is
        /// formatted into the statement without quotes, so it is expected to be a numeric ID; for
        /// example, 42 gives WHERE ID=42.
        /// </summary>
        private static void UpUpLoad(string strTable, object iId)
        {
            RunSqlCommon.RunMysql(string.Format("UPDATE {0} SET UPLOAD=1 WHERE ID={1}", strTable, iId), "");
        }
        /// <param name="drMzbl">门诊病历</param>
        private static void AddEMR9900(DataRow drCfmx, DataRow drMzbl)
        {
            // Builds the single EMR9900 row for an outpatient record. The column list fixes each
            // field's type: a value put into an int, decimal, DateTime or bool column is converted
            // by the DataRow, and a value that cannot be converted throws an ArgumentException.
            // Columns never assigned, such as REMARK, HR220110002 and HR519999901 to HR519999903,
            // stay DBNull.
            DataTable dt = new DataTable { TableName = "EMR9900" };
            dt.Columns.Add("HR000099903", typeof(string));
            dt.Columns.Add("HR210110002", typeof(string));
            dt.Columns.Add("HR210110001", typeof(string));
            dt.Columns.Add("HR010000201", typeof(string));
            dt.Columns.Add("HR010100202", typeof(string));
            dt.Columns.Add("HR0201002", typeof(string));
            dt.Columns.Add("HR0202001", typeof(string));
            dt.Columns.Add("HR0203001", typeof(int));
            dt.Columns.Add("HR3000001", typeof(DateTime));
            dt.Columns.Add("HR0300004", typeof(string));
            dt.Columns.Add("HR4201012", typeof(string));
            dt.Columns.Add("HR210199901", typeof(string));
            dt.Columns.Add("HR220199901", typeof(string));
            dt.Columns.Add("HR220199902", typeof(string));
            dt.Columns.Add("HR420299901", typeof(DateTime));
            dt.Columns.Add("HR420199901", typeof(int));
            dt.Columns.Add("HR510122091", typeof(bool));
            dt.Columns.Add("HR4202200", typeof(DateTime));
            dt.Columns.Add("HR210110005", typeof(string));
            dt.Columns.Add("HR220110002", typeof(string));
            dt.Columns.Add("HR220110001", typeof(string));
            dt.Columns.Add("HR5101037", typeof(string));
            dt.Columns.Add("HR510130002", typeof(string));
            dt.Columns.Add("HR510100191", typeof(string));
            dt.Columns.Add("HR5101049", typeof(string));
            dt.Columns.Add("HR510130001", typeof(DateTime));
            dt.Columns.Add("HR519900405", typeof(string));
            dt.Columns.Add("HR519999901", typeof(decimal));
            dt.Columns.Add("HR519999902", typeof(decimal));
            dt.Columns.Add("HR519999903", typeof(decimal));
            dt.Columns.Add("HR550299900", typeof(string));
            dt.Columns.Add("HR550299910", typeof(string));
            dt.Columns.Add("HR550299911", typeof(string));
            dt.Columns.Add("HR550299912", typeof(DateTime));
            dt.Columns.Add("CREATED_DATE", typeof(DateTime));
            dt.Columns.Add("MODIFIED_DATE", typeof(DateTime));
            dt.Columns.Add("REMARK", typeof(string));
            dt.Columns.Add("UPLOAD_FLAG", typeof(int));
            dt.Columns.Add("HR020701102", typeof(string));
            dt.Columns.Add("HR040000103", typeof(string));
            dt.Columns.Add("HR020701101", typeof(string));
            dt.Columns.Add("HR560099928", typeof(decimal));
            dt.Columns.Add("HR560099929", typeof(decimal));
            DataRow dr = dt.NewRow();
            dr["HR000099903"] = drCfmx["CF_CFH"];
            // _strDm and _strMc are read through their properties, so the first row built in a
            // process triggers the ini read and decryption.
            dr["HR210110002"] = _strDm;
            dr["HR210110001"] = _strMc;
            dr["HR010000201"] = BeijingMeidiDict.GetDictValue("证件类别", "居民身份证");
            // HR010100202 receives CF_CFH, the same key as HR000099903.
            dr["HR010100202"] = drCfmx["CF_CFH"];
            dr["HR0201002"] = drCfmx["CF_XM"];
            dr["HR0202001"] = BeijingMeidiDict.GetDictValue("性别", drCfmx["CF_XB"]);
            // Age is counted by calendar year plus one. A birth date in the year 40 years before
            // the current one gives 41, whatever the month and day. The birth date is read through
            // ZnGeneral.GetValueDateTime for both this field and HR3000001.
            dr["HR0203001"] = DateTime.Now.Year - ZnGeneral.GetValueDateTime(drCfmx["CF_CSRQ"]).Year + 1;
            dr["HR3000001"] = ZnGeneral.GetValueDateTime(drCfmx["CF_CSRQ"]);
            dr["HR0300004"] = drCfmx["CF_DZ"];
            dr["HR4201012"] = BeijingMeidiDict.GetDictValue("病人类型", "门诊");
            dr["HR210199901"] = drCfmx["CF_KS"];
            // HR220199901 comes from the static ZnPublicClass.StrBm, so it is the same for every
            // row and not taken from the record.
            dr["HR220199901"] = ZnPublicClass.StrBm;
            dr["HR220199902"] = drCfmx["CF_YS"];
            dr["HR420299901"] = drCfmx["CF_CFRQ"];
            dr["HR420199901"] = 1;
            // True only when CF_CFZ is exactly "初"; any other text, including empty, stores false.
            dr["HR510122091"] = (drCfmx["CF_CFZ"].ToString() == "初");
            dr["HR4202200"] = drCfmx["CF_CFRQ"];
            dr["HR210110005"] = drCfmx["CF_KS"];
            dr["HR220110001"] = drCfmx["CF_YS"];
            // The four fields come from the CF_BLMZ row when one exists. Each of the first two
            // joins a pair of texts: XL_ZS "ab" with ZL_ZS "cd" gives "abcd", and a DBNull part
            // adds nothing.
            if (drMzbl != null)
            {
                dr["HR5101037"] = drMzbl["XL_ZS"].ToString() + drMzbl["ZL_ZS"];
                dr["HR510130002"] = drMzbl["XL_XBS"].ToString() + drMzbl["ZL_XBS"];
                dr["HR510100191"] = drMzbl["XL_JWS"].ToString();
                dr["HR519900405"] = drMzbl["XL_MZTJ"].ToString();
            }
            dr["HR5101049"] = drCfmx["CF_YWGMS"];
            // FBRQ goes into a DateTime column, so it must be convertible to a date or be DBNull,
            // as must CF_CFRQ in the columns above and below.
            dr["HR510130001"] = drCfmx["FBRQ"];
            dr["HR550299900"] = drCfmx["CF_CBZD"];
            // CF_CBZD is read as code|name. When it splits into exactly two parts, they become the
            // code and the name. Otherwise the fixed code A01.001 is used with the whole text as
            // the name, so "abc" and "a|b|c" both get A01.001. An empty value splits into one
            // empty part and takes the same default.
            string[] arrzd = drCfmx["CF_CBZD"].ToString().Split('|');
            if (arrzd.Length != 2)
            {
                arrzd = new[] { "A01.001", drCfmx["CF_CBZD"].ToString() };

            }

            dr["HR550299910"] = arrzd[0];
            dr["HR550299911"] = arrzd[1];
            dr["HR550299912"] = drCfmx["CF_CFRQ"];
            // Both timestamps take the local clock at build time. Every builder sets them this
            // way, so rows of one upload carry slightly different times.
            dr["CREATED_DATE"] = DateTime.Now;
            dr["MODIFIED_DATE"] = DateTime.Now;
            dr["UPLOAD_FLAG"] = 1;
            // HR020701102 stores CF_ZY mapped through the dictionary, while HR020701101 keeps the
            // raw CF_ZY text.
            dr["HR020701102"] = BeijingMeidiDict.GetDictValue("职业", drCfmx["CF_ZY"]);
            dr["HR040000103"] = drCfmx["CF_DH"];
            dr["HR020701101"] = drCfmx["CF_ZY"];
            // The two decimal fields are fixed at 0 for every outpatient row.
            dr["HR560099928"] = 0;
            dr["HR560099929"] = 0;

            // RunDataAdd receives the row together with its table, named EMR9900. Every builder in
            // this class passes the true argument and the target connection the same way.
            RunSqlCommon.RunDataAdd(dr, true, UpSqlClassMain._dataConnect);
        }
        private static void AddEMR0300(DataRow drCfmx, DataTable dtCfq)
        {
            // Writes one EMR0300 row per row of dtCfq, which AddMz has just filled from CF_CFQX.
            // An empty dtCfq writes nothing, and AddMz's earlier-upload check, which looks only at
            // EMR0300, then finds no rows for this record next time.
            DataTable dt = new DataTable { TableName = "EMR0300" };
            dt.Columns.Add("HR000099903", typeof(string));
            dt.Columns.Add("HR000000105", typeof(string));
            dt.Columns.Add("HR4202200", typeof(DateTime));
            dt.Columns.Add("HR000000102", typeof(int));
            dt.Columns.Add("HR220110002", typeof(string));
            dt.Columns.Add("HR220110001", typeof(string));
            dt.Columns.Add("HR210110005", typeof(string));
            dt.Columns.Add("HR530100801", typeof(string));
            dt.Columns.Add("HR530100802", typeof(string));
            dt.Columns.Add("HR5301010", typeof(string));
            dt.Columns.Add("HR5301002", typeof(string));
            dt.Columns.Add("HR539999901", typeof(string));
            dt.Columns.Add("HR539999902", typeof(string));
            dt.Columns.Add("HR539999903", typeof(string));
            dt.Columns.Add("HR539999904", typeof(string));
            dt.Columns.Add("HR520103701", typeof(string));
            dt.Columns.Add("HR520103703", typeof(decimal));
            dt.Columns.Add("HR520103702", typeof(string));
            dt.Columns.Add("HR520103704", typeof(decimal));
            dt.Columns.Add("HR5201045", typeof(string));
            dt.Columns.Add("HR520103705", typeof(string));
            dt.Columns.Add("HR5201013", typeof(string));
            dt.Columns.Add("HR539999905", typeof(bool));
            dt.Columns.Add("HR539999906", typeof(string));
            dt.Columns.Add("HR539999908", typeof(decimal));
            dt.Columns.Add("HR539999909", typeof(decimal));
            dt.Columns.Add("HR539999907", typeof(int));
            dt.Columns.Add("HR560099910", typeof(decimal));
            dt.Columns.Add("HR220199903", typeof(string));
            dt.Columns.Add("HR420299902", typeof(DateTime));
            dt.Columns.Add("CREATED_DATE", typeof(DateTime));
            dt.Columns.Add("MODIFIED_DATE", typeof(DateTime));
            dt.Columns.Add("REMARK", typeof(string));
            dt.Columns.Add("hr990099902", typeof(string));
            dt.Columns.Add("hr560099902", typeof(DateTime));
            dt.Columns.Add("hr560099931", typeof(string));

            foreach (DataRow dr in dtCfq.Rows)
            {
                DataRow drEmr0300 = dt.NewRow();
                // Each row repeats the record-level values from drCfmx; only the fields read from
                // dr differ between rows of the same record.
                drEmr0300["HR000099903"] = drCfmx["CF_CFH"];
                drEmr0300["HR000000105"] = drCfmx["CF_CFH"];
                drEmr0300["HR4202200"] = drCfmx["CF_CFRQ"];
                // Rows whose CF_CFH starts with "Z" get 1 and all others get 2, so "Z123" gives 1
                // and "M123" gives 2. CF_CFH must be at least one character long for Substring to
                // succeed.
                drEmr0300["HR000000102"] = drCfmx["CF_CFH"].ToString().Substring(0, 1) == "Z" ? 1 : 2;
                drEmr0300["HR220110001"] = drCfmx["CF_YS"];
                drEmr0300["HR210110005"] = drCfmx["CF_KS"];
                // HR530100801 is the LX value mapped through HashtableClass.GetValueYwlx, while
                // HR530100802 keeps the raw LX value beside it.
                drEmr0300["HR530100801"] = HashtableClass.GetValueYwlx(dr["LX"]);
                drEmr0300["HR530100802"] = dr["LX"];
                drEmr0300["HR5301010"] = dr["XMBM"];
                drEmr0300["HR5301002"] = dr["XY_YM"];
                drEmr0300["HR539999901"] = dr["XY_YM"];
                drEmr0300["HR539999903"] = dr["XY_GG"];
                drEmr0300["HR520103701"] = dr["ZY_CS"];
                // XY_DJL, XY_ZJL and XY_SJ go into decimal columns and must be convertible or
                // DBNull. XY_ZJL is written twice, here and to HR539999909.
                drEmr0300["HR520103703"] = dr["XY_DJL"];
                drEmr0300["HR520103702"] = dr["XY_DW"];
                drEmr0300["HR520103704"] = dr["XY_ZJL"];
                // The route lookup reads ZY_LX in this builder; the inpatient EMR9904 builder
                // reads ZY_TJ for the same target column.
                drEmr0300["HR520103705"] = BeijingMeidiDict.GetDictValue("用药途径", dr["ZY_LX"]);
                drEmr0300["HR5201013"] = dr["XY_YH"];
                drEmr0300["HR539999905"] = false;
                drEmr0300["HR539999906"] = dr["XY_DW"];
                drEmr0300["HR539999908"] = dr["XY_SJ"];
                drEmr0300["HR539999909"] = dr["XY_ZJL"];
                drEmr0300["HR539999907"] = 0;
                drEmr0300["HR560099910"] = dr["XY_SE"];
                drEmr0300["HR220199903"] = drCfmx["CF_HYY"];
                drEmr0300["HR420299902"] = drCfmx["CF_CFRQ"];
                drEmr0300["CREATED_DATE"] = DateTime.Now;
                drEmr0300["MODIFIED_DATE"] = DateTime.Now;
                // hr990099902 is the constant "1", as HR990099902 is in the other builders.
                drEmr0300["hr990099902"] = "1";
                drEmr0300["hr560099902"] = drCfmx["CF_CFRQ"];
                drEmr0300["hr560099931"] = drCfmx["CF_SFY"];
                RunSqlCommon.RunDataAdd(drEmr0300, true, UpSqlClassMain._dataConnect);
            }
        }
        private static void AddEMR9911(DataRow drCfmx)
        {
            // Outpatient overload: writes one EMR9911 row keyed by CF_CFH with HR000099901 set to
            // "1". The inpatient overload further down writes the same table with "2" and XX_ZYH.
            // The payment-method value is the dictionary lookup on CF_FKFS, and the other six
            // amounts are fixed at 0.
            DataTable dt = new DataTable { TableName = "EMR9911" };
            dt.Columns.Add("HR000099901", typeof(string));
            dt.Columns.Add("HR000099902", typeof(string));
            dt.Columns.Add("HR560000205", typeof(string));
            dt.Columns.Add("HR560099902", typeof(DateTime));
            dt.Columns.Add("HR560099903", typeof(decimal));
            dt.Columns.Add("HR560099921", typeof(decimal));
            dt.Columns.Add("HR560099904", typeof(decimal));
            dt.Columns.Add("HR560099905", typeof(decimal));
            dt.Columns.Add("HR560099922", typeof(decimal));
            dt.Columns.Add("HR560099923", typeof(decimal));
            dt.Columns.Add("HR560099924", typeof(decimal));
            dt.Columns.Add("HR560099931", typeof(string));
            dt.Columns.Add("HR990099902", typeof(string));
            dt.Columns.Add("CREATED_DATE", typeof(DateTime));
            dt.Columns.Add("MODIFIED_DATE", typeof(DateTime));
            DataRow dr = dt.NewRow();
            dr["HR000099901"] = "1";
            dr["HR000099902"] = drCfmx["CF_CFH"];
            dr["HR560000205"] = BeijingMeidiDict.GetDictValue("医疗付费方式", drCfmx["CF_FKFS"]);
            dr["HR560099902"] = ZnGeneral.GetValueDateTime(drCfmx["CF_CFRQ"]);
            // XFJE goes into a decimal column, so it must be convertible to decimal or be DBNull.
            dr["HR560099903"] = drCfmx["XFJE"];
            dr["HR560099921"] = 0;
            dr["HR560099904"] = 0;
            dr["HR560099905"] = 0;
            dr["HR560099922"] = 0;
            dr["HR560099923"] = 0;
            dr["HR560099924"] = 0;
            dr["HR560099931"] = "1";
            dr["HR990099902"] = "1";
            dr["CREATED_DATE"] = DateTime.Now;
            dr["MODIFIED_DATE"] = DateTime.Now;
            RunSqlCommon.RunDataAdd(dr, true, UpSqlClassMain._dataConnect);
        }
        private static void AddEMR9913(DataRow drCfmx, DataTable dtFyb)
        {
            // Writes one EMR9913 row of fee categories for an outpatient record from dtFyb.
            // HR560099909 takes CF_HJ as given. Each named category is looked up by GetFy, which
            // also adds it to dQt, and HR560099920 receives what is left after the named
            // categories.
            DataTable dt = new DataTable { TableName = "EMR9913" };
            dt.Columns.Add("HR000099903", typeof(string));
            dt.Columns.Add("HR560099902", typeof(DateTime));
            dt.Columns.Add("HR560099909", typeof(decimal));
            dt.Columns.Add("HR560099910", typeof(decimal));
            dt.Columns.Add("HR560099911", typeof(decimal));
            dt.Columns.Add("HR560099912", typeof(decimal));
            dt.Columns.Add("HR560099913", typeof(decimal));
            dt.Columns.Add("HR560099914", typeof(decimal));
            dt.Columns.Add("HR560099915", typeof(decimal));
            dt.Columns.Add("HR560099916", typeof(decimal));
            dt.Columns.Add("HR560099917", typeof(decimal));
            dt.Columns.Add("HR560099918", typeof(decimal));
            dt.Columns.Add("HR560099919", typeof(decimal));
            dt.Columns.Add("HR560099920", typeof(decimal));
            dt.Columns.Add("HR990099902", typeof(string));
            dt.Columns.Add("CREATED_DATE", typeof(DateTime));
            dt.Columns.Add("MODIFIED_DATE", typeof(DateTime));
            dt.Columns.Add("REMARK", typeof(string));
            dt.Columns.Add("HR560099930", typeof(decimal));
            DataRow dr = dt.NewRow();
            // Running total of the named categories, grown through the ref parameter by each of
            // the eleven GetFy calls. It must start at 0 and collect every call before the
            // remainder is computed.
            decimal dQt = 0;
            dr["HR000099903"] = drCfmx["CF_CFH"];
            dr["HR560099902"] = ZnGeneral.GetValueDateTime(drCfmx["CF_CFRQ"]);
            //合计
            dr["HR560099909"] = drCfmx["CF_HJ"];
            //挂号费
            dr["HR560099910"] = GetFy(dtFyb, "挂号费", ref dQt);
            //诊察费
            dr["HR560099911"] = GetFy(dtFyb, "诊察费", ref dQt);
            //检查费
            dr["HR560099912"] = GetFy(dtFyb, "检查费", ref dQt);
            //化验费
            dr["HR560099913"] = GetFy(dtFyb, "化验费", ref dQt);
            //治疗费
            dr["HR560099914"] = GetFy(dtFyb, "治疗费", ref dQt);
            //手术费
            dr["HR560099915"] = GetFy(dtFyb, "手术费", ref dQt);
            //护理费
            dr["HR560099916"] = GetFy(dtFyb, "护理费", ref dQt);
            //卫生材料费
            dr["HR560099917"] = GetFy(dtFyb, "卫生材料费", ref dQt);
            //药品费
            dr["HR560099918"] = GetFy(dtFyb, "药品费", ref dQt);
            //药事服务费
            dr["HR560099919"] = GetFy(dtFyb, "药事服务费", ref dQt);
            //疫苗费
            dr["HR560099930"] = GetFy(dtFyb, "疫苗费", ref dQt);

            // The remainder is the sum of FY_JE over rows whose YP_FYM is not '合计', minus the
            // named categories. With lines of 30, 50 and 20 where 30 and 50 match names, the
            // result is 100 - 80 = 20. A category added above is taken out of the remainder as
            // long as it goes through GetFy.
            dr["HR560099920"] = ZnGeneral.GetValueDecimal(dtFyb.Compute("sum(FY_JE)", "YP_FYM<>'合计'")) - dQt;
            dr["HR990099902"] = "1";
            dr["CREATED_DATE"] = DateTime.Now;
            dr["MODIFIED_DATE"] = DateTime.Now;
            RunSqlCommon.RunDataAdd(dr, true, UpSqlClassMain._dataConnect);
        }
        private static decimal GetFy(DataTable dtFym, string strFym, ref decimal dQt)
        {
            // Returns FY_JE of the first row whose YP_MC equals strFym, or 0 when there is none; a
            // second row with the same name is ignored. strFym is placed inside quotes without
            // escaping, so callers pass only their fixed category names.
            decimal dfy = 0;
            DataRow[] drFym = dtFym.Select(string.Format("YP_MC='{0}'", strFym));
            if (drFym.Length > 0)
            {
                dfy = ZnGeneral.GetValueDecimal(drFym[0]["FY_JE"]);
            }
            // dQt grows by every returned amount, including 0, so after all calls it equals the
            // sum of what this method returned to that caller.
            dQt = dQt + dfy;
            return dfy;
        }
        #endregion

        #region 住院
        /// <summary>
        /// Uploads every pending inpatient record: TB_BLFZXX1 rows with YBBS at least 1, UPLOAD=0
        /// and a non-empty XX_CYRQ, in ID order. As in AddMz, each record is deleted from the
        /// target tables when found there, rebuilt by the builders and only then flagged UPLOAD=1.
        /// A record that throws partway therefore stays pending for the next call.
        /// </summary>
        public static void AddZy()
        {
            DataTable dtZy = RunSqlCommon.GetDataTableSql("SELECT * FROM TB_BLFZXX1 WHERE YBBS>=1 AND UPLOAD=0 AND XX_CYRQ<>'' ORDER BY ID", null, "");
            foreach (DataRow drBl1 in dtZy.Rows)
            {
                // XX_ZYH is the key for all inpatient rows. It is checked in EMR1200, used in each
                // delete, and passed to the builders as strZyh or read by them from drBl1.
                string strZyh = drBl1["XX_ZYH"].ToString();
                // Any EMR1200 row whose HR000099904 equals the key marks an earlier upload. The
                // result's Rows is read directly, so GetDataTableSql must return a table here.
                DataTable dtCheak =
                    RunSqlCommon.GetDataTableSql(
                        string.Format("SELECT * from {0} where  {1}='{2}'", "EMR1200", "HR000099904", SqlText(strZyh)), null, UpSqlClassMain._dataConnect);
                if (dtCheak.Rows.Count > 0)//删除以前的记录
                {
                    // Each delete matches the key on that table's own key column. EMR9911 and the
                    // EMR0501xx and EMR9902 tables store it in HR000099902, the same column the
                    // outpatient rows of those tables use. The rest use HR000099904.
                    DelData("EMR1200", "HR000099904", strZyh);
                    DelData("EMR120001", "HR000099904", strZyh);
                    DelData("EMR9911", "HR000099902", strZyh);
                    DelData("EMR9914", "HR000099904", strZyh);
                    DelData("EMR9912", "HR000099904", strZyh);
                    DelData("EMR9912", "HR000099904", strZyh);
                    DelData("EMR050101", "HR000099902", strZyh);
                    DelData("EMR050102", "HR000099902", strZyh);
                    DelData("EMR050104", "HR000099902", strZyh);
                    DelData("EMR050109", "HR000099902", strZyh);
                    DelData("EMR9902", "HR000099902", strZyh);
                    DelData("EMR060104", "HR000099904", strZyh);
                }
                // EMR1200 is written first. AddEMR9904 then writes EMR9904 and returns the table
                // it queried, which is kept for AddEMR9914 further down, so AddEMR9904 must run
                // before that call.
                AddEMR1200(strZyh, drBl1);
                DataTable dtCfq = AddEMR9904(strZyh, drBl1);
                // The "Z" argument makes the shared builders read their key from XX_ZYH instead of
                // CF_CFH. Any argument other than "M", in either case, has the same effect.
                AddEMR050101("Z", drBl1);
                AddEMR060104(drBl1);
                AddEMR050102("Z", drBl1);
                AddEMR050104("Z", drBl1);
                AddEMR050109("Z", drBl1);
                AddEMR9902("Z", drBl1);
                // The remaining rows all need the TB_BLFZXX2 row for this key. When it is missing,
                // EMR120001, EMR9911, EMR9914 and EMR9912 are skipped, while the record is still
                // flagged as uploaded below.
                DataTable dtZyBl2 =
                    MySql.GetDataTable("*", "TB_BLFZXX2", string.Format("UPID='{0}'", SqlText(strZyh)));
                if (dtZyBl2.Rows.Count > 0)
                {
                    DataRow drBl2 = dtZyBl2.Rows[0];
                    AddEMR120001(strZyh, drBl1, drBl2);
                    // Only the first ZY_FZXXB row for the key is used. It feeds both the payment
                    // row and the fee-category row, and without it neither is written.
                    DataTable dtZyFy =
                    MySql.GetDataTable("*", "ZY_FZXXB", string.Format("ZY_ZYH='{0}'", SqlText(strZyh)));
                    if (dtZyFy.Rows.Count > 0)
                    {
                        // Resolves to the inpatient overload of AddEMR9911, which takes the key
                        // and the ZY_FZXXB row.
                        AddEMR9911(strZyh, dtZyFy.Rows[0]);
                        AddEMR9914(strZyh, dtCfq, dtZyFy.Rows[0]);
                    }
                    // TB_BLFZXX3 supplies the tab-separated fee fields for EMR9912. It is read
                    // only when TB_BLFZXX2 has a row, and only its first row is used.
                    DataTable dtZyBl3 =
                        MySql.GetDataTable("*", "TB_BLFZXX3", string.Format("UPID='{0}'", SqlText(strZyh)));
                    if (dtZyBl3.Rows.Count > 0)
                    {
                        AddEMR9912(strZyh, dtZyBl3.Rows[0]);
                    }

                }
                UpUpLoad("TB_BLFZXX1", drBl1["ID"]);
            }
        }
        private static void AddEMR1200(string strZyh, DataRow drBl1)
        {
            // Builds the single EMR1200 row for XX_ZYH from drBl1, dictionary lookups, the cached
            // _strDm and _strMc, and fixed code strings written as they stand. Many text fields
            // are set to empty strings, so the target receives "" there rather than DBNull.
            DataTable dt = new DataTable { TableName = "EMR1200" };
            dt.Columns.Add("HR000099904", typeof(string));
            dt.Columns.Add("HR210110002", typeof(string));
            dt.Columns.Add("HR210110001", typeof(string));
            dt.Columns.Add("HR010000201", typeof(string));
            dt.Columns.Add("HR010100202", typeof(string));
            dt.Columns.Add("HR0201002", typeof(string));
            dt.Columns.Add("HR0202001", typeof(string));
            dt.Columns.Add("HR0203001", typeof(int));
            dt.Columns.Add("HR020300101", typeof(string));
            dt.Columns.Add("HR3000001", typeof(DateTime));
            dt.Columns.Add("HR0204001", typeof(string));
            dt.Columns.Add("HR020300102", typeof(int));
            dt.Columns.Add("HR510200201", typeof(int));
            dt.Columns.Add("HR5102002", typeof(int));
            dt.Columns.Add("HR0206001", typeof(string));
            dt.Columns.Add("HR0205001", typeof(string));
            dt.Columns.Add("HR020701102", typeof(string));
            dt.Columns.Add("HR030000601", typeof(string));
            dt.Columns.Add("HR030000602", typeof(string));
            dt.Columns.Add("HR030000603", typeof(string));
            dt.Columns.Add("HR030000490", typeof(string));
            dt.Columns.Add("HR040000191", typeof(string));
            dt.Columns.Add("HR030000501", typeof(string));
            dt.Columns.Add("HR030000604", typeof(string));
            dt.Columns.Add("HR030000491", typeof(string));
            dt.Columns.Add("HR030000502", typeof(string));
            dt.Columns.Add("HR0207006", typeof(string));
            dt.Columns.Add("HR030000492", typeof(string));
            dt.Columns.Add("HR040000192", typeof(string));
            dt.Columns.Add("HR030000503", typeof(string));
            dt.Columns.Add("HR020100201", typeof(string));
            dt.Columns.Add("HR0218004", typeof(string));
            dt.Columns.Add("HR030000605", typeof(string));
            dt.Columns.Add("HR030000493", typeof(string));
            dt.Columns.Add("HR040000103", typeof(string));
            dt.Columns.Add("HR0100015", typeof(string));
            dt.Columns.Add("HR420399903", typeof(int));
            dt.Columns.Add("HR4201012", typeof(string));
            dt.Columns.Add("HR4201042", typeof(string));
            dt.Columns.Add("HR4202104", typeof(DateTime));
            dt.Columns.Add("HR2101029", typeof(string));
            dt.Columns.Add("HR210102901", typeof(string));
            dt.Columns.Add("HR510122091", typeof(string));
            dt.Columns.Add("HR4299002", typeof(string));
            dt.Columns.Add("HR000099903", typeof(string));
            dt.Columns.Add("HR550299912", typeof(string));
            dt.Columns.Add("HR550299913", typeof(string));
            dt.Columns.Add("HR550299910", typeof(string));
            dt.Columns.Add("HR550299911", typeof(string));
            dt.Columns.Add("HR510122006", typeof(string));
            dt.Columns.Add("HR5101037", typeof(string));
            dt.Columns.Add("HR510130002", typeof(string));
            dt.Columns.Add("HR510100191", typeof(string));
            dt.Columns.Add("HR510140991", typeof(string));
            dt.Columns.Add("HR510141091", typeof(string));
            dt.Columns.Add("HR510141191", typeof(string));
            dt.Columns.Add("HR510141391", typeof(string));
            dt.Columns.Add("HR420399904", typeof(string));
            dt.Columns.Add("HR420399905", typeof(string));
            dt.Columns.Add("HR990099902", typeof(string));
            dt.Columns.Add("UPLOAD_FLAG", typeof(int));
            dt.Columns.Add("CREATED_DATE", typeof(DateTime));
            dt.Columns.Add("MODIFIED_DATE", typeof(DateTime));
            dt.Columns.Add("REMARK", typeof(string));
            DataRow dr = dt.NewRow();
            dr["HR000099904"] = strZyh;
            dr["HR210110002"] = _strDm;
            dr["HR210110001"] = _strMc;
            // Here the certificate type is a fixed string, and the number comes from XX_SFZ.
            dr["HR010000201"] = "CV0100.03_1";//居民身份证
            dr["HR010100202"] = drBl1["XX_SFZ"];
            dr["HR0201002"] = drBl1["XX_XM"];
            dr["HR0202001"] = BeijingMeidiDict.GetDictValue("性别", drBl1["XX_XB"]);
            // Same calendar-year-plus-one age as in the EMR9900 row.
            dr["HR0203001"] = DateTime.Now.Year - ZnGeneral.GetValueDateTime(drBl1["XX_CSRQ"]).Year + 1;
            dr["HR020300101"] = "ZL0110_01";
            dr["HR3000001"] = ZnGeneral.GetValueDateTime(drBl1["XX_CSRQ"]);
            dr["HR0204001"] = "GB/T2659-2000_156";
            dr["HR020300102"] = 0;
            dr["HR510200201"] = ZnGeneral.GetValueInt(drBl1["XX_XSRRYTZ"]);
            dr["HR5102002"] = ZnGeneral.GetValueInt(drBl1["XX_XSRCSTZ"]);
            dr["HR0206001"] = BeijingMeidiDict.GetDictValue("婚姻状况", drBl1["XX_HYZK"]);
            dr["HR0205001"] = BeijingMeidiDict.GetDictValue("民族", drBl1["XX_MC"]);
            dr["HR020701102"] = BeijingMeidiDict.GetDictValue("职业", drBl1["XX_ZY"]);
            dr["HR030000601"] = "";
            dr["HR030000602"] = "";
            dr["HR030000603"] = "";
            dr["HR030000490"] = drBl1["XX_XZZ"];
            dr["HR040000191"] = drBl1["XX_XDH"];
            dr["HR030000501"] = drBl1["XX_XYB"];
            dr["HR030000604"] = "";
            dr["HR030000491"] = drBl1["XX_HKDZ"];
            dr["HR030000502"] = drBl1["XX_HKYB"];
            dr["HR0207006"] = "";
            dr["HR030000492"] = drBl1["XX_GZDWDZ"];
            dr["HR040000192"] = drBl1["XX_GZDH"];
            dr["HR030000503"] = drBl1["XX_GZYB"];
            dr["HR020100201"] = drBl1["XX_LXRXM"];
            dr["HR0218004"] = BeijingMeidiDict.GetDictValue("家庭关系", drBl1["XX_LXRGX"]);
            dr["HR030000605"] = "";
            dr["HR030000493"] = drBl1["XX_LXRDZ"];
            dr["HR040000103"] = drBl1["XX_LXRDH"];
            dr["HR0100015"] = drBl1["XX_BAH"];
            dr["HR420399903"] = ZnGeneral.GetValueInt(drBl1["XX_ZYCS"]);
            dr["HR4201012"] = "CV4201.01_3";
            dr["HR4201042"] = "ZL0315_03";
            dr["HR4202104"] = ZnGeneral.GetValueDateTime(drBl1["XX_RYRQ"]);
            dr["HR2101029"] = drBl1["XX_RYKB"];
            dr["HR210102901"] = drBl1["XX_RYBS"];
            dr["HR510122091"] = "1";
            dr["HR4299002"] = "";
            // HR000099903 repeats the XX_ZYH value already stored in HR000099904.
            dr["HR000099903"] = drBl1["XX_ZYH"];
            // These four fields are copied as stored in drBl1, with no splitting like the one
            // applied to CF_CBZD in the outpatient row.
            dr["HR550299912"] = drBl1["ZYMJZZDBM"];
            dr["HR550299913"] = drBl1["ZYMJZZDMC"];
            dr["HR550299910"] = drBl1["XX_RYZD"];
            dr["HR550299911"] = drBl1["XX_MJZZD"];
            dr["HR510122006"] = "CV5101.38_1";
            dr["HR5101037"] = "";
            dr["HR510130002"] = "";
            dr["HR510100191"] = "";
            dr["HR510140991"] = "";
            dr["HR510141091"] = "";
            dr["HR510141191"] = "";
            dr["HR510141391"] = "";
            dr["HR420399904"] = "1";
            dr["HR420399905"] = "";
            // HR990099902 is "1" and UPLOAD_FLAG is 1, as in every builder here that has these
            // columns.
            dr["HR990099902"] = "1";
            dr["UPLOAD_FLAG"] = 1;
            dr["CREATED_DATE"] = DateTime.Now;
            dr["MODIFIED_DATE"] = DateTime.Now;
            dr["REMARK"] = "";
            RunSqlCommon.RunDataAdd(dr, true, UpSqlClassMain._dataConnect);
        }
        private static DataTable AddEMR9904(string strZyh, DataRow drBl1)
        {
            // Writes one EMR9904 row per line returned for the key and returns those lines so
            // AddZy can pass them to AddEMR9914. The query joins zy_cfq to zy_fzxxb on glid and
            // filters on A.zy_zyh. Because that filter tests a column of A, only lines with a
            // matching zy_fzxxb row come back. The table is returned whether or not rows were
            // written.
            DataTable dtCfq =
                RunSqlCommon.GetDataTableSql(
                    string.Format(
                        "SELECT A.ZZYS,A.ZY_YYJE,A.ZY_RQ,A.CF_YBJZ,A.CF_GRJF,A.CF_FKFS,B.* FROM zy_cfq AS B " +
                        " LEFT JOIN zy_fzxxb AS A ON A.id = B.glid WHERE A.zy_zyh = '{0}'", SqlText(strZyh)), null, "");
            if (dtCfq.Rows.Count > 0)
            {
                // drBl1 supplies XX_CYKB for every row, so nothing is written without it, but the
                // queried table is still returned.
                if (drBl1 != null)
                {
                    DataTable dt = new DataTable { TableName = "EMR9904" };
                    dt.Columns.Add("HR000099904", typeof(string));
                    dt.Columns.Add("HR000000105", typeof(string));
                    dt.Columns.Add("HR4202200", typeof(DateTime));
                    dt.Columns.Add("HR000000102", typeof(int));
                    dt.Columns.Add("HR220110002", typeof(string));
                    dt.Columns.Add("HR220110001", typeof(string));
                    dt.Columns.Add("HR210110005", typeof(string));
                    dt.Columns.Add("HR530100801", typeof(string));
                    dt.Columns.Add("HR5301010", typeof(string));
                    dt.Columns.Add("HR5301002", typeof(string));
                    dt.Columns.Add("HR539999901", typeof(string));
                    dt.Columns.Add("HR539999902", typeof(string));
                    dt.Columns.Add("HR539999903", typeof(string));
                    dt.Columns.Add("HR539999904", typeof(string));
                    dt.Columns.Add("HR520103701", typeof(string));
                    dt.Columns.Add("HR520103703", typeof(decimal));//剂量
                    dt.Columns.Add("HR520103702", typeof(string));
                    dt.Columns.Add("HR520103704", typeof(decimal));//总剂量
                    dt.Columns.Add("HR5201045", typeof(string));
                    dt.Columns.Add("HR520103705", typeof(string));
                    dt.Columns.Add("HR5201013", typeof(string));
                    dt.Columns.Add("HR539999905", typeof(string));
                    dt.Columns.Add("HR539999906", typeof(string));
                    dt.Columns.Add("HR539999908", typeof(decimal));
                    dt.Columns.Add("HR539999909", typeof(decimal));
                    dt.Columns.Add("HR539999907", typeof(int));
                    dt.Columns.Add("HR560099910", typeof(decimal));
                    dt.Columns.Add("CREATED_DATE", typeof(DateTime));
                    dt.Columns.Add("MODIFIED_DATE", typeof(DateTime));
                    dt.Columns.Add("REMARK", typeof(string));
                    dt.Columns.Add("HR990099902", typeof(string));
                    dt.Columns.Add("HR5301007", typeof(string));
                    dt.Columns.Add("HR5301003", typeof(string));
                    dt.Columns.Add("HR4202113", typeof(int));
                    dt.Columns.Add("HR5502030", typeof(string));
                    dt.Columns.Add("hr560099902", typeof(DateTime));
                    dt.Columns.Add("hr560099931", typeof(string));

                    foreach (DataRow dr in dtCfq.Rows)
                    {
                        DataRow drEmr9904 = dt.NewRow();
                        drEmr9904["HR000099904"] = strZyh;
                        drEmr9904["HR000000105"] = dr["XY_FZ"];
                        drEmr9904["HR4202200"] = dr["ZY_ZXSJ"];
                        // Inpatient lines always get 2 here, unlike the Z-prefix rule in
                        // AddEMR0300.
                        drEmr9904["HR000000102"] = 2;

                        drEmr9904["HR220110002"] = "";
                        drEmr9904["HR220110001"] = dr["ZZYS"];
                        drEmr9904["HR210110005"] = drBl1["XX_CYKB"];
                        drEmr9904["HR530100801"] = HashtableClass.GetValueYwlx(dr["LX"]);
                        drEmr9904["HR5301010"] = dr["XMBM"];
                        drEmr9904["HR5301002"] = dr["XY_YM"];
                        drEmr9904["HR539999901"] = dr["XY_YM"];
                        drEmr9904["HR539999902"] = "";
                        drEmr9904["HR539999903"] = dr["XY_GG"];
                        drEmr9904["HR539999904"] = "";
                        drEmr9904["HR520103701"] = dr["ZY_CS"];
                        drEmr9904["HR520103703"] = dr["XY_DJL"];
                        drEmr9904["HR520103702"] = dr["XY_DW"];
                        drEmr9904["HR520103704"] = dr["XY_ZJL"];
                        drEmr9904["HR5201045"] = "";
                        // The route lookup reads ZY_TJ from the joined line.
                        drEmr9904["HR520103705"] = BeijingMeidiDict.GetDictValue("用药途径", dr["ZY_TJ"]);
                        drEmr9904["HR5201013"] = dr["XY_YH"];
                        drEmr9904["HR539999905"] = "0";
                        drEmr9904["HR539999906"] = dr["XY_DW"];
                        drEmr9904["HR539999908"] = dr["XY_SJ"];
                        drEmr9904["HR539999909"] = dr["XY_ZJL"];
                        drEmr9904["HR539999907"] = 0;
                        drEmr9904["HR560099910"] = dr["XY_SE"];
                        drEmr9904["CREATED_DATE"] = DateTime.Now;
                        drEmr9904["MODIFIED_DATE"] = DateTime.Now;
                        drEmr9904["REMARK"] = "";
                        drEmr9904["HR990099902"] = "1";
                        drEmr9904["HR5301007"] = "";
                        drEmr9904["HR5301003"] = "";
                        drEmr9904["HR4202113"] = 0;
                        drEmr9904["HR5502030"] = "";
                        // FYSJ is converted through GetValueDateTime, while FYY is copied as
                        // stored.
                        drEmr9904["hr560099902"] = ZnGeneral.GetValueDateTime(dr["FYSJ"]);
                        drEmr9904["hr560099931"] = dr["FYY"];

                        RunSqlCommon.RunDataAdd(drEmr9904, true, UpSqlClassMain._dataConnect);
                    }
                }
            }
            return dtCfq;
        }
        private static void AddEMR120001(string strZyh, DataRow drBl1, DataRow drBl2)
        {
            // Builds the single EMR120001 row from both case tables: drBl1 gives the XX_ fields
            // and flags, and drBl2 gives the tab-separated fields and staff names. A field whose
            // split does not give the expected number of parts is left DBNull rather than filled
            // partially.
            DataTable dt = new DataTable { TableName = "EMR120001" };
            dt.Columns.Add("HR000099904", typeof(string));
            dt.Columns.Add("HR0100015", typeof(string));//病案号
            dt.Columns.Add("HR420399901", typeof(string));
            dt.Columns.Add("HR4202200", typeof(DateTime));
            dt.Columns.Add("HR4203101", typeof(string));
            dt.Columns.Add("HR42039990", typeof(string));//住院天数
            dt.Columns.Add("HR420399908", typeof(int));//实际住院天数
            dt.Columns.Add("HR4201033", typeof(string));
            dt.Columns.Add("HR540199901", typeof(string));
            dt.Columns.Add("HR540199902", typeof(string));
            dt.Columns.Add("HR540199903", typeof(string));
            dt.Columns.Add("HR5502058", typeof(string));
            dt.Columns.Add("HR550299922", typeof(string));
            dt.Columns.Add("HR550299923", typeof(string));
            dt.Columns.Add("HR0100016", typeof(string));
            dt.Columns.Add("HR550299920", typeof(string));
            dt.Columns.Add("HR550299921", typeof(string));
            dt.Columns.Add("HR550299924", typeof(string));
            dt.Columns.Add("HR5103003", typeof(string));
            dt.Columns.Add("HR5103004", typeof(string));
            dt.Columns.Add("HR220110003", typeof(string));
            dt.Columns.Add("HR220110005", typeof(string));
            dt.Columns.Add("HR220110002", typeof(string));
            dt.Columns.Add("HR220110001", typeof(string));
            dt.Columns.Add("HR220110007", typeof(string));
            dt.Columns.Add("HR220110009", typeof(string));
            dt.Columns.Add("HR220110011", typeof(string));
            dt.Columns.Add("HR220110013", typeof(string));
            dt.Columns.Add("HR220110015", typeof(string));
            dt.Columns.Add("HR5501049", typeof(string));
            dt.Columns.Add("HR420220001", typeof(DateTime));
            dt.Columns.Add("HR220110017", typeof(string));
            dt.Columns.Add("HR220110019", typeof(string));
            dt.Columns.Add("HR5501055", typeof(string));
            dt.Columns.Add("HR210110091", typeof(string));
            dt.Columns.Add("HR550299915", typeof(string));
            dt.Columns.Add("HR550299916", typeof(string));
            dt.Columns.Add("HR550299925", typeof(string));
            dt.Columns.Add("HR550299926", typeof(string));
            dt.Columns.Add("HR550299917", typeof(DateTime));
            dt.Columns.Add("HR5202102", typeof(string));
            dt.Columns.Add("HR5101037", typeof(string));
            dt.Columns.Add("HR5202107", typeof(string));
            dt.Columns.Add("HR5501043", typeof(string));
            dt.Columns.Add("HR990099902", typeof(string));
            dt.Columns.Add("UPLOAD_FLAG", typeof(int));
            dt.Columns.Add("CREATED_DATE", typeof(DateTime));
            dt.Columns.Add("MODIFIED_DATE", typeof(DateTime));
            dt.Columns.Add("REMARK", typeof(string));
            dt.Columns.Add("hr420399909", typeof(string));
            DataRow dr = dt.NewRow();
            dr["HR000099904"] = strZyh;
            dr["HR0100015"] = drBl1["XX_BAH"];
            dr["HR420399901"] = drBl1["XX_ZKKB"];
            dr["HR4202200"] = ZnGeneral.GetValueDateTime(drBl1["XX_CYRQ"]);
            dr["HR4203101"] = drBl1["XX_CYKB"];
            dr["HR42039990"] = drBl1["XX_CYBS"];
            dr["HR420399908"] = ZnGeneral.GetValueInt(drBl1["XX_ZYTS"]);
            dr["HR4201033"] = HashtableClass.GetValueLclj(drBl1["LCLJ"]);
            // Each of these four fields maps exactly "是" to "1" and any other text, including
            // empty or DBNull, to "2".
            dr["HR540199901"] = ((drBl1["ZYZJ"].ToString() == "是") ? "1" : "2");
            dr["HR540199902"] = ((drBl1["ZYZLSB"].ToString() == "是") ? "1" : "2");
            dr["HR540199903"] = ((drBl1["ZYZLJS"].ToString() == "是") ? "1" : "2");
            dr["HR5502058"] = ((drBl1["BZSF"].ToString() == "是") ? "1" : "2");
            // xx_sszdmc must split on tab into exactly two parts. The first goes to HR550299923
            // and the second to HR550299922, the reverse of the column order; one, three or more
            // parts leave both unset.
            string[] arrString = drBl2["xx_sszdmc"].ToString().Split('\t');
            if (arrString.Length == 2)
            {
                dr["HR550299923"] = arrString[0];
                dr["HR550299922"] = arrString[1];
            }
            // xx_blzd needs exactly four tab-separated parts. Parts 0 and 2 are joined with a
            // space, and parts 1 and 3 go to their own columns, so "a\tb\tc\td" gives "a c", "b"
            // and "d".
            arrString = drBl2["xx_blzd"].ToString().Split('\t');
            if (arrString.Length == 4)
            {
                dr["HR550299921"] = arrString[0] + " " + arrString[2];
                dr["HR550299920"] = arrString[1];
                dr["HR0100016"] = arrString[3];
            }
            dr["HR550299924"] = ((drBl2["XX_SWFZSJ"].ToString() == "是") ? "1" : "2");
            // XX_XX, XX_RH and XX_BAZL are mapped with the same HashtableClass.GetValueLclj used
            // for LCLJ above.
            dr["HR5103003"] = HashtableClass.GetValueLclj(drBl2["XX_XX"]);
            dr["HR5103004"] = HashtableClass.GetValueLclj(drBl2["XX_RH"]);
            dr["HR220110003"] = drBl2["XX_KZR"];
            dr["HR220110005"] = drBl2["XX_ZFRYS"];
            // HR220110002 and HR220110001 both receive XX_ZZYS.
            dr["HR220110002"] = drBl2["XX_ZZYS"];
            dr["HR220110001"] = drBl2["XX_ZZYS"];
            dr["HR220110007"] = drBl2["XX_ZYYS"];
            dr["HR220110009"] = drBl2["XX_ZRFS"];
            dr["HR220110011"] = drBl2["XX_JXYS"];
            dr["HR220110013"] = drBl2["XX_XSYS"];
            dr["HR220110015"] = drBl2["XX_BMY"];
            dr["HR5501049"] = HashtableClass.GetValueLclj(drBl2["XX_BAZL"]);
            dr["HR420220001"] = ZnGeneral.GetValueDateTime(drBl2["XX_ZKRQ"]);
            dr["HR220110017"] = drBl2["XX_ZKYS"];
            dr["HR220110019"] = drBl2["XX_ZKFS"];
            dr["HR5501055"] = "CV5501.11_1";
            dr["HR210110091"] = "";
            // xx_cy11 and xx_cy22 need at least two tab-separated parts. Part 1 fills the first
            // column and part 0 the second, and parts past index 1 are ignored.
            arrString = drBl2["xx_cy11"].ToString().Split('\t');
            if (arrString.Length > 1)
            {
                dr["HR550299915"] = arrString[1];
                dr["HR550299916"] = arrString[0];
            }
            arrString = drBl2["xx_cy22"].ToString().Split('\t');
            if (arrString.Length > 1)
            {
                dr["HR550299925"] = arrString[1];
                dr["HR550299926"] = arrString[0];
            }
            // HR550299917 repeats the XX_CYRQ value already stored in HR4202200.
            dr["HR550299917"] = ZnGeneral.GetValueDateTime(drBl1["XX_CYRQ"]);
            dr["HR5202102"] = "";
            dr["HR5101037"] = "";
            dr["HR5202107"] = "";
            dr["HR5501043"] = "";
            dr["HR990099902"] = "1";
            dr["UPLOAD_FLAG"] = 1;
            dr["CREATED_DATE"] = DateTime.Now;
            dr["MODIFIED_DATE"] = DateTime.Now;
            dr["REMARK"] = "";
            dr["hr420399909"] = "0";
            RunSqlCommon.RunDataAdd(dr, true, UpSqlClassMain._dataConnect);
        }
        private static void AddEMR9911(string strZyh, DataRow drFzxxb)
        {
            // Inpatient overload: HR000099901 is "2", the key is XX_ZYH, and the amounts come from
            // the ZY_FZXXB row, with CF_GRJF in HR560099903, CF_YBJZ in HR560099921 and the rest
            // fixed at 0. The date is read from XX_CYRQ of that same row, so ZY_FZXXB must carry
            // that column.
            DataTable dt = new DataTable { TableName = "EMR9911" };
            dt.Columns.Add("HR000099901", typeof(string));
            dt.Columns.Add("HR000099902", typeof(string));
            dt.Columns.Add("HR560000205", typeof(string));
            dt.Columns.Add("HR560099902", typeof(DateTime));
            dt.Columns.Add("HR560099903", typeof(decimal));
            dt.Columns.Add("HR560099921", typeof(decimal));
            dt.Columns.Add("HR560099904", typeof(decimal));
            dt.Columns.Add("HR560099905", typeof(decimal));
            dt.Columns.Add("HR560099922", typeof(decimal));
            dt.Columns.Add("HR560099923", typeof(decimal));
            dt.Columns.Add("HR560099924", typeof(decimal));
            dt.Columns.Add("HR560099931", typeof(string));
            dt.Columns.Add("HR990099902", typeof(string));
            dt.Columns.Add("CREATED_DATE", typeof(DateTime));
            dt.Columns.Add("MODIFIED_DATE", typeof(DateTime));
            DataRow dr = dt.NewRow();
            dr["HR000099901"] = "2";
            dr["HR000099902"] = strZyh;
            dr["HR560000205"] = BeijingMeidiDict.GetDictValue("医疗付费方式", drFzxxb["CF_FKFS"]);
            dr["HR560099902"] = ZnGeneral.GetValueDateTime(drFzxxb["XX_CYRQ"]);
            dr["HR560099903"] = drFzxxb["CF_GRJF"];
            dr["HR560099921"] = drFzxxb["CF_YBJZ"];
            dr["HR560099904"] = 0;
            dr["HR560099905"] = 0;
            dr["HR560099922"] = 0;
            dr["HR560099923"] = 0;
            dr["HR560099924"] = 0;
            dr["HR560099931"] = "1";
            dr["HR990099902"] = "1";
            dr["CREATED_DATE"] = DateTime.Now;
            dr["MODIFIED_DATE"] = DateTime.Now;
            RunSqlCommon.RunDataAdd(dr, true, UpSqlClassMain._dataConnect);
        }
        private static void AddEMR9914(string strZyh, DataTable dtCfq, DataRow drFz)
        {
            // Writes one EMR9914 fee row for XX_ZYH from the lines AddEMR9904 returned. The lines
            // are first grouped by XY_FYM into dtFym with XY_SE summed. Then the same GetFy pass
            // as in AddEMR9913 splits the groups into named categories and a remainder. Nothing is
            // written when dtCfq has no rows.
            DataTable dt = new DataTable { TableName = "EMR9914" };
            dt.Columns.Add("HR000099904", typeof(string));
            dt.Columns.Add("HR560099902", typeof(DateTime));
            dt.Columns.Add("HR560099909", typeof(decimal));
            dt.Columns.Add("HR560099910", typeof(decimal));
            dt.Columns.Add("HR560099911", typeof(decimal));
            dt.Columns.Add("HR560099912", typeof(decimal));
            dt.Columns.Add("HR560099913", typeof(decimal));
            dt.Columns.Add("HR560099914", typeof(decimal));
            dt.Columns.Add("HR560099915", typeof(decimal));
            dt.Columns.Add("HR560099916", typeof(decimal));
            dt.Columns.Add("HR560099930", typeof(decimal));
            dt.Columns.Add("HR560099917", typeof(decimal));
            dt.Columns.Add("HR560099918", typeof(decimal));
            dt.Columns.Add("HR560099919", typeof(decimal));
            dt.Columns.Add("HR560099920", typeof(decimal));
            dt.Columns.Add("HR990099902", typeof(string));
            dt.Columns.Add("CREATED_DATE", typeof(DateTime));
            dt.Columns.Add("MODIFIED_DATE", typeof(DateTime));
            dt.Columns.Add("REMARK", typeof(string));
            if (dtCfq.Rows.Count > 0)
            {
                DataTable dtFym = new DataTable();
                dtFym.Columns.Add("YP_MC", typeof(string));
                dtFym.Columns.Add("FY_JE", typeof(decimal));
                foreach (DataRow dr in dtCfq.Rows)
                {
                    // Only lines whose CKE572 is empty are counted. A line with any value there is
                    // left out of every category and of the remainder.
                    if (string.IsNullOrEmpty(ZnGeneral.GetValueString(dr["CKE572"])))
                    {
                        // Finds the running row for this line's XY_FYM or creates it, so dtFym
                        // ends with one row per distinct name. Lines 床位费 10, 床位费 15 and 检查费 5 give
                        // 床位费 25 and 检查费 5.
                        DataRow[] drFym = dtFym.Select(string.Format("YP_MC='{0}'", dr["XY_FYM"]));
                        DataRow drNew;
                        if (drFym.Length == 0)
                        {
                            drNew = dtFym.NewRow();
                            drNew["YP_MC"] = dr["XY_FYM"];
                            dtFym.Rows.Add(drNew);
                        }
                        else
                        {
                            drNew = drFym[0];
                        }
                        // A newly added row's FY_JE is still DBNull when first read here, so the
                        // sum depends on GetValueDecimal yielding a number for DBNull.
                        drNew["FY_JE"] = ZnGeneral.GetValueDecimal(drNew["FY_JE"]) +
                                         ZnGeneral.GetValueDecimal(dr["XY_SE"]);
                    }

                }
                decimal dQt = 0;

                DataRow dr1 = dt.NewRow();
                dr1["HR000099904"] = strZyh;
                dr1["HR560099902"] = ZnGeneral.GetValueDateTime(drFz["XX_CYRQ"]);
                //合计
                dr1["HR560099909"] = ZnGeneral.GetValueDecimal(drFz["ZY_YYJE"]);
                //床位费
                dr1["HR560099910"] = GetFy(dtFym, "床位费", ref dQt);
                //诊察费
                dr1["HR560099911"] = GetFy(dtFym, "诊察费", ref dQt);
                //检查费
                dr1["HR560099912"] = GetFy(dtFym, "检查费", ref dQt);
                //化验费
                dr1["HR560099913"] = GetFy(dtFym, "化验费", ref dQt);
                //治疗费
                dr1["HR560099914"] = GetFy(dtFym, "治疗费", ref dQt);
                //手术费
                dr1["HR560099915"] = GetFy(dtFym, "手术费", ref dQt);
                //护理费
                dr1["HR560099916"] = GetFy(dtFym, "护理费", ref dQt);
                //疫苗费
                dr1["HR560099930"] = GetFy(dtFym, "疫苗费", ref dQt);
                //卫生材料费
                dr1["HR560099917"] = GetFy(dtFym, "卫生材料费", ref dQt);
                //药品费
                dr1["HR560099918"] = GetFy(dtFym, "药品费", ref dQt);
                //药事服务费
                dr1["HR560099919"] = GetFy(dtFym, "药事服务费", ref dQt);

                // The remainder is the total of all groups minus the named categories. The total
                // in HR560099909 comes from ZY_YYJE instead, so the categories need not add up to
                // it. With 床位费 25, 检查费 5 and one unnamed group of 7, the remainder is 37 - 30 = 7.
                dr1["HR560099920"] = ZnGeneral.GetValueDecimal(dtFym.Compute("sum(FY_JE)", "")) - dQt;
                dr1["HR990099902"] = "1";
                dr1["CREATED_DATE"] = DateTime.Now;
                dr1["MODIFIED_DATE"] = DateTime.Now;
                dr1["REMARK"] = "";
                RunSqlCommon.RunDataAdd(dr1, true, UpSqlClassMain._dataConnect);
            }
        }

        private static void AddEMR9912(string strZyh, DataRow drBlfzxx3)
        {
            // Builds the single EMR9912 row for XX_ZYH from TB_BLFZXX3, where each fee group is
            // one tab-separated string. A group is written only when its split count passes that
            // group's check; otherwise its columns stay DBNull. Every part goes through
            // GetValueDecimal before it lands in a decimal column.
            DataTable dt = new DataTable { TableName = "EMR9912" };
            dt.Columns.Add("HR000099904", typeof(string));
            dt.Columns.Add("HR560000203", typeof(decimal));
            dt.Columns.Add("HR5600003", typeof(decimal));
            dt.Columns.Add("HR560000206", typeof(decimal));
            dt.Columns.Add("HR560000207", typeof(decimal));
            dt.Columns.Add("HR560000208", typeof(decimal));
            dt.Columns.Add("HR560000209", typeof(decimal));
            dt.Columns.Add("HR560000210", typeof(decimal));
            dt.Columns.Add("HR560000211", typeof(decimal));
            dt.Columns.Add("HR560000212", typeof(decimal));
            dt.Columns.Add("HR560000213", typeof(decimal));
            dt.Columns.Add("HR560000214", typeof(decimal));
            dt.Columns.Add("HR560000215", typeof(decimal));
            dt.Columns.Add("HR560000216", typeof(decimal));
            dt.Columns.Add("HR560000217", typeof(decimal));
            dt.Columns.Add("HR560000218", typeof(decimal));
            dt.Columns.Add("HR560000219", typeof(decimal));
            dt.Columns.Add("HR560000220", typeof(decimal));
            dt.Columns.Add("HR560000221", typeof(decimal));
            dt.Columns.Add("HR560000222", typeof(decimal));
            dt.Columns.Add("HR560000223", typeof(decimal));
            dt.Columns.Add("HR560000224", typeof(decimal));
            dt.Columns.Add("HR560000225", typeof(decimal));
            dt.Columns.Add("HR560000226", typeof(decimal));
            dt.Columns.Add("HR560000227", typeof(decimal));
            dt.Columns.Add("HR560000228", typeof(decimal));
            dt.Columns.Add("HR560000229", typeof(decimal));
            dt.Columns.Add("HR560000230", typeof(decimal));
            dt.Columns.Add("HR560000231", typeof(decimal));
            dt.Columns.Add("HR560000232", typeof(decimal));
            dt.Columns.Add("HR560000233", typeof(decimal));
            dt.Columns.Add("HR560000234", typeof(decimal));
            dt.Columns.Add("HR560000235", typeof(decimal));
            dt.Columns.Add("HR560000236", typeof(decimal));
            dt.Columns.Add("HR560000237", typeof(decimal));
            dt.Columns.Add("HR560000238", typeof(decimal));
            dt.Columns.Add("HR560000239", typeof(decimal));
            dt.Columns.Add("HR560000240", typeof(decimal));
            dt.Columns.Add("HR560000241", typeof(decimal));
            dt.Columns.Add("HR560000242", typeof(decimal));
            dt.Columns.Add("HR560000243", typeof(decimal));
            dt.Columns.Add("HR560000244", typeof(decimal));
            dt.Columns.Add("HR560000245", typeof(decimal));
            dt.Columns.Add("HR990099902", typeof(string));
            dt.Columns.Add("CREATED_DATE", typeof(DateTime));
            dt.Columns.Add("MODIFIED_DATE", typeof(DateTime));
            dt.Columns.Add("REMARK", typeof(string));
            dt.Columns.Add("UPLOAD_FLAG", typeof(int));
            DataRow dr = dt.NewRow();
            dr["HR000099904"] = strZyh;
            // xx_f_hj fills HR560000203 and HR5600003 only when it has exactly two parts.
            string[] arrString = drBlfzxx3["xx_f_hj"].ToString().Split('\t');
            if (arrString.Length == 2)
            {
                dr["HR560000203"] = ZnGeneral.GetValueDecimal(arrString[0]);
                dr["HR5600003"] = ZnGeneral.GetValueDecimal(arrString[1]);
            }
            // xx_f_zh with four or more parts fills HR560000206, 209, 210 and 211 from parts 0 to
            // 3. Only exactly six parts also fill HR560000207 and HR560000208 from parts 4 and 5,
            // so five parts fill just the first four.
            arrString = drBlfzxx3["xx_f_zh"].ToString().Split('\t');
            if (arrString.Length >= 4)
            {
                dr["HR560000206"] = ZnGeneral.GetValueDecimal(arrString[0]);
                dr["HR560000209"] = ZnGeneral.GetValueDecimal(arrString[1]);
                dr["HR560000210"] = ZnGeneral.GetValueDecimal(arrString[2]);
                dr["HR560000211"] = ZnGeneral.GetValueDecimal(arrString[3]);
            }
            if (arrString.Length == 6)
            {
                dr["HR560000207"] = ZnGeneral.GetValueDecimal(arrString[4]);
                dr["HR560000208"] = ZnGeneral.GetValueDecimal(arrString[5]);
            }
            // xx_f_zdl needs exactly four parts, and xx_f_zlf below exactly five, each mapped in
            // order to consecutive columns.
            arrString = drBlfzxx3["xx_f_zdl"].ToString().Split('\t');
            if (arrString.Length == 4)
            {
                dr["HR560000212"] = ZnGeneral.GetValueDecimal(arrString[0]);
                dr["HR560000213"] = ZnGeneral.GetValueDecimal(arrString[1]);
                dr["HR560000214"] = ZnGeneral.GetValueDecimal(arrString[2]);
                dr["HR560000215"] = ZnGeneral.GetValueDecimal(arrString[3]);
            }
            arrString = drBlfzxx3["xx_f_zlf"].ToString().Split('\t');
            if (arrString.Length == 5)
            {
                dr["HR560000216"] = ZnGeneral.GetValueDecimal(arrString[0]);
                dr["HR560000217"] = ZnGeneral.GetValueDecimal(arrString[1]);
                dr["HR560000218"] = ZnGeneral.GetValueDecimal(arrString[2]);
                dr["HR560000219"] = ZnGeneral.GetValueDecimal(arrString[3]);
                dr["HR560000220"] = ZnGeneral.GetValueDecimal(arrString[4]);
            }
            // xx_f_kff is a single value and is not split.
            dr["HR560000221"] = ZnGeneral.GetValueDecimal(drBlfzxx3["xx_f_kff"].ToString());

            // xx_f_zy needs exactly eleven parts. Part 0 is skipped, and parts 1 to 10 fill
            // HR560000222 to HR560000231.
            arrString = drBlfzxx3["xx_f_zy"].ToString().Split('\t');
            if (arrString.Length == 11)
            {
                dr["HR560000222"] = ZnGeneral.GetValueDecimal(arrString[1]);
                dr["HR560000223"] = ZnGeneral.GetValueDecimal(arrString[2]);
                dr["HR560000224"] = ZnGeneral.GetValueDecimal(arrString[3]);
                dr["HR560000225"] = ZnGeneral.GetValueDecimal(arrString[4]);
                dr["HR560000226"] = ZnGeneral.GetValueDecimal(arrString[5]);
                dr["HR560000227"] = ZnGeneral.GetValueDecimal(arrString[6]);
                dr["HR560000228"] = ZnGeneral.GetValueDecimal(arrString[7]);
                dr["HR560000229"] = ZnGeneral.GetValueDecimal(arrString[8]);
                dr["HR560000230"] = ZnGeneral.GetValueDecimal(arrString[9]);
                dr["HR560000231"] = ZnGeneral.GetValueDecimal(arrString[10]);
            }
            arrString = drBlfzxx3["xx_f_xy"].ToString().Split('\t');
            if (arrString.Length == 2)
            {
                dr["HR560000232"] = ZnGeneral.GetValueDecimal(arrString[0]);
                dr["HR560000233"] = ZnGeneral.GetValueDecimal(arrString[1]);
            }
            // xx_f_zcy with two or more parts fills two columns, and exactly three parts also fill
            // HR560000236 from part 2.
            arrString = drBlfzxx3["xx_f_zcy"].ToString().Split('\t');
            if (arrString.Length >= 2)
            {
                dr["HR560000234"] = ZnGeneral.GetValueDecimal(arrString[0]);
                dr["HR560000235"] = ZnGeneral.GetValueDecimal(arrString[1]);
            }
            if (arrString.Length == 3)
            {
                dr["HR560000236"] = ZnGeneral.GetValueDecimal(arrString[2]);
            }
            // xx_f_sx needs exactly five parts and xx_f_ss exactly three, each mapped in order;
            // xx_f_qt below is a single value.
            arrString = drBlfzxx3["xx_f_sx"].ToString().Split('\t');
            if (arrString.Length == 5)
            {
                dr["HR560000237"] = ZnGeneral.GetValueDecimal(arrString[0]);
                dr["HR560000238"] = ZnGeneral.GetValueDecimal(arrString[1]);
                dr["HR560000239"] = ZnGeneral.GetValueDecimal(arrString[2]);
                dr["HR560000240"] = ZnGeneral.GetValueDecimal(arrString[3]);
                dr["HR560000241"] = ZnGeneral.GetValueDecimal(arrString[4]);
            }
            arrString = drBlfzxx3["xx_f_ss"].ToString().Split('\t');
            if (arrString.Length == 3)
            {
                dr["HR560000242"] = ZnGeneral.GetValueDecimal(arrString[0]);
                dr["HR560000243"] = ZnGeneral.GetValueDecimal(arrString[1]);
                dr["HR560000244"] = ZnGeneral.GetValueDecimal(arrString[2]);
            }
            dr["HR560000245"] = ZnGeneral.GetValueDecimal(drBlfzxx3["xx_f_qt"].ToString());
            dr["HR990099902"] = "1";

            dr["CREATED_DATE"] = DateTime.Now;
            dr["MODIFIED_DATE"] = DateTime.Now;
            dr["REMARK"] = "";
            dr["UPLOAD_FLAG"] = 1;
            RunSqlCommon.RunDataAdd(dr, true, UpSqlClassMain._dataConnect);
        }
        private static void AddEMR060104(DataRow drMain)
        {
            // Writes one EMR060104 row per YN_SMTZ row whose DJH equals XX_ZYH; with no such rows
            // nothing is written. Each measurement is copied into a typed column, so a value that
            // cannot be converted throws out of AddZy before the record is flagged.
            DataTable dt = new DataTable { TableName = "EMR060104" };
            dt.Columns.Add("HR000099904", typeof(string));
            dt.Columns.Add("HR420110001", typeof(string));
            dt.Columns.Add("HR4202200", typeof(DateTime));
            dt.Columns.Add("HR5102062", typeof(decimal));
            dt.Columns.Add("HR510206201", typeof(decimal));
            dt.Columns.Add("HR510206202", typeof(decimal));
            dt.Columns.Add("HR5102042", typeof(int));
            dt.Columns.Add("HR5102034", typeof(int));
            dt.Columns.Add("HR5102035", typeof(int));
            dt.Columns.Add("HR5102003", typeof(decimal));
            dt.Columns.Add("HR5102004", typeof(decimal));
            dt.Columns.Add("HR5102117", typeof(int));
            dt.Columns.Add("HR990099902", typeof(string));
            dt.Columns.Add("CREATED_DATE", typeof(DateTime));
            dt.Columns.Add("MODIFIED_DATE", typeof(DateTime));
            dt.Columns.Add("REMARK", typeof(string));
            // The key is always XX_ZYH, so this builder serves only inpatient rows.
            string strcfh = drMain["XX_ZYH"].ToString();
            DataTable dtts = MySql.GetDataTable("*", "YN_SMTZ",
                                                  string.Format("DJH='{0}'", SqlText(strcfh)));
            foreach (DataRow drtw in dtts.Rows)
            {
                DataRow dr = dt.NewRow();
                dr["HR000099904"] = strcfh;
                // Keeps the CLSJ text before the first '.', so "12.5" gives "12"; a value with no
                // dot is kept whole, and DBNull gives an empty string.
                dr["HR420110001"] = drtw["CLSJ"].ToString().Split('.')[0];//测量日期
                dr["HR4202200"] = drtw["RQ"];//日期
                dr["HR5102062"] = drtw["KQTW"];//口腔体温
                dr["HR510206201"] = drtw["YXTW"];//腋下体温
                dr["HR510206202"] = drtw["GMTW"];//肛门体温
                dr["HR5102042"] = drtw["XL"];//心率
                dr["HR5102034"] = drtw["SSY"];//收缩压
                dr["HR5102035"] = drtw["SZY"];//舒张压
                dr["HR5102003"] = drtw["SG"];//身高
                dr["HR5102004"] = drtw["TZ"];//体重
                dr["HR5102117"] = drtw["HXPL"];//呼吸频率
                dr["HR990099902"] = "1";

                dr["CREATED_DATE"] = DateTime.Now;
                dr["MODIFIED_DATE"] = DateTime.Now;
                dr["REMARK"] = "";
                RunSqlCommon.RunDataAdd(dr, true, UpSqlClassMain._dataConnect);
            }
        }
        private static void AddEMR050101(string strMz, DataRow drMain)
        {
            // Writes one EMR050101 row per YN_ZLCZB row for the key and is shared by both uploads.
            // strMz is upper-cased, so "m" and "M" both select CF_CFH. Any other value selects
            // XX_ZYH, so drMain must have the column the chosen branch reads.
            DataTable dt = new DataTable { TableName = "EMR050101" };
            dt.Columns.Add("HR000099901", typeof(string));
            dt.Columns.Add("HR000099902", typeof(string));
            dt.Columns.Add("HR520199901", typeof(string));
            dt.Columns.Add("HR520100902", typeof(string));
            dt.Columns.Add("HR520100901", typeof(string));
            dt.Columns.Add("HR520100903", typeof(string));
            dt.Columns.Add("HR520100904", typeof(string));
            dt.Columns.Add("HR520100908", typeof(int));
            dt.Columns.Add("HR520100906", typeof(string));
            dt.Columns.Add("HR520100909", typeof(DateTime));
            dt.Columns.Add("HR560099910", typeof(decimal));
            dt.Columns.Add("HR990099902", typeof(string));
            dt.Columns.Add("CREATED_DATE", typeof(DateTime));
            dt.Columns.Add("MODIFIED_DATE", typeof(DateTime));
            dt.Columns.Add("REMARK", typeof(string));
            strMz = strMz.ToUpper();
            string strcfh = strMz == "M" ? drMain["CF_CFH"].ToString() : drMain["XX_ZYH"].ToString();
            DataTable dtss = MySql.GetDataTable("*", "YN_ZLCZB",
                                                        string.Format("DJH='{0}'", SqlText(strcfh)));
            foreach (DataRow drSs in dtss.Rows)
            {

                DataRow dr = dt.NewRow();
                // HR000099901 is copied from the source row's MZ, unlike the other shared
                // builders, which derive it from strMz.
                dr["HR000099901"] = drSs["MZ"];
                dr["HR000099902"] = strcfh;
                dr["HR520199901"] = "1";//操作类别
                dr["HR520100902"] = drSs["DM"];//操作编码
                dr["HR520100901"] = drSs["MC"];//操作名称
                dr["HR520100903"] = drSs["MC"];//操作名称
                dr["HR520100904"] = drSs["BWDM"];//操作部位名称
                dr["HR520100908"] = drSs["CS"];//操作次数
                dr["HR520100906"] = drSs["YWMC"];//操作医生
                dr["HR520100909"] = drSs["RQ"];//操作日期
                dr["HR560099910"] = drSs["FY"];//费用
                dr["HR990099902"] = "1";
                dr["CREATED_DATE"] = DateTime.Now;
                dr["MODIFIED_DATE"] = DateTime.Now;
                dr["REMARK"] = "";
                RunSqlCommon.RunDataAdd(dr, true, UpSqlClassMain._dataConnect);
            }
        }

        private static void AddEMR050102(string strMz, DataRow drMain)
        {
            // Writes one EMR050102 row per YN_SS row for the key, with the same key choice as
            // AddEMR050101. HR000099901 is "1" for M and "2" otherwise.
            DataTable dt = new DataTable { TableName = "EMR050102" };
            dt.Columns.Add("HR000099901", typeof(string));
            dt.Columns.Add("HR000099902", typeof(string));
            dt.Columns.Add("HR520199901", typeof(string));
            dt.Columns.Add("HR520100902", typeof(string));
            dt.Columns.Add("HR520100901", typeof(string));
            dt.Columns.Add("HR520100909", typeof(DateTime));
            dt.Columns.Add("HR520199902", typeof(string));
            dt.Columns.Add("HR220110010", typeof(string));
            dt.Columns.Add("HR220110009", typeof(string));
            dt.Columns.Add("HR220110021", typeof(string));
            dt.Columns.Add("HR220110022", typeof(string));
            dt.Columns.Add("HR5501046", typeof(string));
            dt.Columns.Add("HR520104202", typeof(string));
            dt.Columns.Add("HR220110023", typeof(string));
            dt.Columns.Add("HR520199903", typeof(int));
            dt.Columns.Add("HR520100905", typeof(string));
            dt.Columns.Add("HR520100904", typeof(string));
            dt.Columns.Add("HR5202016", typeof(string));
            dt.Columns.Add("HR990099902", typeof(string));
            dt.Columns.Add("CREATED_DATE", typeof(DateTime));
            dt.Columns.Add("MODIFIED_DATE", typeof(DateTime));
            dt.Columns.Add("REMARK", typeof(string));
            strMz = strMz.ToUpper();
            string strcfh = strMz == "M" ? drMain["CF_CFH"].ToString() : drMain["XX_ZYH"].ToString();
            DataTable dtss = MySql.GetDataTable("*", "YN_SS",
                                                        string.Format("DJH='{0}'", SqlText(strcfh)));
            foreach (DataRow drSs in dtss.Rows)
            {

                DataRow dr = dt.NewRow();
                dr["HR000099901"] = (strMz == "M" ? "1" : "2");
                dr["HR000099902"] = strcfh;
                // LX and JB keep only the text before the first '.', so "3.0" gives "3".
                dr["HR520199901"] = drSs["LX"].ToString().Split('.')[0];//类别
                dr["HR520100902"] = drSs["BM"];//编码
                dr["HR520100901"] = drSs["CM"];//名称
                dr["HR520100909"] = drSs["RQ"];//操作日期
                dr["HR520199902"] = drSs["JB"].ToString().Split('.')[0];//等级
                dr["HR220110010"] = drSs["YSZH"];//术者
                dr["HR220110009"] = drSs["XM"];//主刀医师
                dr["HR220110021"] = drSs["ZS1"];//助手Ⅰ
                dr["HR220110022"] = drSs["ZS2"];//助手Ⅱ
                // DJ and MZDM are mapped through the dictionary; the staff and site fields around
                // them are copied as stored.
                dr["HR5501046"] = BeijingMeidiDict.GetDictValue("手术切口愈合等级", drSs["DJ"]);//愈合
                dr["HR520104202"] = BeijingMeidiDict.GetDictValue("麻醉方法", drSs["MZDM"]);//麻醉方法
                dr["HR220110023"] = drSs["MZYS"];//麻醉医师
                dr["HR520199903"] = drSs["CS"];//次数
                dr["HR520100905"] = drSs["BWDM"];//部位
                dr["HR520100904"] = drSs["BWMC"];//部位
                dr["HR5202016"] = drSs["LR"];//离院
                dr["HR990099902"] = "1";
                dr["CREATED_DATE"] = DateTime.Now;
                dr["MODIFIED_DATE"] = DateTime.Now;
                dr["REMARK"] = "";
                RunSqlCommon.RunDataAdd(dr, true, UpSqlClassMain._dataConnect);
            }
        }

        private static void AddEMR050104(string strMz, DataRow drMain)
        {
            // Writes one EMR050104 row per YN_SX row for the key, with the same key choice and
            // "1"/"2" flag as AddEMR050102.
            DataTable dt = new DataTable { TableName = "EMR050104" };
            dt.Columns.Add("HR000099901", typeof(string));
            dt.Columns.Add("HR000099902", typeof(string));
            dt.Columns.Add("HR4202200", typeof(DateTime));
            dt.Columns.Add("HR5201102", typeof(string));
            dt.Columns.Add("HR530200101", typeof(string));
            dt.Columns.Add("HR530200102", typeof(int));
            dt.Columns.Add("HR530200103", typeof(string));
            dt.Columns.Add("HR5502050", typeof(string));
            dt.Columns.Add("HR990099902", typeof(string));
            dt.Columns.Add("CREATED_DATE", typeof(DateTime));
            dt.Columns.Add("MODIFIED_DATE", typeof(DateTime));
            dt.Columns.Add("REMARK", typeof(string));
            strMz = strMz.ToUpper();
            string strcfh = strMz == "M" ? drMain["CF_CFH"].ToString() : drMain["XX_ZYH"].ToString();
            DataTable dtss = MySql.GetDataTable("*", "YN_SX",
                                                        string.Format("DJH='{0}'", SqlText(strcfh)));
            foreach (DataRow drSs in dtss.Rows)
            {

                DataRow dr = dt.NewRow();
                dr["HR000099901"] = (strMz == "M" ? "1" : "2");
                dr["HR000099902"] = strcfh;
                dr["HR4202200"] = drSs["RQ"];//输血日期
                dr["HR5201102"] = drSs["FH"];//输血反应
                dr["HR530200101"] = BeijingMeidiDict.GetDictValue("输血品种", drSs["DM"]);//输血品种
                dr["HR530200102"] = drSs["SJ"];//输血数量
                dr["HR530200103"] = drSs["DW"];//输血单位
                // Here "是" maps to "1" and anything else to "0", not to "2" as in AddEMR120001.
                dr["HR5502050"] = drSs["FY"].ToString() == "是" ? "1" : "0";//输血费用

                dr["HR990099902"] = "1";
                dr["CREATED_DATE"] = DateTime.Now;
                dr["MODIFIED_DATE"] = DateTime.Now;
                dr["REMARK"] = "";
                RunSqlCommon.RunDataAdd(dr, true, UpSqlClassMain._dataConnect);
            }
        }

        private static void AddEMR050109(string strMz, DataRow drMain)
        {
            // Writes one EMR050109 row per YN_GMS row for the key, with the same key choice and
            // flag as the other shared builders. Several fields are stored twice, once mapped and
            // once raw; GMMC, for example, goes to HR510122502 through the dictionary and to
            // HR510122501 as is.
            DataTable dt = new DataTable { TableName = "EMR050109" };
            dt.Columns.Add("HR000099901", typeof(string));
            dt.Columns.Add("HR000099902", typeof(string));
            dt.Columns.Add("HR5101003", typeof(string));
            dt.Columns.Add("HR510122502", typeof(string));
            dt.Columns.Add("HR510122501", typeof(string));
            dt.Columns.Add("HR4202115", typeof(DateTime));
            dt.Columns.Add("HR510122503", typeof(string));
            dt.Columns.Add("HR5101049", typeof(string));
            dt.Columns.Add("HR510122504", typeof(string));
            dt.Columns.Add("HR510122505", typeof(string));
            dt.Columns.Add("HR510122506", typeof(string));
            dt.Columns.Add("HR990099902", typeof(string));
            dt.Columns.Add("CREATED_DATE", typeof(DateTime));
            dt.Columns.Add("MODIFIED_DATE", typeof(DateTime));
            dt.Columns.Add("REMARK", typeof(string));
            strMz = strMz.ToUpper();
            string strcfh = strMz == "M" ? drMain["CF_CFH"].ToString() : drMain["XX_ZYH"].ToString();
            DataTable dtgms = MySql.GetDataTable("*", "YN_GMS",
                                                        string.Format("DJH='{0}'", SqlText(strcfh)));
            foreach (DataRow drSs in dtgms.Rows)
            {

                DataRow dr = dt.NewRow();
                dr["HR000099901"] = (strMz == "M" ? "1" : "2");
                dr["HR000099902"] = strcfh;
                dr["HR5101003"] = drSs["GMS"];//过敏史
                dr["HR510122502"] = BeijingMeidiDict.GetDictValue("过敏症状", drSs["GMMC"]);//过敏症状
                dr["HR510122501"] = drSs["GMMC"];//过敏症状1
                dr["HR4202115"] = drSs["RQ"];//发生日期
                dr["HR510122503"] = BeijingMeidiDict.GetDictValue("过敏源", drSs["YMC"]);//药物名称
                dr["HR5101049"] = drSs["YMC"];//药物名称1
                dr["HR510122504"] = drSs["YWMC"];//医师姓名
                dr["HR510122505"] = BeijingMeidiDict.GetDictValue("过敏病情状态", drSs["BQZT"]);//并发症
                dr["HR510122506"] = BeijingMeidiDict.GetDictValue("过敏严重程度", drSs["YZX"]);//严重程度
                dr["HR990099902"] = "1";
                dr["CREATED_DATE"] = DateTime.Now;
                dr["MODIFIED_DATE"] = DateTime.Now;
                dr["REMARK"] = "";
                RunSqlCommon.RunDataAdd(dr, true, UpSqlClassMain._dataConnect);
            }
        }

        private static void AddEMR9902(string strMz, DataRow drMain)
        {
            // Writes one EMR9902 row per YN_ZDB row for the key, with the same key choice and
            // "1"/"2" flag as the other shared builders.
            DataTable dt = new DataTable { TableName = "EMR9902" };
            dt.Columns.Add("HR000099901", typeof(string));
            dt.Columns.Add("HR000099902", typeof(string));
            dt.Columns.Add("HR550205702", typeof(string));
            dt.Columns.Add("HR550205701", typeof(string));
            dt.Columns.Add("HR550299918", typeof(string));
            dt.Columns.Add("HR550299919", typeof(string));
            dt.Columns.Add("HR550205705", typeof(string));
            dt.Columns.Add("HR550205704", typeof(string));
            dt.Columns.Add("HR550299901", typeof(string));
            dt.Columns.Add("HR2101006", typeof(string));
            dt.Columns.Add("HR550299900", typeof(string));
            dt.Columns.Add("HR4202012", typeof(DateTime));
            dt.Columns.Add("HR550205703", typeof(string));
            dt.Columns.Add("HR550205707", typeof(string));
            dt.Columns.Add("HR550205706", typeof(string));
            dt.Columns.Add("HR550299914", typeof(string));
            dt.Columns.Add("HR550299902", typeof(int));
            dt.Columns.Add("HR990099902", typeof(string));
            dt.Columns.Add("CREATED_DATE", typeof(DateTime));
            dt.Columns.Add("MODIFIED_DATE", typeof(DateTime));
            dt.Columns.Add("REMARK", typeof(string));
            strMz = strMz.ToUpper();
            string strcfh = strMz == "M" ? drMain["CF_CFH"].ToString() : drMain["XX_ZYH"].ToString();
            DataTable dtzd = MySql.GetDataTable("*", "YN_ZDB",
                                                        string.Format("DJH='{0}'", SqlText(strcfh)));
            foreach (DataRow drZd in dtzd.Rows)
            {

                DataRow dr = dt.NewRow();
                dr["HR000099901"] = (strMz == "M" ? "1" : "2");
                dr["HR000099902"] = strcfh;
                // Each category is stored as a dictionary value next to the raw XYZDLBMC or
                // ZYZDLBMC text.
                dr["HR550205702"] =
                BeijingMeidiDict.GetDictValue("疾病诊断类别", drZd["XYZDLBMC"]);//疾病诊断类别
                dr["HR550205701"] = drZd["XYZDLBMC"];//病种类别
                dr["HR550299918"] =
                BeijingMeidiDict.GetDictValue("中医诊断类别", drZd["ZYZDLBMC"]);//中医诊断类别
                dr["HR550299919"] = drZd["ZYZDLBMC"];//中医诊断类别
                dr["HR550205705"] = drZd["ZDDM"];//疾病编码
                dr["HR550205704"] = drZd["ZDMC"];//疾病名称
                // HR550299901 and HR2101006 take the cached _strDm and _strMc, the same values
                // written into HR210110002 and HR210110001 of EMR9900 and EMR1200, and nothing
                // from the YN_ZDB row.
                dr["HR550299901"] = _strDm;//诊断医师代码
                dr["HR2101006"] = _strMc;//诊断医师
                dr["HR550299900"] = drZd["ZDMS"];//描述
                dr["HR4202012"] = drZd["RQ"];//日期
                // ZDSW and ZDYJDM keep only the text before the first '.'.
                dr["HR550205703"] = drZd["ZDSW"].ToString().Split('.')[0];//疾病诊断时位
                dr["HR550205707"] = drZd["ZDYJDM"].ToString().Split('.')[0];//主要诊断疾病流行病学分级代码
                dr["HR550205706"] = drZd["ZDYJMC"];//主要诊断疾病流行病学分级名称
                dr["HR550299914"] =
                BeijingMeidiDict.GetDictValue("治疗结果", drZd["ZGQK"]);
                // TS goes into an int column, so it must be convertible to an integer or be
                // DBNull.
                dr["HR550299902"] = drZd["TS"];
                dr["HR990099902"] = "1";
                dr["CREATED_DATE"] = DateTime.Now;
                dr["MODIFIED_DATE"] = DateTime.Now;
                dr["REMARK"] = "";
                RunSqlCommon.RunDataAdd(dr, true, UpSqlClassMain._dataConnect);
            }
        }
        #endregion
    }
}
