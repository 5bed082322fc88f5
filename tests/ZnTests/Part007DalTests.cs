using System;
using System.Data;
using System.Linq;
using System.Reflection;
using App.Model;
using TorbeTro.MyDataConnection;
using Xunit;
using ZendaDex.DALFactory;
using ZendaDex.Logic;

namespace ZnTests
{
    /// <summary>007's data-access layer: the factory's choice of DAL and the one DAL routine behind a Logic object.</summary>
    public class Part007DalTests
    {
        private const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>The DAL a Logic object got from the factory (its only field).</summary>
        private static object Dal(object logic)
        {
            return logic.GetType().GetFields(Any | BindingFlags.Instance).Single().GetValue(logic);
        }

        /// <summary>The SQL Server replacement answers (data tests run only then).</summary>
        private static bool Db()
        {
            try { DbHelperMsSql.GetSingle("", "select 1"); return true; }
            catch (Exception) { return false; }
        }

        [Fact]
        public void FactoryPicksDalByDataType()
        {
            Type factory = typeof(DalBase<>).Assembly.GetType("ZendaDex.DALFactory.DatabaseType");
            MethodInfo[] creates = factory.GetMethods(Any | BindingFlags.Static).Where(m => m.Name.StartsWith("Create") && m.Name.Length > 6).ToArray();
            FieldInfo type = factory.GetField("AccessSqltype", Any | BindingFlags.Static);
            object setting = type.GetValue(null);
            Assert.Equal("SqlServer", setting);
            Assert.Equal(53, creates.Length);
            try
            {
                foreach (string db in new[] { "SqlServer", "Access" })
                {
                    type.SetValue(null, db);
                    foreach (MethodInfo m in creates)
                    {
                        object dal = m.Invoke(null, null);
                        Assert.IsAssignableFrom(m.ReturnType, dal);
                        Assert.Equal(db == "Access" ? "ZendaDex.AccessDal" : "ZendaDex.SQLServerDal", dal.GetType().Namespace);
                        Assert.Equal(m.Name.Substring(6), dal.GetType().Name);
                    }
                }
            }
            finally { type.SetValue(null, setting); }
            Assert.IsType<ZendaDex.SQLServerDal.SqJtgrb>(Dal(new RecordManager()));
        }

        [Fact]
        public void DalAddUpdateGetDeleteThroughLogic()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            var dal = (DalBase<PersonalArchive>)Dal(new RecordManager());
            var model = new PersonalArchive { sq_jtbh = "T007", sq_xm = "张三", sq_sg = 170.5m, isdel = "0" };
            int id = dal.Add(model);
            Assert.True(id > 0);
            Assert.True(dal.Exists(id.ToString()));
            DataTable dt = dal.GetTable("id=" + id);
            Assert.Equal("sq_jtgrb", dt.TableName);
            Assert.Equal("张三", dt.Rows[0]["sq_xm"]);
            Assert.Equal(170.5m, Convert.ToDecimal(dt.Rows[0]["sq_sg"]));
            Assert.Equal(DBNull.Value, dt.Rows[0]["sq_zz"]);

            model.id = id;
            model.sq_xm = "李四";
            Assert.Equal(1, dal.Update(model));
            Assert.Equal("李四", dal.GetFiels("sq_xm", "id=" + id).Rows[0][0]);
            Assert.Contains(dal.GetTableAll().Rows.Cast<DataRow>(), r => Convert.ToInt32(r["id"]) == id);

            Assert.Equal(1, dal.Delete(id));
            Assert.False(dal.Exists(id.ToString()));
        }
    }
}
