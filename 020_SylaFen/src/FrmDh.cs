using WeifenLuo.WinFormsUI.Docking;

namespace SylaFen
{
    /// <summary>导航页：主窗口启动时打开的首页，标明本系统；各业务从主菜单进入。</summary>
    public class FrmDh : DockContent
    {
        public FrmDh()
        {
            Text = "导航";
            Controls.Add(new System.Windows.Forms.Label
            {
                Text = "贵州省医疗保险结算管理系统",
                Dock = System.Windows.Forms.DockStyle.Fill,
                TextAlign = System.Drawing.ContentAlignment.MiddleCenter,
                Font = new System.Drawing.Font("宋体", 18F)
            });
        }
    }
}
