/*
 * Shows a read-only consumption grid laid out by the designer and gives the window the shared
 * application icon.
 */
using System.Drawing;
using System.Windows.Forms;
using NetShop.Stock.Service;
using NetShop.Stock.Controller;
using NetShop.Stock.DTO;
using DataUtil;
using NetShop.Controls;

namespace NetShop.Stock.Client
{
    public partial class ConsumptionListForm : Form
    {
        public ConsumptionListForm()
        {
            InitializeComponent();
            this.Icon = OperateUtil.LoginOnLine.GetIcon();
        }
    }
}
