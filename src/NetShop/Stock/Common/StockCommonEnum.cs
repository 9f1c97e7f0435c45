/*
 * Integer codes shared by the stock module: action sets for each kind of record (the *OptEnum
 * types), audit and order states, check-in and check-out kinds, and log categories. Callers pass
 * members into logging, as CustomerController does with CustomerOptEnum.CustomerDel, or use the
 * plain numbers that queries compare against. Members are declared out of numeric order, so only
 * the assigned values matter. Reordering lines is harmless, but renumbering changes every value
 * that callers compare or pass on.
 */
namespace NetShop.Stock.Common
{
    public enum AdjustItemOptEnum
    {
        AdjustItemAdd = 1,
        AdjustItemCheck = 4,
        AdjustItemDel = 3,
        AdjustItemEdit = 2,
        AdjustItemIn = 7,
        AdjustItemOut = 6,
        AdjustItemPrint = 5
    }

    /// <summary>
    /// Backed by short instead of int, so its values convert to short; Unit is its only member.
    /// </summary>
    public enum BaseInfoEnum : short
    {
        Unit = 1
    }

    public enum BaseInfoOptEnum
    {
        BaseInfoAdd = 1,
        BaseInfoDel = 3,
        BaseInfoEdit = 2
    }

    public enum BrandOptEnum
    {
        BrandAdd = 1,
        BrandAdjustOrder = 4,
        BrandDel = 3,
        BrandEdit = 2
    }

    /// <summary>
    /// UnCheck is 0, so default(CheckedState) and an unset field of this type read as UnCheck.
    /// </summary>
    public enum CheckedState
    {
        CancleCheck = 2,
        Checked = 1,
        UnCheck = 0
    }

    public enum CodeRuleSetOptEnum
    {
        CodeRuleSetEdit = 1
    }

    public enum CustomerOptEnum
    {
        CustomerAdd = 1,
        CustomerAddTip = 4,
        CustomerDel = 3,
        CustomerDelTip = 5,
        CustomerEdit = 2
    }

    public enum EmployeeOptEnum
    {
        EmployeeAdd = 1,
        EmployeeDel = 3,
        EmployeeDelRole = 5,
        EmployeeEdit = 2,
        EmployeeUpdataRole = 4
    }

    public enum ItemInfoOptEnum
    {
        ItemInfoAdd = 1,
        ItemInfoDel = 3,
        ItemInfoEdit = 2,
        ItemInfoInvalid = 4,
        ItemInfoValid = 5,
        StockSynch = 6
    }

    public enum ItemLocationOptEnum
    {
        itemLocationAppoint = 1,
        itemLocationDel = 2
    }

    public enum ItemSortOptEnum
    {
        ItemSortAdd = 1,
        ItemSortAdjustOrder = 4,
        ItemSortDel = 3,
        ItemSortEdit = 2
    }

    /// <summary>
    /// Values run from 1 to 25 with no gaps or repeats, some written in hex. For example,
    /// AdjustItem 0x17 is 23, ItemLocation 0x18 is 24 and StockInit 0x19 is 25. SaleCheckIn is
    /// plain 20, between SaleCheckOut 0x13 (19) and LookOrder 0x15 (21).
    /// </summary>
    public enum LogFunctionOptEnum
    {
        AdjustItem = 0x17,
        Brand = 3,
        BaseInfo = 13,
        CodeRule = 15,
        Customer = 7,
        Employee = 8,
        ItemInfo = 1,
        ItemLocation = 0x18,
        ItemSort = 2,
        LookOrder = 0x15,
        Purchase = 0x10,
        PurchaseCheckIn = 0x11,
        PurchaseCheckOut = 0x12,
        ProviderInfo = 6,
        Role = 9,
        SaleCheckIn = 20,
        SaleCheckOut = 0x13,
        SetBaseInfo = 14,
        ShopItem = 5,
        Sku = 4,
        StockInit = 0x19,
        StockLocation = 12,
        Stocktake = 0x16,
        Warehouse = 10,
        WarehouseType = 11
    }

    /// <summary>
    /// Each member keeps the same number as the like-named member of LogFunctionOptEnum (ItemInfo
    /// 1, ItemSort 2, Brand 3, Sku 4, ShopItem 5), so a value from one reads as the matching member
    /// of the other.
    /// </summary>
    public enum LogOperateTypeOptEnum
    {
        Brand = 3,
        ItemInfo = 1,
        ItemSort = 2,
        Sku = 4,
        ShopItem = 5
    }

    public enum LookOrderOptEnum
    {
        LookOrderDownOrder = 1
    }

    /// <summary>
    /// Numbering starts at 1, so the enum's default value 0 matches no named state.
    /// </summary>
    public enum OrderViewStateEnum
    {
        Finished = 3,
        InRefundment = 4,
        RefundmentSuccess = 5,
        WaitReceiving = 2,
        WaitSendGoods = 1
    }

