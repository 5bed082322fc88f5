namespace TorbeTro.NorbeNor.PrtClass
{
    using System.Collections;
    using System.Data;
    using System.IO;
    using System.Windows.Forms;
    using grproLib;

    public partial class PrintClass
    {
        /// <summary>Loads the report prt_use\&lt;name&gt;.grf, fills its parameters and records and runs it:
        /// iMode 0 preview, 1 print, 2 Excel, 3 PDF. False when the report file is missing.</summary>
        public bool PrtRun(GridppReport report, string strName, Hashtable hs, DataTable dt, int iMode)
        {
            string path = Path.Combine(TorbeTro.SelteVia.ZnGeneral.IniPath("prt_use"), strName + ".grf");
            if (!File.Exists(path) || !report.LoadFromFile(path))
            {
                ShowReportMissing(strName);
                return false;
            }
            if (hs != null)
                foreach (DictionaryEntry de in hs)
                    if (report.ParameterByName(de.Key.ToString()) != null) report.ParameterByName(de.Key.ToString()).Value = de.Value;
            report.PrepareRecordset();
            if (dt != null && dt.Columns.Count > 0)
            {
                DataSet ds = new DataSet();
                ds.Tables.Add(dt.Copy());
                report.LoadDataFromXML(ds.GetXml());
            }
            if (iMode == 0) report.PrintPreview(true);
            else if (iMode == 1) report.Print(true);
            else report.ExportDirect(iMode == 2 ? GRExportType.gretXLS : GRExportType.gretPDF, strName + (iMode == 2 ? ".xls" : ".pdf"), true, false);
            return true;
        }
    }
}
