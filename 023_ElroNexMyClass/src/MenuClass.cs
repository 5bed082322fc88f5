using System.Windows.Forms;
using ElroNex.MyClass;
using WeifenLuo.WinFormsUI.Docking;
using ZnybInterface.MainClass;
using ZnybInterface.MainFrm;

namespace ZnybIybMiteTec.MyClass
{
    /// <summary>The entry 001 InterfaceType loads from ZnybIybMiteTec.dll: the 医保辅助功能 menu (this interface has no inpatient jobs).</summary>
    public class MenuClass
    {
        public static void InZy()
        {
        }

        public static void Add(ToolStripDropDownButton tsddb, Form[] mdiChildren, DockPanel dockPanel)
        {
            tsddb.DropDownItems.Add("社保卡密码修改", null, (s, e) => PzhHisClass.GetYb02());
            tsddb.DropDownItems.Add("不确定交易查询", null, (s, e) => PzhHisClass.GetYb98());
            tsddb.DropDownItems.Add(new ToolStripSeparator());
            tsddb.DropDownItems.Add("下载编码对照表", null, (s, e) => Down("编码对照表下载", "GZ_YBDMB", PzhHisClass.GetYb66));
            tsddb.DropDownItems.Add("下载医保药品目录", null, (s, e) => Down("医保药品目录下载", "YH_YBXM", PzhHisClass.GetYb61));
            tsddb.DropDownItems.Add("下载医保诊疗目录", null, (s, e) => Down("医保诊疗目录下载", "YH_YBXM", PzhHisClass.GetYb92));
            tsddb.DropDownItems.Add("下载医保材料目录", null, (s, e) => Down("医保材料目录下载", "YH_YBXM", PzhHisClass.GetYb303));
            tsddb.DropDownItems.Add("下载医保服务设施目录", null, (s, e) => Down("医保服务设施目录下载", "YH_YBXM", PzhHisClass.GetYb63));
            tsddb.DropDownItems.Add("下载医保疾病目录", null, (s, e) => Down("医保疾病目录下载", "YH_ICD10", PzhHisClass.GetYb90));
            tsddb.DropDownItems.Add(new ToolStripSeparator());
            tsddb.DropDownItems.Add("科室上传", null, (s, e) => PzhHisClass.GetYb100a());
            tsddb.DropDownItems.Add("医生上传", null, (s, e) => PzhHisClass.GetYb101a());
        }

        private static void Down(string strCaption, string strTable, Frm医保信息下载.InterfaceDown down)
        {
            LoadMenu.LoadDockForm(new Frm医保信息下载(strCaption, strTable, "1=1", down), strCaption);
        }
    }
}
