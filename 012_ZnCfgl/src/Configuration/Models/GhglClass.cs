/*
 * An empty class: its only member is a parameterless constructor.
 */
using C1.Win.C1FlexGrid;

namespace Configuration.Models
{
    /// <summary>
    /// 门诊挂号类
    /// </summary>
    public class GhglClass
    {
        public GhglClass()
        {
        }
    }
}
