/*
 * A dialog form built around a sound list given to its constructor: the constructor keeps that
 * array and then builds the controls, and the Load handler does nothing.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data.OleDb;
using TorbeTro.SelteVia;
using valvalio.MyContral;
using TorbeTro.MyControl;
using BraraRen.MyContral;
using TorbeTro;
namespace ZnCfgl.Forms
{
    public partial class FrmRenSoundSet : Form
	{
		/// <summary>
		/// Holds the caller's own array, not a copy, so any later change the caller makes to its
		/// elements is seen here too.
		/// </summary>
		private readonly string[] sourceSounds;
        #region 自动设置

        public string[] sSound;

        private Label label1;
        private Label label2;
        private Label label3;
        private MyTextBox textBox1;
        private MyTextBox textBox2;
        private MyTextBox textBox3;
        private TorbeTro.MyControl.MyButtonPelmenia button1;
        private TorbeTro.MyControl.MyButtonPelmenia button2;
        private TorbeTro.MyControl.MyButtonPelmenia button3;
        private TorbeTro.MyControl.MyButtonPelmenia button4;
        private TorbeTro.MyControl.MyPanel panel1;
        private ListBox listBox1;
        private TorbeTro.MyControl.MyPanel panel2;
        private IContainer components = null;

        public FrmRenSoundSet(string[] sounds)
		{
			//
			// Windows 窗体设计器支持所必需的
			//
            sourceSounds = sounds;
            // Runs after sourceSounds is set, so the field already holds the caller's list while
            // the controls are built.
            InitializeComponent();
		}
        #endregion

        private void FrmRenSoundSet_Load(object sender, EventArgs e)
        {

        }
    }

}
