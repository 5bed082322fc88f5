namespace ZendaDex.Logic
{
    public class BrowseService
    {
        /// <summary>
        /// Comes from CreateSqJtgrdyyb at construction and is never reassigned afterwards.
        /// </summary>
        private readonly App.Idal.IJtgrdyybRepository Idal_SqRygj = ZendaDex.DALFactory.DatabaseType.CreateSqJtgrdyyb();
    }
}
