namespace TorbeTro.SelteVia
{
    /// <summary>
    /// 控件处理类
    /// </summary>
    public class ControlClass
    {
        /// <summary>
        /// 控件处理类
        /// </summary>
        public ControlClass()
        {
        }
    }
}
