using System.Data;

namespace SylaFen.FrmYb
{
    /// <summary>医保患者信息（交易03的返回，代码已转名称）：确认后继续登记或结算。</summary>
    public class Frm医保患者信息 : Frm.FrmXxView
    {
        public Frm医保患者信息(DataRow dr) : base("医保患者信息", dr)
        {
        }
    }
}
