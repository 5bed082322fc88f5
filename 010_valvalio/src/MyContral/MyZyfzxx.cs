/*
 * A UserControl that exposes two DataRows and a string through plain properties, along with public
 * panels, labels and a picture box for the caller to fill. Its background image switches with the
 * mouse: a resource image while the pointer is inside, and none once it leaves.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using BraraRen.MyContral;
using valvalio.MyClass;
namespace valvalio.MyContral
{
	public partial class MyZyfzxx : UserControl
	{
		private IContainer components = null;

		private DataRow drQueryBlfzxxZyFzxx;

		private DataRow drZyCwset;

		private string strZyh;

		public TorbeTro.MyControl.MyPanel myPanel1;

		public TorbeTro.MyControl.MyPanel myPanel2;

		public Label LabCwh;

		public PictureBox pictureBox1;

		public Label LabXm;

		public Label LabXbnl;

		public Label LabYe;

		public Label LabTs;

		private readonly MyCommon myCommon = new MyCommon();

		public DataRow DrQueryBlfzxxZyFzxx
		{
			get
			{
				return drQueryBlfzxxZyFzxx;
			}
			set
			{
				drQueryBlfzxxZyFzxx = value;
			}
		}

		public DataRow DrZyCwset
		{
			get
			{
				return drZyCwset;
			}
			set
			{
				drZyCwset = value;
			}
		}

		public string StrZyh
		{
			get
			{
				return strZyh;
			}
			set
			{
				strZyh = value;
			}
		}

		public MyZyfzxx()
		{
			InitializeComponent();
		}

		private void MyZyfzxx_MouseLeave(object sender, EventArgs e)
		{
			// Setting null removes the image assigned on enter, so the control's BackColor shows
			// again.
			BackgroundImage = null;
		}

		private void MyZyfzxx_MouseEnter(object sender, EventArgs e)
		{
			// The generated resource getter builds a new Image on each call, so every enter loads
			// a fresh copy.
			BackgroundImage = Properties.Resources.menu_bg;
		}
	}
}
