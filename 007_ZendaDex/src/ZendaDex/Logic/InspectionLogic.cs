using App.Idal;

namespace ZendaDex.Logic
{
    public class InspectionLogic
    {
        /// <summary>
        /// Repository chosen by the factory when the instance is built.
        /// </summary>
        private readonly IJkcfRepository dal = DALFactory.DatabaseType.CreateSqJkcf();
    }
}
