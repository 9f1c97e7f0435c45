/*
 * Holds one warehouse type record as plain settable properties: an integer key, several text
 * fields and a modification timestamp, with no logic or validation.
 */
using System;

namespace NetShop.Stock.DTO
{
    public class WarehouseTypeDTO
    {
        public int Id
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
        public string Code
        {
            get;
            set;
        }
        public string SszgUserName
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
        /// Holds DateTime.MinValue until a value is assigned.
        /// </summary>
        public DateTime ModifyTime
        {
            get;
            set;
        }
    }
}
