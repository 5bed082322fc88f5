using App.Idal;
using System.Windows.Forms;

namespace ZendaDex.Logic
{
    /// <summary>
    /// ConfigService
    /// </summary>
    public class ConfigService
    {
        /// <summary>
        /// Asked of the factory once, when this service is constructed.
        /// </summary>
        private readonly App.Idal.IFnpcpzRepository dal = DALFactory.DatabaseType.CreateSqFnpcpz();
    }
}
