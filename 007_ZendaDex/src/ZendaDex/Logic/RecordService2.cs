using App.Idal;
using ZendaDex.DALFactory;
namespace ZendaDex.Logic
{
	public class RecordService2
	{
		/// <summary>
		/// The data-access object comes from the DatabaseType factory and is fixed for the life of
		/// this service.
		/// </summary>
		private readonly IJtgrcszbRepository dal = DatabaseType.CreateSqJtgrcszb();
		public RecordService2()
		{}
	}
}
