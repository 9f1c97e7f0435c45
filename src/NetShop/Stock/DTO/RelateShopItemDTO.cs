//--店铺商品和系统商品匹配记录

namespace NetShop.Stock.DTO
{
    /// <summary>
    ///  --店铺商品和系统商品匹配记录
    /// </summary>
    public class RelateShopItemDTO
    {

        /// <summary>
        ///  -- 类型：0人工匹配关系，1自动匹配，2人工修改关系 3 取消匹配
        /// </summary>
        public int RelateType { get; set; }

        /// <summary>
        ///  系统系统Id
        /// </summary>
        public int SysId { get; set; }

        /// <summary>
        ///  店铺名称
        /// </summary>
        public string ShopName{ get; set; }

        /// <summary>
        ///  -- 店铺商品id，如数字
        /// </summary>
        public int ShopItemId { get; set; }


        /// <summary>
        ///  -- 店铺商品线上key：
        /// </summary>
        public string ShopItemOnlieKey { get; set; }

        /// <summary>
        ///  -- 店铺商品名称，如：2012新品防蛀洗衣球春暖花开花香型洗衣机专用护洗球滚珠装
        /// </summary>
        public string ShopItemName { get; set; }
       
        /// <summary>
        ///  -- 店铺商品skuId：如：5个装花香蓝
        /// </summary>
        public int ShopItemSkuId { get; set; }
        
        /// <summary>
        ///  -- 店铺商品sku线上key：如：
        /// </summary>
        public string ShopItemSkuOnlineKey { get; set; }
        
        /// <summary>
        ///  -- 店铺商品sku名称如：5个装花香蓝
        /// </summary>
        public string ShopItemSkuName { get; set; }

        /// <summary>
        ///  -- 系统商品分类:如：家清日化->家用纸品抽纸->维达
        /// </summary>
        public string SysItemSort { get; set; }
        
        
        /// <summary>
        ///  -- 系统商品Id
        /// </summary>
        public int SysItemId{ get; set; }

        /// <summary>
        ///  -- 系统商品名称：如：维达面巾纸
        /// </summary>
        public string SysItemName { get; set; }

        /// <summary>
        ///  静态表  
        /// </summary>
        public string SysItemCode { get; set; }

        /// <summary>
        ///  -- 系统商品skuId
        /// </summary>
        public int SysItemSkuId { get; set; }

        /// <summary>
        ///  -- 系统商品sku名称：如，5个装花香蓝
        /// </summary>
        public string SysItemSkuInfo { get; set; }

        /// <summary>
        ///  -- 系统商品sku编码
        /// </summary>
        public string SysItemSkuCode { get; set; }



        /// <summary>
        ///  -- 新系统商品分类:如：家清日化->家用纸品抽纸->维达
        /// </summary>
        public string NewSysItemSort { get; set; }


        /// <summary>
        ///  -- 新系统商品Id
        /// </summary>
        public int NewSysItemId { get; set; }

        /// <summary>
        ///  -- 新系统商品名称：如：维达面巾纸
        /// </summary>
        public string NewSysItemName { get; set; }

        /// <summary>
        ///  静态表  
        /// </summary>
        public string NewSysItemCode { get; set; }

        /// <summary>
        ///  -- 新系统商品skuId
        /// </summary>
        public int NewSysItemSkuId { get; set; }

        /// <summary>
        ///  -- 新系统商品sku名称：如，5个装花香蓝
        /// </summary>
        public string NewSysItemSkuInfo { get; set; }

        /// <summary>
        ///  -- 新系统商品sku编码
        /// </summary>
        public string NewSysItemSkuCode { get; set; }
    }
}
