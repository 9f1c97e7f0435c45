namespace NetShop.Client.DTO
{
    /// <summary>
    /// 发货单打印设置
    /// </summary>
    public class LogisiticsBillPrintSettingDTO
    {
        /// <summary>
        /// 纸张（A4、A5）
        /// </summary>
        public string paperSize { get; set; }

        /// <summary>
        /// 打印份数
        /// </summary>
        public string printCopies { get; set; }

        /// <summary>
        /// 每张纸打一份（"1"）还是多份（"0"）
        /// </summary>
        public string copiesPerPerper { get; set; }

        /// <summary>
        /// 显示每联的标题
        /// </summary>
        public bool showCopyTitle { get; set; }

        /// <summary>
        /// 第一联标题
        /// </summary>
        public string copyTitle1 { get; set; }

        /// <summary>
        /// 第二联标题
        /// </summary>
        public string copyTitle2 { get; set; }

        /// <summary>
        /// 第三联标题
        /// </summary>
        public string copyTitle3 { get; set; }

        /// <summary>
        /// 第四联标题
        /// </summary>
        public string copyTitle4 { get; set; }

        /// <summary>
        /// 显示标题
        /// </summary>
        public bool showTitle { get; set; }

        /// <summary>
        /// 标题内容
        /// </summary>
        public string titlecCntent { get; set; }

        /// <summary>
        /// 标题字号
        /// </summary>
        public string titleSize { get; set; }

        /// <summary>
        /// 内容字号
        /// </summary>
        public string contentSize { get; set; }

        /// <summary>
        /// 显示页码
        /// </summary>
        public bool showPage { get; set; }

        /// <summary>
        /// 显示备注
        /// </summary>
        public bool showMemo { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string memo { get; set; }
    }
}
