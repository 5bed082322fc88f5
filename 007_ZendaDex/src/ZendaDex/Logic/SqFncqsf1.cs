using ZendaDex.DALFactory;

namespace ZendaDex.Logic
{
    public class SqFncqsf1
    {
        /// <summary>
        /// The repository is chosen by the factory when this object is built.
        /// </summary>
        private readonly App.Idal.IFncqsf1Repository _repository = DatabaseType.CreateSqFncqsf1();
    }
}
