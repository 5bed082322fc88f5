// Stand-in for the ZKFinger fingerprint ActiveX wrapper (AxZKFPEngXControl.AxZKFPEngX): no reader is attached here,
// so starting the engine reports no sensor and no finger is ever captured.
using System.ComponentModel;
using System.Windows.Forms;

namespace AxZKFPEngXControl
{
    public class AxZKFPEngX : Control, ISupportInitialize
    {
        /// <summary>0 when a reader starts; here always 2, no fingerprint sensor connected.</summary>
        public int InitEngine() => 2;
        public void EndEngine() { }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
