namespace ZendaDex.Logic
{
    using App.Idal;
    using ZendaDex.DALFactory;

    /// <summary>
    /// Gets its data access object once, from the factory, when it is constructed.
    /// </summary>
    public class SqMbjsjb
    {
        private readonly IMbjsjbRepository dal;

        public SqMbjsjb()
        {
            this.dal = DatabaseType.CreateSqMbjsjb();
        }
    }
}
