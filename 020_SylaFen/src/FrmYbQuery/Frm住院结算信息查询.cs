using System.Data;

namespace SylaFen.FrmYbQuery
{
    /// <summary>住院结算信息查询（交易59）：显示所选患者的结算信息。</summary>
    public class Frm住院结算信息查询 : Frm.FrmXxView
    {
        public Frm住院结算信息查询(DataRow drJs, DataRow drGrid) : base("住院结算信息查询 住院号：" + drGrid["zy_zyh"], drJs)
        {
        }
    }
}
