/*
 * Pass-through used by FrmLzysBrow and FrmLzysEdit. Each instance gets its own repository from
 * DALFactory, and every call returns the repository's result unchanged.
 */
using System.Data;
using App.Idal;
using System.Windows.Forms;

namespace ZendaDex.Logic
{
    /// <summary>
    /// FamilyRelationJzybService
    /// </summary>
    public class FamilyRelationJzybService
    {
        private readonly App.Idal.IJtgrjzybRepository dal = DALFactory.DatabaseType.CreateSqJtgrjzyb();

        public int Add(App.Model.FamilyMemberDischargeRecord model) { return dal.Add(model); }
        public int Update(App.Model.FamilyMemberDischargeRecord model) { return dal.Update(model); }
        public int Delete(int id) { return dal.Delete(id); }
        /// <summary>
        /// strWhere goes to the repository as built by the caller, for example through
        /// SqBind.Where.
        /// </summary>
        public DataTable GetTable(string strWhere) { return dal.GetTable(strWhere); }
    }
}
