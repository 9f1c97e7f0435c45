/*
 * Handles purchase-return searches by overriding BaseController's ExcFactInProgessBar dispatch.
 * The override receives an operation code and positional arguments. For the one code it
 * recognises, it converts the arguments, calls PurchaseReturnService, and returns the resulting
 * DataTable in resultList.
 */
using System;
using System.Collections.Generic;

using System.Data;
using System.Windows.Forms;

using NetShop.Stock.Service;
using NetShop.Stock.Client;
using NetShop.Stock.DTO;
using NetShop.Controls;
using NetShop.Stock.Lib;


using CommonUtil;
using ExpandableGridView;

namespace NetShop.Stock.Controller
{
    public class PurchaseReturnController : BaseController
    {
        NetShop.Stock.Service.PurchaseReturnService service;

        public PurchaseReturnController()
        {
            service = new NetShop.Stock.Service.PurchaseReturnService();
        }

        /// <summary>
        /// Any other excCode leaves resultList empty and ex null. argArr needs at least five
        /// elements, in the order read below, or indexing throws.
        /// </summary>
        protected override void ExcFactInProgessBar(string excCode, object[] argArr, out IList<Object> resultList, out Exception ex)
        {
            resultList = new List<object>();
            ex = null;
            //采购退货单
            if (excCode == "GetPurchaseReturnInfo")
            {
                string itemCodeOrBarCode = DataConvert.ToString(argArr[0]);
                DateTime startTime = DataConvert.ToDateTime(argArr[1]);
                DateTime endTime = DataConvert.ToDateTime(argArr[2]);
                string searchProvider = DataConvert.ToString(argArr[3]);
                // The as cast yields null when the fifth argument is not a PurchaseCheckDTO, and
                // that null is passed on to the service.
                PurchaseCheckDTO purchaseCheckDTO = (argArr[4] as PurchaseCheckDTO);
                DataTable dt = service.SearchPurchaseCheckDT(itemCodeOrBarCode, startTime, endTime, searchProvider, purchaseCheckDTO);     
                resultList.Add(dt);
            }
        

        }
    }
}
