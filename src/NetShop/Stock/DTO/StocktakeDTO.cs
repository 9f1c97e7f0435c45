using System;

namespace NetShop.Stock.DTO
{
    /// <summary>
    /// 盘点数据传输类
    /// </summary>
    public class StocktakeDTO
    {
        /// <summary>
        /// Every DateTime property here is non-nullable, so an unset time reads as
        /// DateTime.MinValue rather than null, for example CheckDate or PrintedDate before checking
        /// or printing.
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 盘点单编号
        /// </summary>
        public String Code { get; set; }
        /// <summary>
        /// 仓库ID
        /// </summary>
        public int WarehouseId { get; set; }
        /// <summary>
        /// 仓库名称
        /// </summary>
        public String WarehouseName { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime BeginTime { get; set; }
        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime EndTime { get; set; }
        /// <summary>
        /// 盘亏
        /// </summary>
        public int VarianceNums { get; set; }
        /// <summary>
        /// State is a plain int with no named values in this class, so any code that writes it must
        /// agree with the code that reads it. An unset State is 0.
        /// </summary>
        public int State { get; set; }
        /// <summary>
        /// 核对人ID
        /// </summary>
        public int CheckPersonId { get; set; }
        /// <summary>
        /// 核对人
        /// </summary>
        public string CheckPerson { get; set; }
        /// <summary>
        /// 核对时间
        /// </summary>
        public DateTime CheckDate { get; set; }
        /// <summary>
        /// 打印人ID
        /// </summary>
        public int PrintedPersonId { get; set; }
        /// <summary>
        /// 打印人
        /// </summary>
        public string PrintedPerson { get; set; }
        /// <summary>
        /// 打印次数
        /// </summary>
        public int Printed { get; set; }
        /// <summary>
        /// 打印时间
        /// </summary>
        public DateTime PrintedDate { get; set; }
        /// <summary>
        /// 用户名
        /// </summary>
        public String RenrafenUserName { get; set; }
        /// <summary>
        /// Remark is the only free-text field with no summary comment. Like the other strings it
        /// stays null until assigned.
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// 最后修改时间
        /// </summary>
        public DateTime ModifyTime { get; set; }
    }

}
