/*
 * Picks the concrete data access class at run time. The static field reads the configured database
 * type once, and Create turns a class name into ZendaDex.AccessDal.Name or
 * ZendaDex.SQLServerDal.Name and builds it with its parameterless constructor. Each Create method
 * casts the new object to the interface its callers use, such as ReportService3's repository. For
 * this to work, the AccessDal and SQLServerDal namespaces must each hold a class of exactly that
 * name that implements the same interface.
 */
using System;
using App.Idal;
using TorbeTro.SelteVia;

namespace ZendaDex.DALFactory
{
	/// <summary>
	/// 数据类型编码
	/// </summary>
	internal partial class DatabaseType
	{
		/// <summary>
		/// Static readonly, so ZnGeneral.DataType is called once, when the type initializes. A
		/// later change to the setting has no effect on this process. If that call throws, every
		/// Create method fails with a TypeInitializationException.
		/// </summary>
		static readonly string AccessSqltype = DataType();

		private static string DataType() { return ZnGeneral.DataType(); }

		/// <summary>数据库类型由工厂选择: the DAL class of that name in AccessDal or SQLServerDal.</summary>
		private static object Create(string name)
		{
			// The match is case-insensitive and only "Access" counts. With "access" and
			// SqWsjdxxbg, the name is ZendaDex.AccessDal.SqWsjdxxbg. Any other value, null
			// included, selects SQLServerDal. Type.GetType without an assembly name searches only
			// the calling assembly and mscorlib. If the type is not found it returns null, and
			// CreateInstance then throws ArgumentNullException.
			return Activator.CreateInstance(Type.GetType("ZendaDex." + (string.Equals(AccessSqltype, "Access", StringComparison.OrdinalIgnoreCase) ? "AccessDal." : "SQLServerDal.") + name));
		}

