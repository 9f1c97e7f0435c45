/*
 * Carries two integer ids, a text remark and a DateTime, with no behavior of its own.
 */
using System;

namespace NetShop.Stock.DTO
{
    public class CustomerRoleDTO
    {
        public int cutomerId { get; set; }
        public int roleId { get; set; }
        public string remark { get; set; }
        public DateTime modifyTime { get; set; }
    }
}
