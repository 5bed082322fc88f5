using App.Idal;
using System.Windows.Forms;

namespace ZendaDex.Logic
{
    /// <summary>
    /// FeeService
    /// </summary>
    public class FeeService
    {
        private readonly App.Idal.IFnfcfzRepository dal = DALFactory.DatabaseType.CreateSqFnfcfz();
    }
}