		/// <summary>
		/// Each call builds a new instance and nothing is cached. The cast throws
		/// InvalidCastException if the chosen class does not implement the interface.
		/// </summary>
		internal static IDwipRepository CreateJmDwip() { return (IDwipRepository)Create("JmDwip"); }
		internal static IJmUserb CreateJmUserb() { return (IJmUserb)Create("JmUserb"); }
		internal static ICrbbgkRepository CreateSqCrbbgk() { return (ICrbbgkRepository)Create("SqCrbbgk"); }
		internal static IFnchfsRepository CreateSqFnchfs() { return (IFnchfsRepository)Create("SqFnchfs"); }
		internal static IFncqsf1Repository CreateSqFncqsf1() { return (IFncqsf1Repository)Create("SqFncqsf1"); }
		internal static IFncqsf2Repository CreateSqFncqsf2() { return (IFncqsf2Repository)Create("SqFncqsf2"); }
		internal static IFncsyxzmRepository CreateSqFncsyxzm() { return (IFncsyxzmRepository)Create("SqFncsyxzm"); }
		internal static IFnfcfzRepository CreateSqFnfcfz() { return (IFnfcfzRepository)Create("SqFnfcfz"); }
		internal static IFnfmjlRepository CreateSqFnfmjl() { return (IFnfmjlRepository)Create("SqFnfmjl"); }
		internal static IFnjbxxRepository CreateSqFnjbxx() { return (IFnjbxxRepository)Create("SqFnjbxx"); }
		internal static IFnpcpzRepository CreateSqFnpcpz() { return (IFnpcpzRepository)Create("SqFnpcpz"); }
		internal static IJkcfRepository CreateSqJkcf() { return (IJkcfRepository)Create("SqJkcf"); }
		internal static IJkjyRepository CreateSqJkjy() { return (IJkjyRepository)Create("SqJkjy"); }
		internal static IJkzdRepository CreateSqJkzd() { return (IJkzdRepository)Create("SqJkzd"); }
		internal static IJsjbnjbRepository CreateSqJsjbnjb() { return (IJsjbnjbRepository)Create("SqJsjbnjb"); }
		internal static IJtdabRepository CreateSqJtdab() { return (IJtdabRepository)Create("SqJtdab"); }
		internal static IJtgrbRepository CreateSqJtgrb() { return (IJtgrbRepository)Create("SqJtgrb"); }
		internal static IJtgrbtjbRepository CreateSqJtgrbtjb() { return (IJtgrbtjbRepository)Create("SqJtgrbtjb"); }
		internal static IJtgrcszbRepository CreateSqJtgrcszb() { return (IJtgrcszbRepository)Create("SqJtgrcszb"); }
		internal static IJtgrdyybRepository CreateSqJtgrdyyb() { return (IJtgrdyybRepository)Create("SqJtgrdyyb"); }
		internal static IJtgrfzzbRepository CreateSqJtgrfzzb() { return (IJtgrfzzbRepository)Create("SqJtgrfzzb"); }
		internal static IJtgrghzbRepository CreateSqJtgrghzb() { return (IJtgrghzbRepository)Create("SqJtgrghzb"); }
		internal static IJtgrgjzbRepository CreateSqJtgrgjzb() { return (IJtgrgjzbRepository)Create("SqJtgrgjzb"); }
		internal static IJtgrhbcbRepository CreateSqJtgrhbcb() { return (IJtgrhbcbRepository)Create("SqJtgrhbcb"); }
		internal static IJtgrjzybRepository CreateSqJtgrjzyb() { return (IJtgrjzybRepository)Create("SqJtgrjzyb"); }
		internal static IJtgrkmyjzbRepository CreateSqJtgrkmyjzb() { return (IJtgrkmyjzbRepository)Create("SqJtgrkmyjzb"); }
		internal static IJtgrkmymxbRepository CreateSqJtgrkmymxb() { return (IJtgrkmymxbRepository)Create("SqJtgrkmymxb"); }
		internal static IJtgrkmyymbRepository CreateSqJtgrkmyymb() { return (IJtgrkmyymbRepository)Create("SqJtgrkmyymb"); }
		internal static IJtgrlzywtbRepository CreateSqJtgrlzywtb() { return (IJtgrlzywtbRepository)Create("SqJtgrlzywtb"); }
		internal static ISqMbglmain CreateSqMbglmain() { return (ISqMbglmain)Create("SqMbglmain"); }
		internal static IMbgxbRepository CreateSqMbgxb() { return (IMbgxbRepository)Create("SqMbgxb"); }
		internal static IMbgxyRepository CreateSqMbgxy() { return (IMbgxyRepository)Create("SqMbgxy"); }
		internal static IMbjsjbRepository CreateSqMbjsjb() { return (IMbjsjbRepository)Create("SqMbjsjb"); }
		internal static IMbmxzqgRepository CreateSqMbmxzqg() { return (IMbmxzqgRepository)Create("SqMbmxzqg"); }
		internal static IMbtnbRepository CreateSqMbtnb() { return (IMbtnbRepository)Create("SqMbtnb"); }
		internal static IMbxnxgRepository CreateSqMbxnxg() { return (IMbxnxgRepository)Create("SqMbxnxg"); }
		internal static IMbzacjRepository CreateSqMbzacj() { return (IMbzacjRepository)Create("SqMbzacj"); }
		internal static IMbzlRepository CreateSqMbzl() { return (IMbzlRepository)Create("SqMbzl"); }
		internal static IRtjdRepository CreateSqRtjd() { return (IRtjdRepository)Create("SqRtjd"); }
		internal static IRtsfjl0Repository CreateSqRtsfjl0() { return (IRtsfjl0Repository)Create("SqRtsfjl0"); }
		internal static IRtsfjl1Repository CreateSqRtsfjl1() { return (IRtsfjl1Repository)Create("SqRtsfjl1"); }
		internal static IRtsfjl3Repository CreateSqRtsfjl3() { return (IRtsfjl3Repository)Create("SqRtsfjl3"); }
		internal static ISqRttyda CreateSqRttyda() { return (ISqRttyda)Create("SqRttyda"); }
		internal static ISwdjbRepository CreateSqSwdjb() { return (ISwdjbRepository)Create("SqSwdjb"); }
		internal static IWsjdxxbgRepository CreateSqWsjdxxbg() { return (IWsjdxxbgRepository)Create("SqWsjdxxbg"); }
		internal static IWsjdxxdjRepository CreateSqWsjdxxdj() { return (IWsjdxxdjRepository)Create("SqWsjdxxdj"); }
		/// <summary>
		/// Type.GetType matches names case-sensitively, so the lowercase "mb" in SqmbNbb and the
		/// Sqmbsf names must match the class declarations letter for letter.
		/// </summary>
		internal static IMbNbbRepository CreateSqmbNbb() { return (IMbNbbRepository)Create("SqmbNbb"); }
		internal static IMbsfGxbRepository CreateSqmbsfGxb() { return (IMbsfGxbRepository)Create("SqmbsfGxb"); }
		internal static IGxyStore CreateSqmbsfGxy() { return (IGxyStore)Create("SqmbsfGxy"); }
		internal static IJsjbStore CreateSqmbsfJsjb() { return (IJsjbStore)Create("SqmbsfJsjb"); }
		internal static IQtStore CreateSqmbsfQt() { return (IQtStore)Create("SqmbsfQt"); }
		internal static ITnbStore CreateSqmbsfTnb() { return (ITnbStore)Create("SqmbsfTnb"); }
		internal static IXnxgStore CreateSqmbsfXnxg() { return (IXnxgStore)Create("SqmbsfXnxg"); }
	}
}
