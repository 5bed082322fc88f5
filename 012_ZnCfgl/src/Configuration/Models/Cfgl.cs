using System.Windows.Forms;
using TorbeTro.SelteVia;
using TorbeTro.MyControl;
using BraraRen.MyContral;
using valvalio.MyClass;

namespace Configuration.Models
{
    /// <summary>
    /// Helper used by the settlement form. Each instance holds its own MyCommon.
    /// </summary>
    public class Cfgl
    {
        readonly MyCommon myCommon1 = new MyCommon();

        /// <summary>Empty prescription-item table (处方签, stored as text in CF_CFQX).</summary>
        public System.Data.DataTable GetCfqNew()
        {
            return NewTable("CFQ", "XH,LX,XMBM,YPMC,XY_YM,XY_GG,XY_JX,XY_DW,XY_DJL,XY_ZJL,XY_SJ,XY_SE,XY_YH,XY_XDWL,XY_DS,ZY_CS,ZY_LX,ZY_TJ,ZY_ZXSJ,YP_BXLB");
        }

        /// <summary>Empty fee table of a prescription (费用表, stored as text in CF_FYB).</summary>
        public System.Data.DataTable GetFybNew()
        {
            return NewTable("FYB", "YP_FYM,YP_MC,YP_XMBM,FY_JE");
        }

        private static System.Data.DataTable NewTable(string strName, string strCols)
        {
            var dt = new System.Data.DataTable(strName);
            foreach (string s in strCols.Split(','))
                dt.Columns.Add(s, s == "XH" ? typeof(int) : s == "XY_DJL" || s == "XY_ZJL" || s == "XY_SJ" || s == "XY_SE" || s == "FY_JE" ? typeof(decimal) : typeof(string));
            return dt;
        }
    }
}
