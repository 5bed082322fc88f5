/*
 * Forwards each call unchanged to the repository from DatabaseType.CreateSqJtgrgjzb. FrmGjzEdit
 * calls Add when it was opened without a row and Update when it was given one.
 */
using System.Data;
namespace ZendaDex.Logic
{
    public class CorrectionService
    {
        private readonly App.Idal.IJtgrgjzbRepository Idal_SqJtgrgjzb = ZendaDex.DALFactory.DatabaseType.CreateSqJtgrgjzb();

        public int Add(App.Model.FamilyMemberFollowUp model) { return Idal_SqJtgrgjzb.Add(model); }
        public int Update(App.Model.FamilyMemberFollowUp model) { return Idal_SqJtgrgjzb.Update(model); }
        public int Delete(int id) { return Idal_SqJtgrgjzb.Delete(id); }
        public DataTable GetTable(string strWhere) { return Idal_SqJtgrgjzb.GetTable(strWhere); }
    }
}
