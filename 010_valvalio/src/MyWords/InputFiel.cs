/*
 * A picker dialog that receives a Hashtable in its constructor and lists entries in a list box.
 * The OK button, or a double-click on the list, copies the selected entry's text into RunStr and
 * sets DialogResult to OK, which ends a ShowDialog call.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using BraraRen.MyContral;
using valvalio.MyContral;
namespace valvalio.MyWords
{
	public partial class InputFiel : Form
	{
		private IContainer components = null;

		public string RunStr { get; set; }

		private readonly Hashtable fieldTable;

		private TorbeTro.MyControl.MyPanel myPanel1;

		private TorbeTro.MyControl.MyButtonPelmenia buttonOk;

		private TorbeTro.MyControl.MyButtonPelmenia buttonCancel;

		private ListBox listBox1;

		public InputFiel(Hashtable table)
		{
			// The table is stored before InitializeComponent, so it is already in place before the
			// designer creates any control.
			fieldTable = table;
			InitializeComponent();
		}

		private void listBox1_DoubleClick(object sender, EventArgs e)
		{
			buttonOk_Click(sender, e);
		}
		/// <summary>The highlighted entry is the result.</summary>
		private void buttonOk_Click(object sender, EventArgs e)
		{
			// With no selection the click is ignored, so RunStr is unchanged and the form stays
			// open.
			if (listBox1.SelectedItem == null) return;
			RunStr = listBox1.SelectedItem.ToString();
			DialogResult = DialogResult.OK;
		}
	}
}
