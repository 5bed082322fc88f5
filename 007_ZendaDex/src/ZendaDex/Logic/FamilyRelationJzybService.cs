using App.Idal;
using System.Windows.Forms;

namespace ZendaDex.Logic
{
    /// <summary>
    /// FamilyRelationJzybService
    /// </summary>
    public class FamilyRelationJzybService
    {
        /// <summary>
        /// Asked of the factory once, when this service is constructed.
        /// </summary>
        private readonly App.Idal.IJtgrjzybRepository dal = DALFactory.DatabaseType.CreateSqJtgrjzyb();
    }
}
