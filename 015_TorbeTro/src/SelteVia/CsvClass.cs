namespace TorbeTro.SelteVia
{
    /// <summary>
    /// CSV处理类
    /// </summary>
    public class CsvClass
    {
        /// <summary>
        /// CSV处理类
        /// </summary>
        public CsvClass()
        {
        }
    }
}
