using System;
using System.Windows.Forms;
using TorbeTro.SelteVia;
using TorbeTro.MyControl;
namespace TorbeTro.FrmSys
{
    public partial class Frm登陆 : System.Windows.Forms.Form
	{
		MyTextBox myTextBox1;
		Label label1;
		Label label2;
		Label label3;
		ButtonFrame buttonFrame1;
		ButtonFrame buttonFrame2;
		ButtonFrame buttonFrame3;
		System.Windows.Forms.Panel panel1;
		MyTextBox myTextBox2;
		MyTextBox myTextBox3;
		MyPanel myPanel1;
		System.ComponentModel.IContainer components=null;
		/// <summary>
		/// Runs once per process, before the first sign-in form is created.
		/// </summary>
		static Frm登陆()
		{
			obvozo.Startup();
		}
		public Frm登陆()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}
		/// <summary>
		/// Deliberately empty, so any event wired to it has no effect.
		/// </summary>
		private void Handler_DoNothing(object sender,EventArgs e)
		{
		}
	}
}
