using System.Collections;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TorbeTro.NorbeNor.PrtClass;
using Xunit;

namespace ZnTests
{
    /// <summary>015's report run (PrintClass.PrtRun) through the Grid++ stand-in: a preview of the records handed to it.</summary>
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
    }
}
