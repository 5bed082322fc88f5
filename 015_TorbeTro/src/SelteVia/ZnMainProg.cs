namespace TorbeTro.SelteVia
{
    /// <summary>
    /// 主程序
    /// </summary>
    public class ZnMainProg
    {
        /// <summary>
        /// 主程序
        /// </summary>
        public ZnMainProg()
        {
        }
    }
}
