using ZendaDex.DALFactory;

namespace ZendaDex.Logic
{
    public class InfoService
    {
        /// <summary>
        /// The repository is picked by the factory when the service is built, so the database type
        /// is fixed per instance.
        /// </summary>
        private readonly App.Idal.IFnjbxxRepository _repository = DatabaseType.CreateSqFnjbxx();
    }
}
