using TorbeTro.SelteVia;

namespace valvalio.MyClass
{
    /// <summary>提示框 of the GSP screens (used only by 013).</summary>
    public static class MessageDialog
    {
        public static void MsgBox(string strMess)
        {
            ZnGeneral.JbMess(strMess);
        }
    }
}
