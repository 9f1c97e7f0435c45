namespace NetShop.Common
{
    /// <summary>
    /// 主窗口页签中的用户控件：切换到该页签时刷新
    /// </summary>
    public interface ITabUCL
    {
        void RefreshTab();
    }
}
