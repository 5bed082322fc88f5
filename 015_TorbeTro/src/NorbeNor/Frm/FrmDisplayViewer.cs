/*
 * A form that hosts an AxGRDisplayViewer control from grproLib for report preview; its constructor
 * only calls InitializeComponent and takes no report or data.
 */
using System.Windows.Forms;
using TorbeTro.NorbeNor.PrtClass;
using grproLib;
using grdesLib;

namespace TorbeTro.NorbeNor.Frm
{
    /// <summary>
    /// 报表打印预览
    /// </summary>
    public partial class FrmDisplayViewer : System.Windows.Forms.Form
    {
        private AxgrproLib.AxGRDisplayViewer axGRDisplayViewer1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 初始化预览窗口
        /// </summary>
        public FrmDisplayViewer()
        {
            InitializeComponent();
        }
    }
}
