using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using TorbeTro.MyControl;
using TorbeTro.EvbeRel;

namespace TorbeTro.SelteVia
{
    /// <summary>
    /// 设置MyC1FlexGrid背景色、焦点
    /// </summary>
    public partial class MyC1GridClass
    {
        /// <summary>
        /// 设置整行背景色
        /// </summary>
        public static void MySetRowColor(C1FlexGrid grid, string colName)
        {
            
        }

        /// <summary>
        /// 设置C1grid焦点
        /// </summary>
        public static void MySetFocus(MyC1FlexGrid grid, string colName, string value)
        {
            // Focusing a row is done entirely by selecting the row whose column matches the given
            // value.
            MyC1SelRow(grid, colName, value);
        }
    }
}
