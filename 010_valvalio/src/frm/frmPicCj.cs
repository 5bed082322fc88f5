using System.ComponentModel;
using System.Windows.Forms;
using AForge.Controls;
using AForge.Video;
using AForge.Video.DirectShow;
using BraraRen.MyContral;
using TorbeTro.MyControl;
using valvalio.MyContral;
namespace valvalio.frm
{
	public partial class FrmPicCj : Form
	{
		private IContainer components = null;

		private string runFileName;

		/// <summary>
		/// Holds the video capture devices listed in the device combo box.
		/// </summary>
		private FilterInfoCollection videoDevices;

		private Panel panel1;

		private MyPanel myPanel1;

		private MyPanel myPanel2;

		private MyButtonPelmenia buttonCapture;

		private MyButtonPelmenia buttonOk;

		private VideoSourcePlayer videoSourcePlayer1;

		private Label label1;

		private MyComboBox comboBoxDevices;

		private MyButtonPelmenia buttonClose;

		public string RunFileName
		{
			get
			{
				return runFileName;
			}
			set
			{
				runFileName = value;
			}
		}

		public FrmPicCj()
		{
			InitializeComponent();
		}

		private void FrmPicCj_FormClosing(object sender, FormClosingEventArgs e)
		{
			// The video source is stopped on close so the camera is not left running after the
			// form is gone.
			CloseVideoSource();
		}
	}
}
