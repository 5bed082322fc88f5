/*
 * A TextBox subclass that redeclares ForeColor, BackColor and ReadOnly so they pass straight
 * through to the base box. It adds a protected-set Version string and a KeepBackColorWhenReadOnly
 * flag that defaults to true. The constructor sets black text and records colors reported by the
 * base box, including the back color it shows while read-only.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace BraraRen.MyContral
{
	[ToolboxBitmap(typeof(TextBox)), ToolboxItem(true)]
	public class TTextBoxEx : TextBox
	{

		private string _version;
		private Color _fore_color;
		private Color _back_color;
		private bool _keep_back_color_when_read_only = true;

		public TTextBoxEx()
			: base()
		{
			_version = "1.0";

			this.ForeColor = Color.Black;
			_fore_color = base.BackColor;


			// The box is made read-only only long enough to capture the back color in that state,
			// and is then made editable again.
			base.ReadOnly = true;
			_back_color = base.BackColor;

			base.ReadOnly = false;
		}


		/// <summary>
		/// The ForeColor property has only a setter, and it forwards the value to the base box.
		/// </summary>
		[DefaultValue(typeof(Color), "Black")]
		public new Color ForeColor
		{
			set
			{
				base.ForeColor = value;
			}
		}


		[DefaultValue(typeof(Color), "Window")]
		public new Color BackColor
		{
			get { return base.BackColor; }
			set { base.BackColor = value; }
		}

		[DefaultValue(true)]
		[Category("Custom")]
		[Description("设置 readonly 背景色")]
		public bool KeepBackColorWhenReadOnly
		{
			get { return _keep_back_color_when_read_only; }
			set { _keep_back_color_when_read_only = value; }
		}



		[Category("Custom")]
		[Description("获得TNumEditBox版本.")]
		public string Version
		{
			get { return _version; }
			protected set { _version = value; }
		}

		public bool ReadOnly
		{
			get { return base.ReadOnly; }
			set { base.ReadOnly = value; }
		}

	}
}
