using System.Windows.Forms;
using TorbeTro.MyControl;

namespace TorbeTro.SelteVia 
{
    /// <summary>
    /// 设置MyDataGridView背景色、焦点
    /// </summary>
    public class MyDataGridClass
    {




     
    }
}
