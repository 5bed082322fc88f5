/*
 * Maintains the list of call phrases and the voice rate and volume. Phrases are stored in the
 * 语音呼叫内容 setting separated by |, and the {0} in a phrase is filled with a sample name in
 * Listen_Click. Save_Click keeps the third field of 语音设置 (the repeat count FrmSoundSet also reads)
 * and replaces only rate and volume.
 */
using System.ComponentModel;
using System.Windows.Forms;
using SpeechLib;

namespace ZnCfgl.Forms
{
    public partial class FrmZnSound : Form
    {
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

        public string StrList { get; set; }

        /// <summary>
        /// The voice is created on the first Listen_Click and reused afterwards.
        /// </summary>
        SpVoice _voice = null;
        private IContainer components = null;

        public FrmZnSound()
        {
            InitializeComponent();
            StrList = Configuration.Models.Cfgl.GetSySet("语音呼叫内容");
            // An empty setting falls back to a single default phrase.
            if (StrList.Length == 0) StrList = "请{0}到诊室就诊";
            listBox1.Items.AddRange(StrList.Split('|'));
            // Appending "," guarantees at least two fields; for example, "" gives two empty
            // strings, which then default to 0 and 100.
            string[] v = (Configuration.Models.Cfgl.GetSySet("语音设置") + ",").Split(',');
            _rate = v[0].Length > 0 ? TorbeTro.SelteVia.ZnGeneral.GetValueInt(v[0]) : 0;
            _volume = v[1].Length > 0 ? TorbeTro.SelteVia.ZnGeneral.GetValueInt(v[1]) : 100;
            // Clamped before assignment, because TrackBar.Value throws outside its range.
            trackBar1.Value = System.Math.Max(-10, System.Math.Min(10, _rate));
            trackBar2.Value = System.Math.Max(0, System.Math.Min(100, _volume));
        }

        /// <summary>A call phrase edited (index -1: a new one) in FrmZnSoundListBoxSet.</summary>
        private void EditItem(int i)
        {
            using (var frm = new FrmZnSoundListBoxSet(i < 0 ? "" : listBox1.Items[i].ToString()))
            {
                // A cancelled dialog or an empty result leaves the list unchanged.
                if (frm.ShowDialog(this) != DialogResult.OK || frm.StrText.Length == 0) return;
                if (i < 0) listBox1.Items.Add(frm.StrText); else listBox1.Items[i] = frm.StrText;
            }
        }

        private void Listen_Click(object sender, System.EventArgs e)
        {
            if (listBox1.SelectedItem == null) return;
            if (_voice == null) _voice = new SpVoiceClass();
            _voice.Rate = trackBar1.Value;
            _voice.Volume = trackBar2.Value;
            // string.Format puts the sample name into {0}; a phrase with any other brace index
            // makes Format throw.
            _voice.Speak(string.Format(listBox1.SelectedItem.ToString(), "张三"), SpeechVoiceSpeakFlags.SVSFlagsAsync);
        }

        /// <summary>The phrases (StrList, joined by |) and the rate and volume are saved as settings.</summary>
        private void Save_Click(object sender, System.EventArgs e)
        {
            // The phrases are joined with |, so a phrase that itself contains | is reloaded as
            // two.
            StrList = string.Join("|", System.Linq.Enumerable.Cast<object>(listBox1.Items));
            Configuration.Models.Cfgl.SetSySet("语音呼叫内容", StrList);
            // The setting is re-read only to keep its repeat field, which defaults to "2" when
            // absent.
            string[] v = (Configuration.Models.Cfgl.GetSySet("语音设置") + ",,").Split(',');
            Configuration.Models.Cfgl.SetSySet("语音设置", trackBar1.Value + "," + trackBar2.Value + "," + (v[2].Length > 0 ? v[2] : "2"));
            DialogResult = DialogResult.OK;
        }
    }
}
