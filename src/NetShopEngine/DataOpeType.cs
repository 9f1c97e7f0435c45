/*
 * Holds a fixed table of shop data operations and filters it by content type and operation type.
 * Each DataOpeType is read-only after construction, and GetList walks the static table and returns
 * the matches in table order.
 */
using System.Collections.Generic;

namespace NetShopEngine
{
    /// <summary>
    /// 上传到网店的数据操作（sys_uploadTaskDetail 的 dataOperateCode、dataOperateValue、operateName）
    /// </summary>
    public class DataOpeType
    {
        public DataOpeType(ContentTypeEnum contentType, OpeTypeEnum opeType, string code, string value, string name)
        {
            this.ContentType = contentType;
            this.OpeType = opeType;
            this.Code = code;
            this.Value = value;
            this.Name = name;
        }

        public ContentTypeEnum ContentType { get; private set; }

        public OpeTypeEnum OpeType { get; private set; }

        /// <summary>
        /// 操作代码
        /// </summary>
        public string Code { get; private set; }

        /// <summary>
        /// 操作值
        /// </summary>
        public string Value { get; private set; }

        /// <summary>
        /// 操作名称
        /// </summary>
        public string Name { get; private set; }
    }

    /// <summary>
    /// 取某类内容某种操作的数据操作列表
    /// </summary>
    public static class DataOpeTypeGetter
    {
        /// <summary>
        /// The order of this table is the order GetList returns. For example, 商品 with 修改 gives
        /// product_update then product_delist, and 订单 with 卖家上架 gives an empty list.
        /// </summary>
        private static readonly IList<DataOpeType> all = new List<DataOpeType>
        {
            new DataOpeType(ContentTypeEnum.订单, OpeTypeEnum.修改, "order_consign", "1", "发货"),
            new DataOpeType(ContentTypeEnum.商品, OpeTypeEnum.修改, "product_update", "1", "编辑"),
            new DataOpeType(ContentTypeEnum.商品, OpeTypeEnum.修改, "product_delist", "2", "下架")
        };

        public static IList<DataOpeType> GetList(ContentTypeEnum contentType, OpeTypeEnum opeType)
        {
            // A new list is built on each call, so a caller that changes it leaves the static
            // table untouched.
            IList<DataOpeType> list = new List<DataOpeType>();
            foreach (DataOpeType type in all)
            {
                if (type.ContentType == contentType && type.OpeType == opeType)
                {
                    list.Add(type);
                }
            }
            return list;
        }
    }
}
