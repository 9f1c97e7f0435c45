/*
 * Two marker attributes with no members, which may be applied only to fields such as enum members.
 */
using System;

namespace NetShop.Stock.Common
{
    // 标记操作枚举成员的描述与备注
    [AttributeUsage(AttributeTargets.Field)]
    public class OptDescriptionAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class OptRemarkAttribute : Attribute
    {
    }
}
