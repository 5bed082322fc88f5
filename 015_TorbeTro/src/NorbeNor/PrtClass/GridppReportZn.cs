namespace TorbeTro.NorbeNor.PrtClass
{
    internal partial class GridppReportZn
    {
        /// <summary>Registers the report component before a report is shown; the Grid++ stand-in needs no registration.</summary>
        public static void RegisterGridppReport()
        {
        }
    }
}
