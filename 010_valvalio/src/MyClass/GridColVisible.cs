/*
 * Declares the class GridColVisible, which has no members.
 */
using System.Windows.Forms;
using C1.Win.C1FlexGrid;

namespace valvalio.MyClass;

public class GridColVisible
{
}
