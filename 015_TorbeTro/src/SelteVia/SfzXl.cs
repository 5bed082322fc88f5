namespace TorbeTro.SelteVia
{
    /// <summary>
    /// 身份证处理类
    /// </summary>
    public class SfzXl
    {
        /// <summary>
        /// 身份证处理类
        /// </summary>
        public SfzXl()
        {
        }
    }
}
