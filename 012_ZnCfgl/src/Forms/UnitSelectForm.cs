/*
 * Lets the user choose a unit for one item row; the chosen unit is returned in StrDw.
 */
using System.Data;
using System.Windows.Forms;
using valvalio.MyClass;

namespace ZnCfgl.Forms
{
	public partial class UnitSelectForm : Form
	{
		private readonly DataRow _row;

		private readonly MyCommon _common = new MyCommon();

		private readonly DataTable _units = new DataTable();

		private readonly BindingSource _bindingSource = new BindingSource();

		public string StrDw { get; set; }

		public UnitSelectForm(DataRow row)
		{
			// The row needs XMBM, XY_DW and XY_YM columns, since InitializeUnitUi reads them.
			_row = row;
			InitializeUnitUi();
		}
	}
}
