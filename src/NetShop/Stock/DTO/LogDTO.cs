/*
 * Carries log search criteria: a time range as strings, function and operate type numbers, content
 * text and paging.
 */
namespace NetShop.Stock.DTO
{
    public class LogDTO
    {
        public string StarTime { get; set; }

        public string EndTime { get; set; }

        public int FunctionType { get; set; }

        public int OperateType { get; set; }

        public string Content { get; set; }

        public int Pageindex { get; set; }

        public int PageSize { get; set; }
    }
}
