/*
 * A plain model for one plotted point: its day, hour and scale step, whether it joins a line, and
 * its value as text.
 */
namespace TorbeTro.TiWenDan
{
    /// <summary>
    /// 体温单模型
    /// </summary>
    public class TiWenDanPoint
    {
        /// <summary>
        /// Values are stored as given, with no range checks. Day, hour and step can be any int, and
        /// the text may be null.
        /// </summary>
        public TiWenDanPoint(int iDay, int iHour, int iMeasure, bool isLine, string iValue)
        {
            Day = iDay;
            Hour = iHour;
            Measure = iMeasure;
            IsLine = isLine;
            StrValue = iValue;
        }
        string strValue;//聚点数值

        public string StrValue
        {
            get { return strValue; }
            set { strValue = value; }
        }
        int day;//第几天

        public int Day
        {
            get { return day; }
            set { day = value; }
        }
        int hour;//第几小时

        public int Hour
        {
            get { return hour; }
            set { hour = value; }
        }
        int measure;//第几刻度

        public int Measure
        {
            get { return measure; }
            set { measure = value; }
        }
        bool isLine;//是否划线

        public bool IsLine
        {
            get { return isLine; }
            set { isLine = value; }
        }
    }
}
