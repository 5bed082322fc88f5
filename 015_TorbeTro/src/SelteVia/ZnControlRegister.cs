namespace TorbeTro.SelteVia
{
    /// <summary>
    /// 控件注册
    /// </summary>
    public class ZnControlRegister
    {
        /// <summary>
        /// 控件注册
        /// </summary>
        public ZnControlRegister()
        {
        }
    }
}
