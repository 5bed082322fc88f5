using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TorbeTro.MyDataConnection;
using TorbeTro.NorbeNor.PrtClass;
using Xunit;

namespace ZnTests
{
    /// <summary>015's report run (PrintClass.PrtRun) through the Grid++ stand-in: a preview of the records handed to it; the
    /// shipped templates (prt_use) as the jobs print them; 报表配置.</summary>
    public class ReportTests
    {
        [Fact]
        public void PreviewShowsTheRecordsAndParametersHandedToTheReport()
        {
            Directory.CreateDirectory(Path.Combine(Desktop.OutDir, "prt_use"));
            File.WriteAllText(Path.Combine(Desktop.OutDir, "prt_use", "测试清单.grf"),
                "Object Report\r\n\tTitle='病人清单'\r\n\tObject DetailGrid\r\n\tEnd\r\n\tItems Parameter\r\n\t\tItem\r\n\t\t\tName='科室'\r\n\t\tEnd\r\n\tEnd\r\nEnd\r\n");
            var dt = new DataTable();
            dt.Columns.Add("xm"); dt.Columns.Add("nl", typeof(int));
            dt.Rows.Add("张三", 30); dt.Rows.Add("李四", 41);
            var report = new grproLib.GridppReportClass();
            string seen = null;
            var timer = new Timer { Interval = 1500 };
            timer.Tick += (s, e) =>
            {
                Form preview = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "病人清单");
                if (preview == null) return;
                timer.Stop();
                Desktop.Run("import", "-window root " + Path.Combine(Desktop.OutDir, "screens", "report-preview.png"));
                seen = preview.Text;
                preview.Close();
            };
            Directory.CreateDirectory(Path.Combine(Desktop.OutDir, "screens"));
            timer.Start();
            Assert.True(new PrintClass().PrtRun(report, "测试清单", new Hashtable { { "科室", "内科" } }, dt, 0));
            timer.Dispose();
            Assert.Equal("病人清单", seen);
            Assert.Equal(2, report.DetailGrid.Recordset.RecordCount);
            Assert.Equal("内科", report.ParameterByName("科室").AsString);
        }

        private const System.Reflection.BindingFlags F = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;

        [Fact]
        public void SettlementSlipPreviewShowsItsRecordUnderTheTemplatesCaptions()
        {
            // 005 江西门诊农合查询 > 打印结算单 > 预览 (prt_Jxnhmz1.grf)
            DbHelperMsSql.ExecuteSql("delete from JX_MZTCJS where CFH='CF0111'");
            DbHelperMsSql.ExecuteSql("insert into JX_MZTCJS (CFH, MZBM, xx_xm, JSRQ, ZFY) values ('CF0111', 'MZ11', @x, @d, 12.5)",
                new SqlParameter("@x", "结算单甲"), new SqlParameter("@d", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")));
            grproLib.IGridppReport shown = null;
            bool clicked = false;
            var timer = new Timer { Interval = 300 };
            timer.Tick += (s, e) =>
            {
                Form preview = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "江西门诊农合结算单");
                Form tool = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is TorbeTro.NorbeNor.Frm.FrmTool1);
                if (preview != null) { shown = preview.Controls.OfType<AxgrproLib.AxGRPrintViewer>().First().Report; preview.Close(); }
                else if (tool != null && !clicked) { clicked = true; tool.BeginInvoke((Action)(() => ((Button)tool.GetType().GetField("myButtonPelmenia1", F).GetValue(tool)).PerformClick())); }
                else if (tool != null && shown != null) tool.Close();
            };
            using (var q = new SelraNia.FrmQuery.FrmZyybQuery("门诊"))
            {
                q.Show();
                var bs = (BindingSource)q.GetType().GetField("_bsQueryBlfzxxZyFzxx", F).GetValue(q);
                bs.Position = bs.List.Cast<DataRowView>().ToList().FindIndex(r => r["CFH"].ToString() == "CF0111");
                timer.Start();
                try { q.GetType().GetMethod("B打印结算单_Click", F).Invoke(q, new object[] { null, EventArgs.Empty }); }
                finally { timer.Dispose(); }
            }
            Assert.Equal(1, shown.DetailGrid.Recordset.RecordCount);
            Assert.Equal("CF0111", shown.FieldByName("门诊就诊号").AsString);
            Assert.Equal(12.5, shown.FieldByName("总费用").AsFloat);
        }

        [Fact]
        public void ReportSettingsConfirmSavesTheRow()
        {
            // 系统维护 > 报表配置 > 修改 > 确定
            RunSqlCommon.RunMysql("delete from SY_PRTZB where PrtName='prt_Jxnhmz'");
            RunSqlCommon.RunMysql("insert into SY_PRTZB (PrtName, TableName, PrtMc, TU) values ('prt_Jxnhmz', 'JX_MZTCJS', 'x', 'T')");
            DataRow dr = RunSqlCommon.GetDataTableSql("select * from SY_PRTZB where PrtName='prt_Jxnhmz'").Rows[0];
            using (var f = new TorbeTro.NorbeNor.Frm.FrmPrtEdit(dr))
            {
                f.Show();
                ((Control)f.GetType().GetField("myTextBox3", F).GetValue(f)).Text = "门诊结算单";
                ((Button)f.GetType().GetField("buttonFrame1", F).GetValue(f)).PerformClick();
            }
            Assert.Equal("门诊结算单", RunSqlCommon.GetDataTableSql("select PrtMc from SY_PRTZB where PrtName='prt_Jxnhmz'").Rows[0][0]);
        }
    }
}
