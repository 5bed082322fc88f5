using App.Idal;
using ZendaDex.DALFactory;
namespace ZendaDex.Logic
{
	public class SqJtgrlzywtb
	{
		/// <summary>
		/// The repository is created once per instance by the DatabaseType factory and is never
		/// reassigned.
		/// </summary>
		private readonly IJtgrlzywtbRepository dal = DatabaseType.CreateSqJtgrlzywtb();
		public SqJtgrlzywtb()
		{}
	}
}
