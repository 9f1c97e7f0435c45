/*
 * Holds one customer's values as plain get/set properties with no validation or behaviour. Several
 * fields come as id-and-text pairs, such as sysInfoId with sysInfo, shopId with shopName,
 * lastOrderId with lasrOrderNo, and sysDistrictId with sysDistrict. Each half of a pair is set on
 * its own, and nothing here keeps the two in step.
 */
using System;

namespace NetShop.Stock.DTO
{
    public class CustomerDTO
    {
        public int id { get; set; }
        public string code { get; set; }
        public string name { get; set; }
        public string pyszm { get; set; }
        public int gender { get; set; }
        public string contact { get; set; }
        public int sysInfoId { get; set; }
        public string sysInfo { get; set; }
        public int shopId { get; set; }
        public string shopName { get; set; }
        public string consignee { get; set; }
        public string email { get; set; }
        public string address { get; set; }
        public string phone { get; set; }
        public string mobile { get; set; }
        public string zip { get; set; }
        /// <summary>
        /// An int rather than a bool, so any whole number can be stored here, not only two states.
        /// </summary>
        public int isBad { get; set; }
        public int sequence { get; set; }
        /// <summary>
        /// A non-nullable DateTime, so a customer never given a value reads as DateTime.MinValue,
        /// not null.
        /// </summary>
        public DateTime lastBuyTime { get; set; }
        public int lastOrderId { get; set; }
        public string lasrOrderNo { get; set; }
        public int totalbuyTimes { get; set; }
        /// <summary>
        /// Money totals use decimal, while the matching counts are int.
        /// </summary>
        public decimal totalBuyAmount { get; set; }
        public int totalRefundTimes { get; set; }
        public decimal totakRefundAmount { get; set; }
        public int normalRate { get; set; }
        public int badRate { get; set; }
        public string sszgUserName { get; set; }
        public string remark { get; set; }
        public DateTime modifyTime { get; set; }
        public string shopAccount { get; set; }
        public int sysDistrictId { get; set; }
        public string sysDistrict { get; set; }
    }
}
