using valvalio.MyClass;
using App.Model;
using App.Idal;
using ZendaDex.DALFactory;

namespace ZendaDex.Logic
{
    /// <summary>
    /// Business layer for the search list; holds only its repository.
    /// </summary>
    public class SearchService
    {
        /// <summary>
        /// Factory supplies the repository when the service is constructed, once per instance.
        /// </summary>
        private readonly IFncsyxzmRepository dal = DatabaseType.CreateSqFncsyxzm();
    }
}
