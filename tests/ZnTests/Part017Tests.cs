using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using TorbeTro.MyDataConnection;
using Xunit;
using ZnIfaYaoJi.Class;

namespace ZnTests
{
    /// <summary>017 dispensing machine: its ZnIfaYaoJi.ini gate (a licence check) is not shipped, so the program reads no
    /// machine from it: every dose count passes and a granule prescription goes to no machine's exchange tables.</summary>
    public class Part017Tests
    {
        private static DataRow Prescription(string kl)
        {
            var dt = new DataTable();
            foreach (string c in "KL,CF_CFQX,CF_CFH,CF_CFRQ,CF_XM,CF_YS,CF_XB,CF_NL,CF_TS".Split(',')) dt.Columns.Add(c);
            return dt.Rows.Add(kl, "xy_ym\tXY_DJL\tXMBM\n黄芪(颗粒)\t10\tY1\n当归\t5\tY2", "T017", "2026-01-01", "甲", "乙", "男", "30", "3");
        }

        [Fact]
        public void WithoutTheGateFileNoMachineIsReadAndNothingIsSent()
        {
            Assert.False(File.Exists(Path.Combine(Application.StartupPath, "ZnIfaYaoJi.ini")));
            foreach (string t in new[] { "FY_MZMXB where CF_CFH", "jkxx where Cfid", "DATA_PRESCRIPTION where ID" })
                RunSqlCommon.RunMysql("delete from " + t + "='T017'");
            Assert.Null(FyjClass._strIfyj);
            Assert.True(FyjClass.IsFyjJs(3));
            var items = new DataTable();
            foreach (string c in "xy_ym,XY_DJL,XMBM".Split(',')) items.Columns.Add(c);
            FyjClass.DataMzFy(Prescription("颗"), items);
            Assert.Equal(0, Convert.ToInt32(DbHelperMsSql.GetSingle("", "select (select count(*) from FY_MZMXB where CF_CFH='T017')"
                + " + (select count(*) from jkxx where Cfid='T017') + (select count(*) from DATA_PRESCRIPTION where ID='T017')")));
        }
    }
}
