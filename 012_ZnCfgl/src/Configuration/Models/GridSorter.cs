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
    }
}
