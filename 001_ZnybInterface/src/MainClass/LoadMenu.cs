using WeifenLuo.WinFormsUI.Docking;
using System.Windows.Forms;

namespace ZnybInterface.MainClass
{
    /// <summary>
    /// 加载窗体
    /// 1.是否单例
    /// 2.是否独立进程
    /// </summary>
    public class LoadMenu
    {
        //修改设计模型，使主引用类不需要知道FrmImain在控件下的位置，就能返回引用
        public static MainFrm.FrmImain _FrmImain { get; set; }

        //Mdi子窗口停靠面板
        public static DockPanel _dockPanel { get; set; }

        /// <summary>
        /// Forms are kept single per tag: a docked window with the same tag is activated and the new
        /// form is not shown.
        /// </summary>
        public static void LoadDockForm(DockContent dockForm, string strTag)
        {
            //mdi窗体已载入（停靠在 _dockPanel 中的窗口）
            foreach (IDockContent dc in _dockPanel.Contents)
            {
                Form fm = dc.DockHandler.Form;
                if (Equals(fm.Tag, strTag))
                {
                    fm.Activate();
                    return;
                }
            }
            //窗体未载入
            dockForm.Tag = strTag;
            dockForm.Show(_dockPanel);
        }
    }
}
