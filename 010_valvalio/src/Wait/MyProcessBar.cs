/*
 * Keeps the form passed to its constructor, a FrmWait field, a FindProcBar callback and an
 * iProcess counter that the constructor sets to zero.
 */
using System.Windows.Forms;

namespace valvalio.Wait
{
    /// <summary>Callback the bar is found and moved through.</summary>
    public delegate void FindProcBar();

    public partial class MyProcessBar
    {
        private FrmWait frmwait1;
        FindProcBar ffind;
        private readonly Form _form;
        public int iProcess
        {
            get;
            set;
        }
        public MyProcessBar(Form form1)
        {
            _form = form1;
            iProcess = 0;
        }
    }
}
