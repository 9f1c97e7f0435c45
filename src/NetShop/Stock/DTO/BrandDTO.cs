/*
 * Holds one brand's values as plain get/set properties with no validation or behaviour; ModifyTime
 * uses System's DateTime.
 */
using System;

namespace NetShop.Stock.DTO
{
    public class BrandDTO
    {
        public int Id { get; set; }

        public string Name { get; set; }

        public string Pyszm { get; set; }

        public string Code { get; set; }

        public int Order { get; set; }

        public string Remark { get; set; }

        public DateTime ModifyTime { get; set; }
    }
}
