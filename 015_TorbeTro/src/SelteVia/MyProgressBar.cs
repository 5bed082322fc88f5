using TorbeTro.ZnForm;

namespace TorbeTro.SelteVia
{
    public partial class MyProgressBar
    {
        /// <summary>
        /// The progress form is created with the wrapper and shown in its constructor.
        /// </summary>
        public FrmProgressBar Fpb = new FrmProgressBar();

        public MyProgressBar()
        {
            Fpb.Show();
        }

        //付值
        public void ThreadPtValue()
        {
            // Starts the value at 0.
            PtValue(0);
        }
    }
}
