using System;
using System.Data;
using TorbeTro.MyDataConnection;
using TorbeTro.SelteVia;
using Xunit;

namespace ZnTests
{
    /// <summary>015's data layer against the SQL Server replacement (database of out/dbconfig.ini, tables of db/*.sql).</summary>
    public class DataTests
    {
        [Fact]
        public void QueryNamesTableAfterFromAndFailedQueryReachesTheCaller()
        {
            DataTable dt = RunSqlCommon.GetDataTableSql("select count(id) as num from sy_user");
            Assert.Equal("sy_user", dt.TableName);
            Assert.True(ZnGeneral.GetValueInt(dt.Rows[0]["num"]) >= 1);
            Assert.Contains("no_such_table", Assert.Throws<System.Data.SqlClient.SqlException>(() => RunSqlCommon.GetDataTableSql("select * from no_such_table")).Message);
        }

        [Fact]
        public void DataRowAddEditDeleteRoundTrip()
        {
            DataTable dt = MySql.GetDataTable("*", "sy_set", "1=2");
            DataRow dr = dt.NewRow();
            dr["itemname"] = "测试项";
            dr["itemvalue"] = "a'b";
            dt.Rows.Add(dr);
            RunSqlCommon.RunDataAdd(dr);
            int id = ZnGeneral.GetValueInt(dr["id"]);
            Assert.True(id > 0);
            dr["itemvalue"] = "新值";
            RunSqlCommon.RunDataEdit(dr);
            Assert.Equal("新值", MySql.GetDataTable("itemvalue", "sy_set", "id=" + id).Rows[0][0]);
            RunSqlCommon.RunDataDel(dr);
            Assert.Equal(0, MySql.GetDataTable("*", "sy_set", "id=" + id).Rows.Count);
        }

        [Fact]
        public void DictionaryUpdateReplacesTheLocalRowsOfTheChosenDictionary()
        {
            // 019 其它字典下发: the downloaded rows of 性别, then 更新本地数据库 (RunDataDel(table, where, "") and RunDataAdd)
            RunSqlCommon.RunMysql("delete from GG_OTHERDICTISSUE where LB=N'性别'");
            RunSqlCommon.RunMysql("insert into GG_OTHERDICTISSUE (LB, DM, MC) values (N'性别', '9', N'旧')");
            var f = new QuaraVio.NhFrm.Frm其它字典下发();
            using (f)
            {
                const System.Reflection.BindingFlags nf = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
                f.GetType().GetMethod("Frm获取疾病信息_Load", nf).Invoke(f, new object[] { null, EventArgs.Empty });
                var dt = (DataTable)f.GetType().GetField("_dtGG_OTHERDICTISSUE", nf).GetValue(f);
                dt.Rows.Clear();
                dt.Rows.Add(null, "性别", "1", "1", "男", null, "1");
                dt.Rows.Add(null, "性别", "1", "2", "女", null, "1");
                Part018Tests.Answer(() => f.GetType().GetMethod("B更新本地数据库_Click", nf).Invoke(f, new object[] { null, EventArgs.Empty }));
            }
            DataTable local = RunSqlCommon.GetDataTableSql("select id, DM, MC from GG_OTHERDICTISSUE where LB=N'性别' order by DM");
            Assert.Equal(new object[] { "1", "2" }, new[] { local.Rows[0]["DM"], local.Rows[1]["DM"] });
            Assert.Equal(2, local.Rows.Count);
        }

        [Fact]
        public void InsertLeavesOnlyTheIdentityToTheDatabaseAndFieldListsTakeAliases()
        {
            // 017's prescription number ID is kept; AUTOID, the identity, is read back
            RunSqlCommon.RunMysql("delete from DATA_PRESCRIPTION where ID='CF011'");
            DataTable dt = RunSqlCommon.GetDataTableSql("select * from DATA_PRESCRIPTION where 1=2");
            DataRow dr = dt.NewRow();
            dr["ID"] = "CF011";
            dt.Rows.Add(dr);
            RunSqlCommon.RunDataAdd(dr, true);
            Assert.Equal(dr["AUTOID"], RunSqlCommon.GetDataTableSql("select AUTOID from DATA_PRESCRIPTION where ID='CF011'").Rows[0][0]);
            // 005 GetZyjs passes "table,alias"
            string fields = MySql.GetFiels(new[] { "JX_NHMAIN,B", "JX_ZYJS" });
            Assert.StartsWith("B.ID,B.ZYH,", fields);
            Assert.Contains(",JX_ZYJS.ZYBSBM,", fields);
        }

        [Fact]
        public void RunMysqlCountsRowsAndDialectHelpersFollowDataType()
        {
            Assert.Equal(0, RunSqlCommon.RunMysql("update sy_set set itemvalue='x' where 1=2"));
            Assert.Equal("substring(f,2,3)", MySql.SqlSubString("f", 2, 3));
            Assert.Equal("1", MySql.SqlBit(true));
            Assert.Equal("2026-01-02", RunSqlCommon.GetDataTableSql("select " + MySql.SqlSubString("'2026-01-02 10:00'", 1, 10)).Rows[0][0]);
        }

        [Fact]
        public void ValueConvertersTolerateEmptyAndOddValues()
        {
            Assert.Equal(0, ZnGeneral.GetValueInt(DBNull.Value));
            Assert.Equal(12, ZnGeneral.GetValueInt("12.7"));
            Assert.Equal(3.5m, ZnGeneral.GetValueDecimal(" 3.5 "));
            Assert.Equal("", ZnGeneral.GetValueString(null));
            Assert.Equal(DateTime.MinValue, ZnGeneral.GetValueDateTime("x"));
            Assert.Equal(new DateTime(2026, 3, 4), ZnGeneral.GetValueDateTime("20260304"));
            var d = new DateTime(2026, 3, 4, 5, 6, 7);
            Assert.Equal("20260304", ZnGeneral.GetDateTimeToString(d, 8));
            Assert.Equal("2026-03-04", ZnGeneral.GetDateTimeToString(d, 10));
            Assert.Equal("2026-03-04 05:06:07", ZnGeneral.GetDateTimeToString(d, 19));
        }

        [Fact]
        public void IniWriteReplacesKeyAndReadIgnoresCase()
        {
            string file = System.IO.Path.GetTempFileName();
            ZnGeneral.IniWrite(file, "Key1", "a");
            ZnGeneral.IniWrite(file, "key2", "b=c");
            ZnGeneral.IniWrite(file, "KEY1", "d");
            Assert.Equal("d", ZnGeneral.IniRead(file, "key1"));
            Assert.Equal("b=c", ZnGeneral.IniRead(file, "Key2"));
            Assert.Equal("", ZnGeneral.IniRead(file, "none"));
            Assert.Equal(2, System.IO.File.ReadAllLines(file).Length);
        }
    }
}
