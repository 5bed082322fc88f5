using System.Data;
using System.Windows.Forms;
using TorbeTro.MyDataConnection;

namespace valvalio.YbNh
{
    /// <summary>Shared pickers of the insurance and co-operative schemes.</summary>
    public static class MyYbNh
    {
        /// <summary>The diagnosis picker (010's ICD-10 picker) over the scheme's code table (BM, MC, PY; read from strTable when
        /// dt is null): the chosen {code, name}, or {null, null} when cancelled.</summary>
        public static string[] DIcd10(DataTable dt, string strTable)
        {
            using (var f = new valvalio.frm.FrmDicd10(dt ?? MySql.GetDataTable("BM,MC,PY", strTable)))
            {
                f.Text = "疾病编码 - " + strTable;
                return f.ShowDialog() == DialogResult.OK && f.RunStrA != null ? f.RunStrA : new string[2];
            }
        }
    }
}
