using App.Idal;
using App.Model;
using ZendaDex.DALFactory;
namespace ZendaDex.Logic 
{
    /// <summary>
    /// The repository comes from the factory when the object is constructed and cannot be swapped
    /// afterwards because the field is readonly.
    /// </summary>
    public class JkzdLogic
	{
		private readonly IJkzdRepository dal=DatabaseType.CreateSqJkzd();
        public JkzdLogic()
		{}		 	
	}
}
