/*
 * A plain model pairing a day and hour with a text note. The constructor stores all three through
 * the properties, and each can still be changed afterwards.
 */
namespace TorbeTro.TiWenDan
{
    /// <summary>
    /// 纵项内容模型
    /// </summary>
    public class TiWenDanVerticalContent
    {
        public TiWenDanVerticalContent(int iDay, int iHour, string iContent)
        {
            Day = iDay;
            Hour = iHour;
            Content = iContent;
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
        string content;//标注内容
        public string Content
        {
            get { return content; }
            set { content = value; }
        }
    }
}
