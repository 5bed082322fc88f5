/*
 * A DataGridView that declares five events, for Down, Up, Tab, Home and End, each with its own
 * delegate type carrying an XymKeyEvent. It also keeps a settable IsDataRow flag.
 */
using System.ComponentModel;
using System.Windows.Forms;
using TorbeTro.MyHelper;
namespace valvalio.MyContral
{
	public partial class JjDataGridView : DataGridView
	{
		public delegate void XymKeyEndEventHander(object sender, XymKeyEvent e);

		public delegate void XymKeyHomeEventHander(object sender, XymKeyEvent e);

		public delegate void XymKeyTabEventHander(object sender, XymKeyEvent e);

		public delegate void XymKeyUpEventHander(object sender, XymKeyEvent e);

		public delegate void XymKeyDownEventHander(object sender, XymKeyEvent e);

		/// <summary>
		/// Backing flag for IsDataRow; the property does no checking, so any caller can change it
		/// at any time.
		/// </summary>
		private bool isDataRow;

		private IContainer components = null;

		public bool IsDataRow
		{
			get
			{
				return isDataRow;
			}
			set
			{
				isDataRow = value;
			}
		}

		public event XymKeyDownEventHander XymKeyDown;

		public event XymKeyUpEventHander XymKeyUp;

		public event XymKeyTabEventHander XymKeyTab;

		public event XymKeyHomeEventHander XymKeyHome;

		public event XymKeyEndEventHander XymKeyEnd;

		public JjDataGridView()
		{
			InitializeComponent();
		}
	}
}
