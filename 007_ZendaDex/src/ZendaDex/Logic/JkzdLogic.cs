/*
 * Forwards table queries, inserts and updates of DiagnosisRecord models unchanged to a single
 * repository built by DatabaseType when the object is created.
 */
using App.Idal;
using App.Model;
using ZendaDex.DALFactory;
namespace ZendaDex.Logic 
{
    public class JkzdLogic
	{
		/// <summary>
		/// Set by the field initializer before the empty constructor body runs; all three methods
		/// share this one instance.
		/// </summary>
		private readonly IJkzdRepository dal=DatabaseType.CreateSqJkzd();
        public JkzdLogic()
		{}
        /// <summary>The health-prescription templates (名称 cfmc, 内容 cflr) of sq_jkzd.</summary>
        public System.Data.DataTable GetTable(string strWhere) { return dal.GetTable(strWhere); }
        public int Add(DiagnosisRecord model) { return dal.Add(model); }
        public int Update(DiagnosisRecord model) { return dal.Update(model); }
	}
}
