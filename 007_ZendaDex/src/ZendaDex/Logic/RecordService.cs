using ZendaDex.DALFactory;

namespace ZendaDex.Logic
{
    public class RecordService
    {
        /// <summary>
        /// The repository is chosen by the factory when the service is built.
        /// </summary>
        private readonly App.Idal.IFnfmjlRepository _repository = DatabaseType.CreateSqFnfmjl();
    }
}
