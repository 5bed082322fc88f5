/*
 * A UserControl with two private date pickers, a combo box and labels. It offers a setter-only
 * Value, a plain RunQzrq string and a TextCaption auto-property that starts with a preset caption.
 */
using System.ComponentModel;
using System.Windows.Forms;
using TorbeTro.MyControl;
namespace valvalio.MyContral
{
	public partial class Mydatetime05 : UserControl
	{
		private IContainer components;

		private string valueText;

		private string runQzrq;

		private DateTimePicker dateTimePicker1;

		private DateTimePicker dateTimePicker2;

		private Label label2;

		public MyComboBox comboBox1;

		public Label label1;

		/// <summary>
		/// The field: prefix applies these attributes to the hidden backing field rather than to
		/// the TextCaption property itself.
		/// </summary>
		[field: Description("设置当前标题")]
		[field: DefaultValue(typeof(string), "选择起止日期")]
		public string TextCaption
		{
			get;
			set;
		} = "选择起止日期";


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

		public Mydatetime05()
		{
			InitializeComponent();
		}
	}
}
