/*
 * Shared state for the address dialog: the constructor and BindGrid fill these fields, and the
 * load handler and save button read them to fill the region lists and build the saved address.
 */
using System.Windows.Forms;
using System.Resources;
using NetShop.Controls;
using DataUtil;
using CommonUtil;
using NetShop.OperateUtil;
using NetShop.Stock.Controller;
using NetShop.Client.DTO;
namespace NetShop.Stock.Client
{
    public partial class AddAddressForm : Form
    {
        #region 成员变量
        SaleCheckController saleCheckController;
        NetShop.Stock.Controller.BaseController controller;
        DeliveryAddressDTO dto;
        private int shopId = 0;
        private int deliveryAddressId = 0;
        private string districtCode;
        private string cityCode;
        /// <summary>
        /// Reloaded from the selected shop on every shop change, or 0 if none is found; 2 makes the
        /// zip code optional.
        /// </summary>
        private int sysId = 0;  //平台
        #endregion
    }
}
