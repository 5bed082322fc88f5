/*
 * A date-range user control with two date pickers, a combo box and labels. A change in either
 * picker recomputes RunQzrq through Mydatetime01.Qzrq from both pickers. RunQzrq stays null until
 * the first change. The Value setter only stores the string.
 */
using System;
using System.ComponentModel;
using TorbeTro.MyControl;
using System.Windows.Forms;

namespace valvalio.MyContral;

public partial class Mydatetime03 : UserControl
{
	private string _value;

	private DateTimePicker dateTimePicker1;

	private DateTimePicker dateTimePicker2;

	private Label label2;

	public MyComboBox comboBox1;

	public Label label1;

	private IContainer components = null;

	public Mydatetime03()
	{
		InitializeComponent();
	}

	public string Value
	{
		set
		{
			_value = value;
		}
	}

	public string RunQzrq { get; set; }

	private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
	{
		SetQzrq();
	}

	private void dateTimePicker2_ValueChanged(object sender, EventArgs e)
	{
		SetQzrq();
	}

	private void SetQzrq()
	{
		// Both pickers are passed every time, so the result covers the whole range, not just the
		// picker that changed.
		RunQzrq = Mydatetime01.Qzrq(dateTimePicker1, dateTimePicker2);
	}
}
