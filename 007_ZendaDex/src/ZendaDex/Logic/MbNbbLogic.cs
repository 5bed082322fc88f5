/*
 * Creates an IMbNbbRepository through DatabaseType on construction and exposes no members.
 */
using App.Idal;
using App.Model;
using ZendaDex.DALFactory;
namespace ZendaDex.Logic
{
	public  class MbNbbLogic
	{
		private readonly IMbNbbRepository dal=DatabaseType.CreateSqmbNbb();
        public MbNbbLogic()
		{}		 	
	}
}
