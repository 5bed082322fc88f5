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

		private MyPanel myPanel1;

		private MyButtonPelmenia buttonOk;

		private MyButtonPelmenia buttonCancel;

		private ListBox listBox1;

		public InputFiel(Hashtable table)
		{
			// The table is stored before InitializeComponent runs, so handlers wired up during
			// initialization can already read it.
			fieldTable = table;
			InitializeComponent();
		}

		private void listBox1_DoubleClick(object sender, EventArgs e)
		{
			// A double-click confirms the highlighted entry through the same path as the OK
			// button.
			buttonOk_Click(sender, e);
		}
	}
}
