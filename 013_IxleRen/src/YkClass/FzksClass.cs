/*
 * Declares an empty public class, FzksClass, with no fields or methods.
 */
namespace IxleRen.YkClass
{
	public class FzksClass
	{
	}
}
