/*
 * A Button with eight setter-only colour properties, one fill colour and one border colour for
 * each of four mouse states, listed under the designer's Appearance category. Each property writes
 * a private field that starts with a default colour, and a Status field records the current state,
 * beginning at MouseLeave.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace valvalio.MyContral
{
	public partial class MyButtonXp : Button
	{
		/// <summary>
		/// Four mouse states; each is paired with one fill colour field and one border colour field
		/// below.
		/// </summary>
		protected enum Status
		{
			MouseEnter,
			MouseLeave,
			MouseDown,
			MouseUp
		}

		private IContainer components = null;

		/// <summary>
		/// Setter-only: callers can assign the colour but cannot read it back through this
		/// property.
		/// </summary>
		[Category("Appearance")]
		[Description("鼠标进入控件内的颜色")]
		public Color MouseEnterColor
		{
			set
			{
				mouseEnterColor = value;
			}
		}

		[Category("Appearance")]
		[Description("鼠标移出控件外的颜色")]
		public Color MouseLeaveColor
		{
			set
			{
				mouseLeaveColor = value;
			}
		}

		[Category("Appearance")]
		[Description("鼠标按下时按钮的颜色")]
		public Color MouseDownColor
		{
			set
			{
				mouseDownColor = value;
			}
		}

		[Category("Appearance")]
		[Description("鼠标弹起时按钮的颜色")]
		public Color MouseUpColor
		{
			set
			{
				mouseUpColor = value;
			}
		}

		[Description("鼠标进入按钮时的边框颜色")]
		[Category("Appearance")]
		public Color MouseEnterBorderColor
		{
			set
			{
				mouseEnterBorderColor = value;
			}
		}

		[Description("鼠标移出按钮的边框颜色")]
		[Category("Appearance")]
		public Color MouseLeaveBorderColor
		{
			set
			{
				mouseLeaveBorderColor = value;
			}
		}

		[Category("Appearance")]
		[Description("鼠标按下按钮的边框颜色")]
		public Color MouseDownBorderColor
		{
			set
			{
				mouseDownBorderColor = value;
			}
		}

		[Description("鼠标弹起时按钮的边框颜色")]
		[Category("Appearance")]
		public Color MouseUpBorderColor
		{
			set
			{
				mouseUpBorderColor = value;
			}
		}

		/// <summary>
		/// In the defaults, leave and up share the fill (165, 207, 254), enter and down share the
		/// border (101, 147, 207), and leave and up share the GradientInactiveCaption border.
		/// </summary>
		private Color mouseEnterColor = Color.FromArgb(255, 224, 192);

		private Color mouseLeaveColor = Color.FromArgb(165, 207, 254);

		private Color mouseDownColor = Color.FromArgb(255, 192, 128);

		private Color mouseUpColor = Color.FromArgb(165, 207, 254);

		private Color mouseEnterBorderColor = Color.FromArgb(101, 147, 207);

		private Color mouseLeaveBorderColor = SystemColors.GradientInactiveCaption;

		private Color mouseDownBorderColor = Color.FromArgb(101, 147, 207);

		private Color mouseUpBorderColor = SystemColors.GradientInactiveCaption;

		/// <summary>
		/// Starts in the MouseLeave state, before any mouse event has been recorded.
		/// </summary>
		private Status status = Status.MouseLeave;

		public MyButtonXp()
		{
			InitializeComponent();
		}
	}
}
