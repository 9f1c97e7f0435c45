using System.Windows.Forms;

namespace NetShop.Controls
{
    /// <summary>
    /// 程序自己的计时器组件
    /// </summary>
    public class MyTimer : Timer
    {
    }
}
