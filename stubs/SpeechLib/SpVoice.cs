// Stand-in for the SAPI 5 COM interop (SpeechLib): there is no speech engine here, so speaking completes at once,
// silently; rate and volume are kept as set.
using System;

namespace SpeechLib
{
    [Flags]
    public enum SpeechVoiceSpeakFlags { SVSFDefault = 0, SVSFlagsAsync = 1, SVSFPurgeBeforeSpeak = 2, SVSFIsFilename = 4, SVSFIsXML = 8, SVSFIsNotXML = 16 }

    public class SpVoice
    {
        int stream;
        /// <summary>Speaking rate, -10 to 10.</summary>
        public int Rate { get; set; }
        /// <summary>Volume, 0 to 100.</summary>
        public int Volume { get; set; } = 100;
        /// <summary>Speaks the text (done at once here) and answers its stream number.</summary>
        public int Speak(string Text, SpeechVoiceSpeakFlags Flags = SpeechVoiceSpeakFlags.SVSFDefault) => ++stream;
        /// <summary>True: nothing is left speaking.</summary>
        public bool WaitUntilDone(int msTimeout) => true;
    }

    public class SpVoiceClass : SpVoice { }
}
