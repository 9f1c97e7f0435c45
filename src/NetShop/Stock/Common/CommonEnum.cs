namespace NetShop.Stock.Common
{
#if COMMON_ENUM_DUPLICATES // ItemSortOptEnum and CustomerOptEnum are built from StockCommonEnum.cs
    // 类别操作 表ItemSort
    public enum ItemSortOptEnum
    {
        /// <summary>
        /// Values are implicit, from 0 in declaration order, so add new members at the end to keep
        /// existing values. AddOrEditItemSortForm picks ItemSortAdd or ItemSortEdit when logging a
        /// save.
        /// </summary>
        [OptDescription]
        [OptRemark]
        ItemSortAdd,

        [OptDescription]
        [OptRemark]
        ItemSortEdit,

        [OptDescription]
        [OptRemark]
        ItemSortDel,
    }
#endif

    // 调拨单操作 表TransferOrder
    public enum TransferOrderOptEnum
    {
        [OptDescription]
        [OptRemark]
        TransferOrderAdd,

        [OptDescription]
        [OptRemark]
        TransferOrderEdit,

        [OptDescription]
        [OptRemark]
        TransferOrderDel,

        [OptDescription]
        [OptRemark]
        TransferOrderDraw,
    }

    // 盘点单操作 表CheckOrder
    public enum CheckOrderOptEnum
    {
        [OptDescription]
        [OptRemark]
        CheckOrderAdd,

        [OptDescription]
        [OptRemark]
        CheckOrderEdit,

        [OptDescription]
        [OptRemark]
        CheckOrderDel,

        [OptDescription]
        [OptRemark]
        CheckOrderDraw,
    }

    // 报损单操作 表WasteBookOrder
    public enum WasteBookOptEnum
    {
        [OptDescription]
        [OptRemark]
        WasteBookAdd,

        [OptDescription]
        [OptRemark]
        WasteBookEdit,

        [OptDescription]
        [OptRemark]
        WasteBookDel,

        [OptDescription]
        [OptRemark]
        WasteBookDraw,
    }


    // 收货技巧操作 表Technique
    public enum TechniqueOptEnum
    {
        [OptDescription]
        [OptRemark]
        TechniqueAdd,

        [OptDescription]
        [OptRemark]
        TechniqueEdit,

        [OptDescription]
        [OptRemark]
        TechniqueDel,
    }

    // 发货技巧操作 表Technique
    public enum TechniqueOpt2Enum
    {
        /// <summary>
        /// Member names match TechniqueOptEnum, so only the enum type separates shipping technique
        /// actions from receiving ones.
        /// </summary>
        [OptDescription]
        [OptRemark]
        TechniqueAdd,

        [OptDescription]
        [OptRemark]
        TechniqueEdit,

        [OptDescription]
        [OptRemark]
        TechniqueDel,
    }


#if COMMON_ENUM_DUPLICATES
    //顾客信息操作 表CustomerInfo
    public enum CustomerOptEnum
    {
        [OptDescription]
        [OptRemark]
        CustomerAdd,

        [OptDescription]
        [OptRemark]
        CustomerEdit,

        [OptDescription]
        [OptRemark]
        CustomerDel,

        /// <summary>
        /// AddCustomerMemoForm logs this with the new memo's id.
        /// </summary>
        [OptDescription]
        [OptRemark]
        CustomerAddTip,
    }
#endif
}
