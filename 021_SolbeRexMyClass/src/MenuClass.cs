using System.Windows.Forms;
using SolbeRex.MyClass;
using SolbeRex.MyFrm;
using WeifenLuo.WinFormsUI.Docking;
using ZnybInterface.MainClass;
using ZnybInterface.MainFrm;

namespace ZnybInhQinTang.MyClass
{
    /// <summary>The entry 001 InterfaceType loads from ZnybInhQinTang.dll: 在院农合管理 and the 农合辅助功能 menu.</summary>
    public class MenuClass
    {
        public static void InZy()
        {
            LoadMenu.LoadDockForm(new Frm在院农合管理(), "InNh");
        }

        public static void Add(ToolStripDropDownButton tsddb, Form[] mdiChildren, DockPanel dockPanel)
        {
            tsddb.DropDownItems.Add("下载药品诊疗目录", null, (s, e) => Down("农合药品诊疗目录下载", "YH_YBXM", InterfacClass.QueryYpDict));
            tsddb.DropDownItems.Add("下载疾病目录", null, (s, e) => Down("农合疾病目录下载", "YH_ICD10", InterfacClass.QueryJbDict));
            tsddb.DropDownItems.Add("下载补偿类型", null, (s, e) => Down("农合补偿类型下载", "GZ_YBDMB", InterfacClass.QueryBclxDict, "AAA100='BCLX'"));
            tsddb.DropDownItems.Add(new ToolStripSeparator());
            tsddb.DropDownItems.Add("上传医院药品目录", null, (s, e) => InterfacClass.QueryLoadYp());
            tsddb.DropDownItems.Add("上传药品对码", null, (s, e) => InterfacClass.QueryLoadYpDm());
            tsddb.DropDownItems.Add("下载药品对码审核", null, (s, e) => InterfacClass.QueryYpsh());
        }

        private static void Down(string strCaption, string strTable, Frm医保信息下载.InterfaceDown down, string strWhere = "1=1")
        {
            LoadMenu.LoadDockForm(new Frm医保信息下载(strCaption, strTable, strWhere, down), strCaption);
        }
    }
}
