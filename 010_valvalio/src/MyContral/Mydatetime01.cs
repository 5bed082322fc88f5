/*
 * A UserControl with two date pickers, a combo box and labels. Whenever either picker's value
 * changes, RunQzrq is rebuilt as both dates joined by a comma. The Value setter only stores its
 * text.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using TorbeTro.MyControl;
namespace valvalio.MyContral
{
	public partial class Mydatetime01 : UserControl
	{
		private string valueText;

		private string runQzrq;

		private Label label2;

		public MyComboBox comboBox1;

		public Label label1;

		public DateTimePicker dateTimePicker1;

		public DateTimePicker dateTimePicker2;

		private IContainer components = null;

		public string Value
		{
			set
			{
				valueText = value;
			}
		}

		public string RunQzrq
		{
			get
			{
				return runQzrq;
			}
			set
			{
				runQzrq = value;
			}
		}

		public Mydatetime01()
		{
			InitializeComponent();
		}

		private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
		{
			UpdateRunQzrq();
		}

		private void dateTimePicker2_ValueChanged(object sender, EventArgs e)
		{
			UpdateRunQzrq();
		}

		/// <summary>RunQzrq: the start and end dates, "yyyy-MM-dd,yyyy-MM-dd".</summary>
		private void UpdateRunQzrq()
		{
			// Only the date part is kept and the time of day is dropped. A value assigned through
			// the RunQzrq setter lasts until the next picker change.
			runQzrq = Qzrq(dateTimePicker1, dateTimePicker2);
		}

		/// <summary>
		/// Static and internal, so other types in the assembly can build the same range string from
		/// any pair of pickers.
		/// </summary>
		internal static string Qzrq(DateTimePicker dtp1, DateTimePicker dtp2)
		{
			return dtp1.Value.ToString("yyyy-MM-dd") + "," + dtp2.Value.ToString("yyyy-MM-dd");
		}
	}
}
