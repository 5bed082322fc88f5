namespace ZendaDex.Logic
{
    using App.Idal;
    using ZendaDex.DALFactory;

    /// <summary>
    /// Gets its data access object once, from the factory, when it is constructed.
    /// </summary>
    public class SqSwdjb
    {
        private readonly ISwdjbRepository dal;

        public SqSwdjb()
        {
            this.dal = DatabaseType.CreateSqSwdjb();
        }
    }
}
