using TorbeTro.MyClass;

namespace ZendaDex.DALFactory
{
	/// <summary>
	/// 数据类型编码
	/// </summary>
	internal partial class DatabaseType
	{
		/// <summary>
		/// Computed once, when the type is first used; later changes to the setting are not picked
		/// up.
		/// </summary>
		static readonly string AccessSqltype = DataType();
	}
}
