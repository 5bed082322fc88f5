using App.Idal;

namespace ZendaDex.Logic
{
    public class ReviewLogic
    {
        /// <summary>
        /// Repository chosen by the factory for each instance.
        /// </summary>
        private readonly IJkjyRepository dal = DALFactory.DatabaseType.CreateSqJkjy();
    }
}
