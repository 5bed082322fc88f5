/*
 * A camera capture form built on AForge. On load it lists the video input devices, and selecting
 * one stops any running source and starts the chosen device in the player. Capture saves the
 * current frame to a fixed bitmap path, exposes that path as RunFileName and shows the frame on a
 * panel. Closing the form stops the source.
 */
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
			CloseVideoSource();
		}

		/// <summary>The cameras into the device box; the first one starts.</summary>
		private void FrmPicCj_Load(object sender, System.EventArgs e)
		{
			videoDevices = new FilterInfoCollection(FilterCategory.VideoInputDevice);
			foreach (FilterInfo fi in videoDevices) comboBoxDevices.Items.Add(fi.Name);
			// With no cameras, SelectedIndex is never set, so the change handler never runs and no
			// source starts.
			if (videoDevices.Count == 0) TorbeTro.SelteVia.ZnGeneral.JbMess("没有找到摄像头！");
			else comboBoxDevices.SelectedIndex = 0;
		}

		private void comboBoxDevices_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The previous device is stopped and waited on before the new one starts, so the
			// player never holds two sources.
			CloseVideoSource();
			videoSourcePlayer1.VideoSource = new VideoCaptureDevice(videoDevices[comboBoxDevices.SelectedIndex].MonikerString);
			videoSourcePlayer1.Start();
		}

		/// <summary>Saves the current frame as tmppiccj.bmp beside the program.</summary>
		private void buttonCapture_Click(object sender, System.EventArgs e)
		{
			// A null frame, such as before the first frame arrives, leaves RunFileName and the
			// panel unchanged.
			System.Drawing.Bitmap bmp = videoSourcePlayer1.GetCurrentVideoFrame();
			if (bmp == null) return;
			RunFileName = System.Windows.Forms.Application.StartupPath + @"\tmppiccj.bmp";
			// Every capture overwrites the same file.
			bmp.Save(RunFileName, System.Drawing.Imaging.ImageFormat.Bmp);
			panel1.BackgroundImage = bmp;
		}

		private void CloseVideoSource()
		{
			if (videoSourcePlayer1.VideoSource == null) return;
			// WaitForStop blocks until the capture thread ends, so clearing VideoSource afterwards
			// does not race a running source.
			videoSourcePlayer1.SignalToStop();
			videoSourcePlayer1.WaitForStop();
			videoSourcePlayer1.VideoSource = null;
		}
	}
}
