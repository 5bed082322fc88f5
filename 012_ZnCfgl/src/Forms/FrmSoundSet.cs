using valvalio.MyClass;
using System.ComponentModel;
using System.Windows.Forms;
using SpeechLib;

namespace ZnCfgl.Forms
{
    public partial class FrmSoundSet : Form
    {
        /// <summary>
        /// Public so the caller can read the chosen rate after the dialog closes.
        /// </summary>
        public int speechRate;
        public int volume;
        /// <summary>
        /// Caller's array is kept by reference, not copied, so the caller sees any element changes.
        /// </summary>
        readonly string[] _strSounds;
        /// <summary>
        /// Public output array; it is null until assigned.
        /// </summary>
        public string[] sSound;

        private TorbeTro.MyControl.MyPanel myPanel1;
        private Label label1;
        private TorbeTro.MyControl.MyTextBox textBox1;
        private Label label2;
        private TorbeTro.MyControl.MyTextBox textBox2;
        private TorbeTro.MyControl.MyButtonPelmenia button1;
        private TorbeTro.MyControl.MyButtonPelmenia button2;
        private TorbeTro.MyControl.MyButtonPelmenia button3;
        private TorbeTro.MyControl.MyButtonPelmenia button4;
        private TorbeTro.MyControl.MyTextBox textBox3;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label label9;
        private TrackBar trackBar1;
        private TrackBar trackBar2;
        private TorbeTro.MyControl.MyPanel myPanel2;

        /// <summary>
        /// The voice object is created with the form, so the speech component must be registered
        /// before this form can open.
        /// </summary>
        readonly SpVoice _voice = new SpVoiceClass();
        MyCommon _cl = new MyCommon();
        private IContainer components = null;

        public FrmSoundSet(string[] sounds)
        {
            _strSounds = sounds;
            InitializeComponent();
        }
    }
}
