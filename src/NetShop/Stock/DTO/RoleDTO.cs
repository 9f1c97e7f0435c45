using System;

namespace NetShop.Stock.DTO
{
    /// <summary>
    /// Role row. The trailing comments copy the column notes: code must be unique, and pyszm is a
    /// unique index that cannot be empty.
    /// </summary>
    public class RoleDTO
    {
        public int id { get; set; } //id  '标识符','Y','','','','','','','0',

        public string name { get; set; } //name  '标识符','Y','','','','','','','0', //角色名

        public string pyszm { get; set; } //pyszm  '拼音首字母索引码,即名称的每个字第一个拼音的首字母大写。唯一索引，不能为空，默认值为该名称的第一个字的第一个拼音的首字母大写。','N','','','','','','','', //拼音首字母索引码,即名称的每个字第一个拼音的首字母大写。唯一索引，不能为空，默认值为该名称的第一个字的第一个拼音的首字母大写。

        public string code { get; set; } //code  '标识符,必填，唯一','N','','','','','','','',

        public string sszgUserName { get; set; } //sszgUserName  '列名标识所属员工','N','','','','','','','',

        public string remark { get; set; } //remark  '描述信息','N','','','','','','','',

        public DateTime modifyTime { get; set; } //modifyTime  '修改时间,记录当前行最后修改的系统时间','N','','','','','','','',
    }
}
