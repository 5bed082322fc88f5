using System.ComponentModel;
using System.Windows.Forms;
using SpeechLib;

namespace ZnCfgl.Forms
{
    public partial class FrmZnSound : Form
    {
        /// <summary>
        /// Rate and volume start at zero until they are loaded or the track bars set them.
        /// </summary>
        int _rate;
        int _volume;

        private TorbeTro.MyControl.MyPanel myPanel1;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private TrackBar trackBar1;
        private TrackBar trackBar2;
        private Button button1;
        private Button button2;
        private ListBox listBox1;
        private TorbeTro.MyControl.MyPanel myPanel2;
        private ListBox listBox2;
        private Button button3;
        private Button button4;
        private Button button5;
        private ListBox listBox3;
        private TorbeTro.MyControl.MyButtonPelmenia buttonPelmenia1;
        private BraraRen.MyContral.MyTabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TorbeTro.MyControl.MyButtonPelmenia buttonPelmenia2;
        private Button button6;

        /// <summary>
        /// Public result text for the caller; it is null until set.
        /// </summary>
        public string StrList { get; set; }

        /// <summary>
        /// The voice is created lazily; code that speaks must create it first or check for null.
        /// </summary>
        SpVoice _voice = null;
        private IContainer components = null;

        public FrmZnSound()
        {
            InitializeComponent();
        }
    }
}
