/*
 * Creates an ISqRttyda repository through DatabaseType on construction and exposes no members.
 */
using App.Idal;
using App.Model;
using ZendaDex.DALFactory;
namespace ZendaDex.Logic
{
    public class SqRttyda
	{
		private readonly ISqRttyda dal=DatabaseType.CreateSqRttyda();
        public SqRttyda()
		{}		 	
	}
}
