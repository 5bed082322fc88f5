using App.Idal;

namespace ZendaDex.Logic
{
    public class RecordBusinessLogic
    {
        /// <summary>
        /// Created through the factory when the business object is built and never replaced
        /// afterwards.
        /// </summary>
        readonly IMbzacjRepository _dal = ZendaDex.DALFactory.DatabaseType.CreateSqMbzacj();
    }
}
