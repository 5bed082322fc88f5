using valvalio.MyClass;
using App.Model;
using App.Idal;
using ZendaDex.DALFactory;

namespace ZendaDex.Logic
{
    /// <summary>
    /// Business layer for these records; holds no state besides its repository.
    /// </summary>
    public class ChargeService
    {
        /// <summary>
        /// Repository is chosen by the factory once per service instance, so each form that creates
        /// a service gets its own.
        /// </summary>
        private readonly IFnchfsRepository dal = DatabaseType.CreateSqFnchfs();
    }
}
