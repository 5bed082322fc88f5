using System.Windows.Forms;

namespace valvalio.MyClass;

/// <summary>
/// This part of the class declares no members.
/// </summary>
public class MySqlCommon
{
}
