/*
 * A borderless flat button with dim grey text whose hover and press colours stay transparent; a
 * mouse-enter handler gives it a one-pixel border.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace valvalio.MyContral
{
	public partial class MyBottonTool : Button
	{
		private IContainer components = null;

		public MyBottonTool()
		{
			InitializeComponent();
			// The FlatAppearance settings below only apply in Flat style.
			base.FlatStyle = FlatStyle.Flat;
			ForeColor = Color.DimGray;
			BackColor = Color.Transparent;
			FlatAppearance.BorderSize = 0;
			FlatAppearance.MouseOverBackColor = Color.Transparent;
			FlatAppearance.MouseDownBackColor = Color.Transparent;
		}

		private void MyBottonTool_MouseEnter(object sender, EventArgs e)
		{
			FlatAppearance.BorderSize = 1;
		}
	}
}
