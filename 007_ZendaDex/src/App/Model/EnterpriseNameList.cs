/*
 * Holds an id and three sq_-prefixed strings through set-only properties; unlike most sibling
 * models it has no upid, gxrq or sq_sfdm field.
 */
namespace App.Model
{
public class EnterpriseNameList
{
	private int? _id;

	private string _sq_qygl;

	private string _sq_kym1;

	private string _sq_kym2;

	public int? id
	{
		set
		{
			_id = value;
		}
	}

	public string sq_qygl
	{
		set
		{
			_sq_qygl = value;
		}
	}

	public string sq_kym1
	{
		set
		{
			_sq_kym1 = value;
		}
	}

	public string sq_kym2
	{
		set
		{
			_sq_kym2 = value;
		}
	}
}
}
