/*
 * A dialog for trying out a spoken call and saving the voice settings. The constructor reads 语音设置
 * as rate, volume and repeats separated by commas, and puts them into two track bars and a text
 * box. Speak_Click speaks the call text asynchronously the set number of times and keeps the
 * spoken strings in sSound. Save_Click writes the same three fields back.
 */
using valvalio.MyClass;
using System.ComponentModel;
using System.Windows.Forms;
using SpeechLib;
using TorbeTro.SelteVia;

namespace ZnCfgl.Forms
{
    public partial class FrmSoundSet : Form
    {
        /// <summary>
        /// speechRate and volume are updated from the track bars on each Speak_Click, so callers
        /// can read the last values used.
        /// </summary>
        public int speechRate;
        public int volume;
        /// <summary>
        /// The caller's call texts; only the first is shown, and null or empty gives a blank text
        /// box.
        /// </summary>
        readonly string[] _strSounds;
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

        readonly SpVoice _voice = new SpVoiceClass();
        MyCommon _cl = new MyCommon();
        private IContainer components = null;

        public FrmSoundSet(string[] sounds)
        {
            _strSounds = sounds;
            InitializeComponent();
            // Appending ",," guarantees at least three fields even when the setting is empty or
            // short; for example, "" splits into three empty strings and "3,80" into "3", "80",
            // "", "".
            string[] v = (Configuration.Models.Cfgl.GetSySet("语音设置") + ",,").Split(',');
            // An empty field falls back to rate 0 and volume 100.
            speechRate = v[0].Length > 0 ? ZnGeneral.GetValueInt(v[0]) : 0;
            volume = v[1].Length > 0 ? ZnGeneral.GetValueInt(v[1]) : 100;
            // The values are clamped to -10..10 and 0..100 before being assigned, because
            // TrackBar.Value throws outside its range. The fields themselves keep the unclamped
            // values.
            trackBar1.Value = System.Math.Max(-10, System.Math.Min(10, speechRate));
            trackBar2.Value = System.Math.Max(0, System.Math.Min(100, volume));
            textBox1.Text = _strSounds != null && _strSounds.Length > 0 ? _strSounds[0] : "";
            // The repeat count defaults to "2" when its field is empty.
            textBox2.Text = v[2].Length > 0 ? v[2] : "2";
        }

        /// <summary>Speaks the call as many times as set, at the chosen rate and volume; what was said is sSound.</summary>
        private void Speak_Click(object sender, System.EventArgs e)
        {
            if (textBox1.Text.Trim().Length == 0) { ZnGeneral.JbMess("请输入呼叫内容！"); return; }
            speechRate = trackBar1.Value;
            volume = trackBar2.Value;
            _voice.Rate = speechRate;
            _voice.Volume = volume;
            // A repeat count below 1 becomes 1.
            int n = System.Math.Max(1, ZnGeneral.GetValueInt(textBox2.Text));
            sSound = new string[n];
            // The async flag returns at once, and SAPI queues the successive Speak calls, so the
            // repeats play one after another.
            for (int i = 0; i < n; i++) { sSound[i] = textBox1.Text.Trim(); _voice.Speak(sSound[i], SpeechVoiceSpeakFlags.SVSFlagsAsync); }
            label5.Text = "已呼叫：" + textBox1.Text.Trim();
        }

        /// <summary>Rate, volume and repeats are saved as the setting 语音设置.</summary>
        private void Save_Click(object sender, System.EventArgs e)
        {
            // The repeat count is saved after the same at-least-1 rule as Speak_Click.
            Configuration.Models.Cfgl.SetSySet("语音设置", trackBar1.Value + "," + trackBar2.Value + "," + System.Math.Max(1, ZnGeneral.GetValueInt(textBox2.Text)));
            label5.Text = "设置已保存";
        }
    }
}
