/*
 * A web service loader that loads the service at once: the constructor passes the address and name
 * straight to LoadWebService.
 */
namespace TorbeTro.SelteVia
{
    /// <summary>
    /// 动态调用WebService
    /// </summary>
    public partial class MyLoadWebService
    {
        /// <summary>
        /// 动态调用WebService
        /// </summary>
        public MyLoadWebService(string strUrl, string strName)
        {
            LoadWebService(strUrl, strName);
        }
    }
}
