using System;
using System.Data;
using TorbeTro.MyDataConnection;
using Xunit;
using ZnIfaYaoJi.Class;

namespace ZnTests
{
    /// <summary>017 dispensing machine: off without its ini gate; behind the gate (machine name set) the dose rule and the exchange rows.</summary>
    public class Part017Tests
    {
        private static bool Db()
        {
            try { DbHelperMsSql.GetSingle("", "select 1"); return true; }
            catch (Exception) { return false; }
        }

        private static DataRow Prescription(string kl)
        {
            var dt = new DataTable();
            foreach (string c in "KL,CF_CFQX,CF_CFH,CF_CFRQ,CF_XM,CF_YS,CF_XB,CF_NL,CF_TS".Split(',')) dt.Columns.Add(c);
            return dt.Rows.Add(kl, "xy_ym\tXY_DJL\tXMBM\n黄芪(颗粒)\t10\tY1\n当归\t5\tY2\n白术（颗粒）\t6\tY3", "T017", "2026-01-01", "甲", "乙", "男", "30", "4");
        }

        private static DataTable Items()
        {
            var dt = new DataTable();
            foreach (string c in "xy_ym,XY_DJL,XMBM".Split(',')) dt.Columns.Add(c);
            return dt;
        }

        [Fact]
        public void WithoutTheGateFileNoMachineAndAnyDoseCount()
        {
            FyjClass._strIfyj = null;
            Assert.Null(FyjClass._strIfyj);
            Assert.True(FyjClass.IsFyjJs(3));
        }

        [Fact]
        public void GranulesGoToTheQianxiMachineWithEvenDoses()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            RunSqlCommon.RunMysql("delete from FY_MZMXB where CF_CFH='T017'");
            FyjClass._strIfyj = "黔西";
            try
            {
                Assert.True(FyjClass.IsFyjJs(4));
                Assert.False(Part018Tests.Answer(() => Assert.False(FyjClass.IsFyjJs(3))).Count == 0);
                FyjClass.DataMzFy(Prescription("饮"), Items());
                Assert.Empty(RunSqlCommon.GetDataTableSql("select * from FY_MZMXB where CF_CFH='T017'").Rows);
                FyjClass.DataMzFy(Prescription("颗"), Items());
                DataTable dt = RunSqlCommon.GetDataTableSql("select YP_XMBM from FY_MZMXB where CF_CFH='T017' order by YP_XMBM");
                Assert.Equal(new[] { "Y1", "Y3" }, new[] { dt.Rows[0][0], dt.Rows[1][0] });
                Assert.Equal(2, dt.Rows.Count);
            }
            finally { FyjClass._strIfyj = null; }
        }
    }
}
