/*
 * A plain progress window; its progress bar is public so callers can set its value directly.
 */
using System.Windows.Forms;

namespace valvalio.frm
{
    /// <summary>
    /// 功能：进度条显示窗
    /// </summary>
    public partial class FrmProgressBoot : Form
    {
        public FrmProgressBoot Frmprogressbar;
        public System.Windows.Forms.ProgressBar progressBar1;
        private System.ComponentModel.IContainer components = null;

        public FrmProgressBoot()
        {
            InitializeComponent();
        }
    }
}
