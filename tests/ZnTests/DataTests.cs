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
        public void QueryNamesTableAfterFromAndFailedQueryGivesNull()
        {
            DataTable dt = RunSqlCommon.GetDataTableSql("select count(id) as num from sy_user");
            Assert.Equal("sy_user", dt.TableName);
            Assert.True(ZnGeneral.GetValueInt(dt.Rows[0]["num"]) >= 1);
            Assert.Null(RunSqlCommon.GetDataTableSql("select * from no_such_table"));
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