    public enum ProviderInfoOptEnum
    {
        ProviderInfoAdd = 1,
        ProviderInfoDel = 3,
        ProviderInfoEdit = 2
    }

    /// <summary>
    /// The purchase and sale check-in and check-out action enums share one numbering, from Add 1
    /// through Cancel 7. PurchaseOptEnum instead puts Merge at 4 and shifts Check, Print,
    /// CancelCheck and Cancel up by one.
    /// </summary>
    public enum PurchaseCheckInOptEnum
    {
        purchaseCheckInAdd = 1,
        purchaseCheckInCancel = 7,
        purchaseCheckInCancelCheck = 6,
        purchaseCheckInCheck = 4,
        purchaseCheckInDel = 3,
        purchaseCheckInEdit = 2,
        purchaseCheckInPrint = 5
    }

    public enum PurchaseCheckOutOptEnum
    {
        purchaseCheckOutAdd = 1,
        purchaseCheckOutCancel = 7,
        purchaseCheckOutCancelCheck = 6,
        purchaseCheckOutCheck = 4,
        purchaseCheckOutDel = 3,
        purchaseCheckOutEdit = 2,
        purchaseCheckOutPrint = 5
    }

    /// <summary>
    /// PurchaseIn is 1 and PurchaseOut 2, the reverse of SaleCheckTypeEnum, where check-in is 2 and
    /// check-out is 1; values must not be swapped between the two.
    /// </summary>
    public enum PurchaseCheckTypeEnum
    {
        PurchaseIn = 1,
        PurchaseOut = 0x2
    }

    public enum PurchaseOptEnum
    {
        PurchaseAdd = 1,
        PurchaseCancel = 8,
        PurchaseCancelCheck = 7,
        PurchaseCheck = 5,
        PurchaseDel = 3,
        PurchaseEdit = 2,
        PurchaseMerge = 4,
        PurchasePrint = 6
    }

    /// <summary>
    /// Unaudited 0, Audited 1, Cancellation 2 is the same numbering as StockAdjustStateEnum and
    /// StocktakeStateEnum, and 0 is the default of each.
    /// </summary>
    public enum PurchaseStateEnum
    {
        Audited = 1,
        Cancellation = 2,
        Unaudited = 0
    }

    public enum RoleOptEnum
    {
        RoleAdd = 1,
        RoleDel = 3,
        RoleEdit = 2
    }

    public enum SaleCheckInOptEnum
    {
        saleCheckInAdd = 1,
        saleCheckInCancel = 7,
        saleCheckInCancelCheck = 6,
        saleCheckInCheck = 4,
        saleCheckInDel = 3,
        saleCheckInEdit = 2,
        saleCheckInPrint = 5
    }

    public enum SaleCheckOutOptEnum
    {
        saleCheckOutAdd = 1,
        saleCheckOutCancel = 7,
        saleCheckOutCancelCheck = 6,
        saleCheckOutCheck = 4,
        saleCheckOutDel = 3,
        saleCheckOutEdit = 2,
        saleCheckOutPrint = 5
    }

    /// <summary>
    /// CustomerController queries sale check-ins with 2 and check-outs with 1, matching these
    /// values.
    /// </summary>
    public enum SaleCheckTypeEnum
    {
        checkIn = 2,
        checkOut = 1
    }

    public enum SetBaseInfoOptEnum
    {
        SetBaseInfoEdit = 1
    }

    public enum ShopItemOptEnum
    {
        ShopItemUpdata = 1
    }

    public enum SkuOptEnum
    {
        SkuAdd = 1,
        SkuDel = 3,
        SkuEdit = 2
    }

    public enum StockAdjustStateEnum
    {
        Audited = 1,
        Cancellation = 2,
        Unaudited = 0
    }

    public enum StockInitEnum
    {
        StockInit = 1
    }

    public enum StockLocationOptEnum
    {
        StockLocationAdd = 1,
        StockLocationDel = 3,
        StockLocationEdit = 2
    }

    public enum StocktakeOptEnum
    {
        StocktakeAdd = 1,
        StocktakeCheck = 4,
        StocktakeDel = 3,
        StocktakeEdit = 2,
        StocktakePrint = 5
    }

    public enum StocktakeStateEnum
    {
        Audited = 1,
        Cancellation = 2,
        Unaudited = 0
    }

    public enum WarehouseOptEnum
    {
        WarehouseAdd = 1,
        WarehouseDel = 3,
        WarehouseEdit = 2
    }

    public enum WarehouseTypeOptEnum
    {
        WarehouseTypeAdd = 1,
        WarehouseTypeDel = 3,
        WarehouseTypeEdit = 2
    }
}
