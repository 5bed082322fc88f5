using System.Data;

namespace SylaFen.FrmYb
{
    /// <summary>医保结算单：交易41的结算返回与本次医保记账金额。</summary>
    public class Frm结算信息 : Frm.FrmXxView
    {
        public Frm结算信息(DataRow dr, decimal decYbjz) : base("医保结算信息", dr)
        {
            Grid.Rows.Add("医保记账", decYbjz.ToString("0.00"));
        }
    }
}
