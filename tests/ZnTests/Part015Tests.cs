using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using TorbeTro.MyControl;
using TorbeTro.MyDataConnection;
using TorbeTro.SelteVia;
using TorbeTro.ZnForm;
using Xunit;

namespace ZnTests
{
    /// <summary>015 TorbeTro: the shared controls, grid helpers and settings routines.</summary>
    public class Part015Tests
    {
        private static bool Db()
        {
            try { DbHelperMsSql.GetSingle("", "select 1"); return true; }
            catch (Exception) { return false; }
        }

        private static void Call(object o, string name)
        {
            o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, new object[] { null, EventArgs.Empty });
        }

        private static DataTable Fees()
        {
            var dt = new DataTable("fy");
            dt.Columns.Add("xm");
            dt.Columns.Add("je", typeof(decimal));
            dt.Rows.Add("a", 1.5m);
            dt.Rows.Add("b", 2m);
            return dt;
        }

        [Fact]
        public void GridColumnSettingsAreSavedAndAppliedToTheTablesGrid()
        {
            if (!Db()) return;
            RunSqlCommon.RunMysql("delete from SY_SYSGRIDSE where TABLENAME='T015'");
            var grid = new MyC1FlexGrid();
            var bs = new BindingSource { DataSource = Fees() };
            MyC1GridClass.GetC1FlexGrid(grid, bs, "T015");
            using (var f = new MyGridColSet("T015", grid, ""))
            {
                Call(f, "MyGridColSet_Load");
                var set = (DataTable)((BindingSource)typeof(MyGridColSet).GetField("bindingSource1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f)).DataSource;
                set.Rows[1]["CAPTION"] = "金额";
                set.Rows[0]["VISIBLE"] = false;
                Call(f, "BtnSave_Click");
                Assert.Equal(DialogResult.OK, f.DialogResult);
            }
            var grid2 = new MyC1FlexGrid();
            MyC1GridClass.GetC1FlexGrid(grid2, new BindingSource { DataSource = Fees() }, "T015");
            Assert.Equal("金额", grid2.Cols["je"].Caption);
            Assert.False(grid2.Cols["xm"].Visible);
        }

        [Fact]
        public void DateRangeControlsStartOnTodayAndGiveTheWhereClause()
        {
            string d = DateTime.Today.ToString("yyyy-MM-dd");
            var r10 = new MyDateTime10();
            Assert.Equal(d + "～" + d, r10.Value);
            Assert.Equal("f>='" + d + "' AND f<='" + d + " 23:59:59'", ZnGeneral.GetQzrq(r10, "f", false));
            var r19 = new MyDateTime19();
            Assert.Equal(d + " 00:00:00～" + d + " 23:59:59", r19.Value);
            Assert.Equal("f>='" + d + " 00:00:00' AND f<='" + d + " 23:59:59'", ZnGeneral.GetQzrq(r19, "f", true));
        }

        [Fact]
        public void GridHelpersAddTotalsHideColumnsAndSelectRows()
        {
            var grid = new MyC1FlexGrid { DataSource = new BindingSource { DataSource = Fees() } };
            MyC1GridClass.AddRowHj(grid, new[] { "je" }, true);
            int last = grid.Rows.Count - 1;
            Assert.Equal("合计", grid[last, grid.Cols.Fixed]);
            Assert.Equal(3.5, Convert.ToDouble(grid[last, "je"]));
            MyC1GridClass.C1GridColHide(grid, "xm");
            Assert.False(grid.Cols["xm"].Visible);
            MyC1GridClass.MySetFocus(grid, "xm", "b");
            Assert.Equal("b", grid.MySelRowEvent()["xm"]);
        }

        [Fact]
        public void SettingsValuesReadWithDefaultAndDesRoundTrip()
        {
            string file = "p015test.ini";
            File.WriteAllText(ZnGeneral.IniPath(file), "dw=测试医院\r\n");
            Assert.Equal("测试医院", ZnReadWriteIniFile.IniRead(file, "dw", "x"));
            Assert.Equal("x", ZnReadWriteIniFile.IniRead(file, "none", "x"));
            File.Delete(ZnGeneral.IniPath(file));
            string enc = ZnDecryptDesEncryptDes.EncryptDes("1|ZnybIAbc");
            Assert.NotEqual("1|ZnybIAbc", enc);
            Assert.Equal("1|ZnybIAbc", enc.DecryptDes());
            Assert.Equal("", ZnDecryptDesEncryptDes.DecryptDes("plain"));
        }

        [Fact]
        public void StringHelpersPadSplitAndCodeText()
        {
            Assert.Equal("000042", ZnGeneral.StrRight("42", 6, '0'));
            Assert.Equal("345678", ZnGeneral.StrRight("12345678", 6, '0'));
            Assert.Equal(new[] { "宋体", "12" }, ZnGeneral.ParsingString("宋体,12", ',', out int n));
            Assert.Equal(2, n);
            var py = new DataTable();
            py.Columns.Add("HZ"); py.Columns.Add("PY"); py.Columns.Add("WB");
            py.Rows.Add("张", "Z", "X"); py.Rows.Add("三", "S", "D");
            Assert.Equal(new[] { "ZS1", "XD1" }, ZnGeneral.StrToWbPy(ref py, "张三1"));
        }

        [Fact]
        public void KeysMoveTheBindingSourceRow()
        {
            var bs = new BindingSource { DataSource = Fees() };
            ZnGeneral.BsFind(bs, new KeyEventArgs(Keys.Down));
            Assert.Equal(1, bs.Position);
            ZnGeneral.BsFind(bs, new KeyEventArgs(Keys.Home));
            Assert.Equal(0, bs.Position);
        }
    }
}
