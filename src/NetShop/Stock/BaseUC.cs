/*
 * Empty WinForms UserControl base with only a parameterless constructor.
 */
using System.Windows.Forms;
using NetShop.OperateUtil;
using NetShop.Client.Controller;

namespace NetShop.Stock
{
    public class BaseUC : UserControl
    {
        public BaseUC()
        {
        }
    }
}
