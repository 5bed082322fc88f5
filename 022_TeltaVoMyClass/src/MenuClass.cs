using System.Windows.Forms;
using TeltaVo.MyClass;
using TeltaVo.ScFrm;
using WeifenLuo.WinFormsUI.Docking;
using ZnybInterface.MainClass;
using ZnybInterface.MainFrm;

namespace ZnybInhSiChuan.MyClass
{
    /// <summary>The entry 001 InterfaceType loads from ZnybInhSiChuan.dll: 在院农合管理 and the 农合辅助功能 menu (catalogue downloads into SC_NHML).</summary>
    public class MenuClass
    {
        public static void InZy()
        {
            LoadMenu.LoadDockForm(new FrmSc在院农合管理(), "InNh");
        }

        public static void Add(ToolStripDropDownButton tsddb, Form[] mdiChildren, DockPanel dockPanel)
        {
            tsddb.DropDownItems.Add("下载农合药品目录", null, (s, e) => Down("药品", InterfacClass.MyQueryMed));
            tsddb.DropDownItems.Add("下载农合卫生材料目录", null, (s, e) => Down("卫生材料", InterfacClass.MyQuerySW));
            tsddb.DropDownItems.Add("下载农合诊疗项目目录", null, (s, e) => Down("诊疗项目", InterfacClass.MyQueryItem));
        }

        private static void Down(string strLb, Frm医保信息下载.InterfaceDown down)
        {
            LoadMenu.LoadDockForm(new Frm医保信息下载("农合" + strLb + "下载", "SC_NHML", "LB='" + strLb + "'", down), "SC_NHML" + strLb);
        }
    }
}
