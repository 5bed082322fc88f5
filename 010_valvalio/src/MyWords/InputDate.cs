/*
 * A picker dialog built on a list box. The OK button, or a double-click on the list, copies the
 * selected entry's text into RunStr and sets DialogResult to OK, which ends a ShowDialog call.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using BraraRen.MyContral;
using valvalio.MyContral;
namespace valvalio.MyWords
{
	public partial class InputDate : Form
	{
		private IContainer components = null;

		public string RunStr { get; set; }

		private TorbeTro.MyControl.MyPanel myPanel1;

		private TorbeTro.MyControl.MyButtonPelmenia buttonOk;

		private TorbeTro.MyControl.MyButtonPelmenia buttonCancel;

		private ListBox listBox1;

		public InputDate()
		{
			InitializeComponent();
		}

		private void listBox1_DoubleClick(object sender, EventArgs e)
		{
			buttonOk_Click(sender, e);
		}
		/// <summary>The highlighted entry is the result.</summary>
		private void buttonOk_Click(object sender, EventArgs e)
		{
			// With nothing selected the click does nothing, so RunStr keeps its old value and the
			// dialog stays open.
			if (listBox1.SelectedItem == null) return;
			RunStr = listBox1.SelectedItem.ToString();
			DialogResult = DialogResult.OK;
		}
	}
}
