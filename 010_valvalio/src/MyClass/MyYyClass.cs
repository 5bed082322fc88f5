/*
 * Fills a text box's autocomplete list with the yhxm names of sy_user, ordered by yhdm, so typing
 * in the box suggests and completes those names.
 */
using System.Windows.Forms;
using TorbeTro;
using TorbeTro.MyControl;
using TorbeTro.SelteVia;

namespace valvalio.MyClass;

public class MyYyClass
{
	private static readonly MyCommon Mycommon = new MyCommon();

	/// <summary>The doctors (operators of sy_user) as the text box's suggestions.</summary>
	public static void DfyComboBox(MyTextBox txt)
	{
		System.Data.DataTable dt = TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql("select yhxm from sy_user order by yhdm");
		// The list is cleared first, so calling this again replaces the names instead of adding
		// them a second time.
		txt.AutoCompleteCustomSource.Clear();
		foreach (System.Data.DataRow dr in dt.Rows) txt.AutoCompleteCustomSource.Add(dr["yhxm"].ToString());
		txt.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
		txt.AutoCompleteSource = AutoCompleteSource.CustomSource;
	}
}
