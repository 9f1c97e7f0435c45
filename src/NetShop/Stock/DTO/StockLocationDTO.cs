/*
 * Holds one stock location record: its id, owning WarehouseId, code, name, Pyszm, remark and
 * modify time, plus a WarehouseName. All properties are auto-implemented with no validation.
 */
using System;

namespace NetShop.Stock.DTO
{
    public class StockLocationDTO
    {
        public int Id
        {
            get;
            set;
        }

        public int WarehouseId
        {
            get;
            set;
        }

        public string Code
        {
            get;
            set;
        }

        public string Name
        {
            get;
            set;
        }

        public string Pyszm
        {
            get;
            set;
        }

        public string Remark
        {
            get;
            set;
        }

        /// <summary>
        /// System is imported only for this DateTime.
        /// </summary>
        public DateTime ModifyTime
        {
            get;
            set;
        }

        /// <summary>
        /// 仓库管理的时候，查询库位的时候，返回WarehouseName
        /// </summary>
        public string WarehouseName
        {
            get;
            set;
        }

    }
}
