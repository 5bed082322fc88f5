using System.Data;
using System.Windows.Forms;
using TorbeTro.MyControl;
using TorbeTro.SelteVia;
using valvalio.MyClass;

namespace Configuration.Models
{
    /// <summary>
    /// 中药师 常用方类
    /// </summary>
    public class GridSorter
    {
        /// <summary>
        /// Each GridSorter creates its own MyCommon instance, fixed for the object's lifetime.
        /// </summary>
        readonly MyCommon my = new MyCommon();
        private DataTable dt_zysfz = null;
        
        public void DgvSort(DataTable dt)
        {
        }

        /// <summary>
        /// 共享处方良方: the template prescriptions (Cf_lfmainx) shared with the operator's department go into dt.
        /// Returns {operator, department}; the department is what FrmClass.GetLf narrows on.
        /// </summary>
        public string[] GetGxCfLf(ref DataTable dt)
        {
            string[] info = { ZnPublicClass.StrCzy, ZnPublicClass.StrKs };
            dt = FrmClass.GetLf(info[1], "");
            return info;
        }

        /// <summary>
        /// 常用 (query entry): the shared template prescriptions are offered in a picker; the one chosen is left in the
        /// sender's Tag (a tool item or control) for the caller to enter.
        /// </summary>
        public void QueryLr(object sender)
        {
            GetGxCfLf(ref dt_zysfz);
            DataRow dr = ZnGeneral.GridShow(dt_zysfz, "常用方");
            if (sender is ToolStripItem tsi) tsi.Tag = dr;
            else if (sender is Control ctl) ctl.Tag = dr;
        }
    }
}
