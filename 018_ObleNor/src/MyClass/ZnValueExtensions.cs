namespace TorbeTro.SelteVia
{
    /// <summary>ZnGeneral's value conversions as extensions (obj.GetValueDecimal(), "..".GetValueDateTime()).</summary>
    public static class ZnValueExtensions
    {
        public static decimal GetValueDecimal(this object obj) => ZnGeneral.GetValueDecimal(obj);

        public static System.DateTime GetValueDateTime(this object obj) => ZnGeneral.GetValueDateTime(obj);
    }
}
