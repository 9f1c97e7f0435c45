using System;

namespace NetShop.Stock.DTO
{
    /// <summary>
    /// 用户传输封装类
    /// </summary>
    public   class EmployeeDTO
    {
        /// <summary>
        /// id
        /// </summary>
        public int id { get; set; }
        /// <summary>
        /// 编码
        /// </summary>
        public string code { get; set; }
        /// <summary>
        /// 名字
        /// </summary>
        public string name { get; set; }
        /// <summary>
        /// 名字首字母
        /// </summary>
        public string pyszm { get; set; }
        /// <summary>
        /// 性别 0为女 1男
        /// </summary>
        public int gender { get; set; }
        /// <summary>
        /// 电话
        /// </summary>
        public string phone { get; set; }
        /// <summary>
        /// 手机
        /// </summary>
        public string mobile { get; set; }
        /// <summary>
        /// 邮箱
        /// </summary>
        public string email { get; set; }
        /// <summary>
        /// ERP帐号密码对应的用户名
        /// </summary>
        public string sszgUserName { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string remark { get; set; }
        /// <summary>
        /// 最后修改时间
        /// </summary>
        public DateTime modifyTime { get; set; }
    }
}
