/*
 * Opens a FrmProgressBar window on construction. PtValue clamps the value to 0–100, shows it as
 * bar and percentage, pumps messages so the window repaints, and closes it at 100.
 */
using TorbeTro.ZnForm;

namespace TorbeTro.SelteVia
{
    public partial class MyProgressBar
    {
        public FrmProgressBar Fpb = new FrmProgressBar();

        public MyProgressBar()
        {
            Fpb.Show();
        }

        //付值
        public void ThreadPtValue()
        {
            PtValue(0);
        }

        /// <summary>Shows the percentage done; at 100 the window closes.</summary>
        public void PtValue(int i)
        {
            // Once the window is closed, further calls do nothing.
            if (Fpb.IsDisposed) return;
            i = System.Math.Max(0, System.Math.Min(100, i));
            Fpb.progressBar1.Value = i;
            Fpb.label2.Text = i + "%";
            System.Windows.Forms.Application.DoEvents();
            if (i == 100) Fpb.Close();
        }
    }
}
