using System;

namespace NetShop.Stock.DTO
{
    /// <summary>
    /// One product category row. ParentId refers to another category's Id, which makes the
    /// categories a tree.
    /// </summary>
    public  class ItemSortDTO
    {
        public int Id
        {
            get;
            set;
        }
        /// <summary>
        /// 名称
        /// </summary>
        public string Name
        {
            get;
            set;
        }
        /// <summary>
        /// 拼音字母
        /// </summary>
        public string Pyszm { get; set; }

        /// <summary>
        /// 父类Id
        /// </summary>
        public int ParentId
        {
            // ParentSortName is a separate copy of the parent's name. Renaming the parent does not
            // change it here.
            set;
            get;
        }
        /// <summary>
        /// 父类名称
        /// </summary>
        public string ParentSortName { get; set; }

        /// <summary>
        /// 顺序
        /// </summary>
        public int Order
        {
            get;
            set;
        }
        /// <summary>
        /// 所属大类用户名
        /// </summary>
        public string SszgUserName
        {
            set;
            get;
        }
        /// <summary>
        /// 描述
        /// </summary>
        public string Remark
        {
            get;
            set;
        }
        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime ModifyTime { get; set; }
        
        /// <summary>
        /// 淘宝中的商城类目id 与该商品id形成唯一性标示
        /// </summary>
        public string KeyInShop
        {
            // Held as a string, so compare it as text, not as a number.
            get;
            set;
        }

        /// <summary>
        /// 所属店铺id
        /// </summary>
        public int ShopId
        {
            set;
            get;
        }
    }
}
