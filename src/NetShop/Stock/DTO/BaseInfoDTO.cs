using System;

namespace NetShop.Stock.DTO
{
    /// <summary>
    /// 基础资料DTO
    /// </summary>
    public class BaseInfoDTO
    {
        /// <summary>
        /// ID
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 拼音首字母
        /// </summary>
        public string Pyszm { get; set; }
        /// <summary>
        /// 编码
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 类型 1：采购员 2：送货员 3：配送员 4：部门
        /// </summary>
        public int DataType{ get; set; }

        /// <summary>
        /// 顺序
        /// </summary>
        public int Order { get; set; }

        /// <summary>
        /// 所属账号
        /// </summary>
        public string SszgUserName { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime ModifyTime { get; set; }
    }
}
