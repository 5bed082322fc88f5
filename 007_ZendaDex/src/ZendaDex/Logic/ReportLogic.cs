using App.Idal;

namespace ZendaDex.Logic
{
	public class ReportLogic
	{
		/// <summary>
		/// Repository chosen by the factory when the instance is built.
		/// </summary>
		private readonly IWsjdxxdjRepository dal = DALFactory.DatabaseType.CreateSqWsjdxxdj();
	}
}
