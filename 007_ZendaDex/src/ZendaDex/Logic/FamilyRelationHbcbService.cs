/*
 * Pass-through used by FrmLbcsBrow and FrmLbcsEdit. Each instance gets its own repository from
 * DALFactory, and every call returns the repository's result unchanged.
 */
using System.Data;
using App.Idal;
using System.Windows.Forms;

namespace ZendaDex.Logic
{
    /// <summary>
    /// FamilyRelationHbcbService
    /// </summary>
    public class FamilyRelationHbcbService
    {
        private readonly App.Idal.IJtgrhbcbRepository dal = DALFactory.DatabaseType.CreateSqJtgrhbcb();

        public int Add(App.Model.FamilyMemberAdmissionRecord model) { return dal.Add(model); }
        public int Update(App.Model.FamilyMemberAdmissionRecord model) { return dal.Update(model); }
        public int Delete(int id) { return dal.Delete(id); }
        /// <summary>
        /// strWhere goes to the repository as built by the caller, for example through
        /// SqBind.Where.
        /// </summary>
        public DataTable GetTable(string strWhere) { return dal.GetTable(strWhere); }
    }
}
