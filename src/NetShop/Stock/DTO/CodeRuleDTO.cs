/*
 * Holds one code rule's settings and audit fields as plain properties with no logic; the int
 * fields ByDate and ByParent each sit beside their own size field.
 */
namespace NetShop.Stock.DTO
{
    using System;

    public class CodeRuleDTO
    {
        public int Id { get; set; }

        public int CodeType { get; set; }

        public string Name { get; set; }

        public string Prefix { get; set; }

        public int SuffixSize { get; set; }

        public int InitialValue { get; set; }

        public int ByDate { get; set; }

        public int ByDateSize { get; set; }

        public int ByParent { get; set; }

        public int ByParentSize { get; set; }

        public string SszgUserName { get; set; }

        public string Remark { get; set; }

        public DateTime ModifyTime { get; set; }
    }
}
