/*
 * Plain data holder for one customer memo row; CustomerMemoService.AddCustomerMemo reads only
 * customerId and remark from it.
 */
using System;

namespace NetShop.Stock.DTO
{
    public class CustomerMemoDTO
    {

        public int id { get; set; }//系统Id

        /// <summary>
        /// 客户ID
        /// </summary>
        public int customerId { get; set; }

        public int manipulaterId { get; set; }

        public string manipulater { get; set; }

        public string remark { get; set; }

        public DateTime modifyTime { get; set; }
    }
}
