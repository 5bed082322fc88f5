using valvalio.MyClass;
using App.Model;
using App.Idal;
using ZendaDex.DALFactory;

namespace ZendaDex.Logic
{
    /// <summary>
    /// Business layer for these records; its only state is the repository from the factory.
    /// </summary>
    public class ReceiptService
    {
        /// <summary>
        /// Repository is created once per service, so each form instance has its own.
        /// </summary>
        private readonly IFncqsf2Repository dal = DatabaseType.CreateSqFncqsf2();
    }
}
