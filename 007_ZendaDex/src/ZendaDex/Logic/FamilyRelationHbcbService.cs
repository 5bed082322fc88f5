using App.Idal;
using System.Windows.Forms;

namespace ZendaDex.Logic
{
    /// <summary>
    /// FamilyRelationHbcbService
    /// </summary>
    public class FamilyRelationHbcbService
    {
        /// <summary>
        /// Asked of the factory once, when this service is constructed.
        /// </summary>
        private readonly App.Idal.IJtgrhbcbRepository dal = DALFactory.DatabaseType.CreateSqJtgrhbcb();
    }
}
