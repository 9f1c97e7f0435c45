/*
 * Records user operations as rows in the kc_log table, each tagged with a function category and an
 * action. Every public SaveLog overload takes one action enum plus a source code string. It
 * converts the matching LogFunctionOptEnum member and the given action to integers, looks up
 * display text for each through a switch helper, and passes all five values to InsertLog.
 * InsertLog adds the current login user's name and the local time and inserts the row. Exceptions
 * raised while building or inserting the row are caught, written to Log and returned as the
 * message, so null means success. Action values without a case in their helper are still logged,
 * with a null operateName.
 */
using System;
using DataUtil;
using CommonUtil;
using NetShop.OperateUtil;

namespace NetShop.Stock.Common
{
	/// <summary>
	/// 操作日志
	/// </summary>
	public class LogOperation
	{
		
		#region 公共方法
		/// <summary>
		/// 货品移仓操作
		/// </summary>
		/// <param name="adjustItemEnum"></param>
		/// <returns></returns>
		public static string SaveLog(AdjustItemOptEnum adjustItemEnum,string sourceCode)
		{
			// Pairs the AdjustItem function with the given action. For AdjustItemIn the row gets
			// functionName 货品移仓, operateName 入库, and the underlying integer values of both enum
			// members. Every overload below repeats this pattern, differing only in the function
			// member and the name helper it uses.
			string res = InsertLog(Convert.ToInt32(LogFunctionOptEnum.AdjustItem),GetLogFunctionName(LogFunctionOptEnum.AdjustItem),Convert.ToInt32(adjustItemEnum),GetAdjustItemName(adjustItemEnum),sourceCode);
			return res ;
		}

		/// <summary>
		/// 基本资料操作
		/// </summary>
		/// <param name="baseInfoEnum"></param>
		/// <returns></returns>
		public static string SaveLog(BaseInfoOptEnum baseInfoEnum,string sourceCode)
		{
			// The action text comes from GetBaseInfoName, so a BaseInfoOptEnum value outside its
			// three cases is still inserted, with a null operateName.
			string res = InsertLog(Convert.ToInt32(LogFunctionOptEnum.BaseInfo),GetLogFunctionName(LogFunctionOptEnum.BaseInfo),Convert.ToInt32(baseInfoEnum),GetBaseInfoName(baseInfoEnum),sourceCode);
			return res ;
		}

		/// <summary>
		/// 品牌操作
		/// </summary>
		/// <param name="brandOptEnum"></param>
		/// <returns></returns>
		public static string SaveLog(BrandOptEnum brandOptEnum,string sourceCode)
		{
			// BrandAdjustOrder is logged as 更改顺序. The stored operateType is the member's
			// underlying enum value, not its position in the helper's switch.
			string res = InsertLog(Convert.ToInt32(LogFunctionOptEnum.Brand),GetLogFunctionName(LogFunctionOptEnum.Brand),Convert.ToInt32(brandOptEnum),GetBrandName(brandOptEnum),sourceCode);
			return res ;
		}

		/// <summary>
		/// 编码规则制度
		/// </summary>
		/// <returns></returns>
		public static string SaveLog(CodeRuleSetOptEnum codeRuleEnum,string sourceCode)
		{
			// CodeRule rows carry functionName 编码设置. The name helper knows only CodeRuleSetEdit,
			// so that is the one action that gets a non-null operateName.
			string res = InsertLog(Convert.ToInt32(LogFunctionOptEnum.CodeRule),GetLogFunctionName(LogFunctionOptEnum.CodeRule),Convert.ToInt32(codeRuleEnum),GetCodeRuleName(codeRuleEnum),sourceCode);
			return res ;
		}

		/// <summary>
		/// 编码规则操作的枚举名称
		/// </summary>
		/// <param name="codeRuleEnum"></param>
		/// <returns></returns>
		private static string GetCodeRuleName(CodeRuleSetOptEnum codeRuleEnum)
		{
			// Only the edit action is mapped; every other CodeRuleSetOptEnum value falls to
			// default and yields null.
			switch(codeRuleEnum)
			{
				case CodeRuleSetOptEnum.CodeRuleSetEdit:
					return "编辑";
				default:
					return null;
			}
		}

		/// <summary>
		/// 客户操作
		/// </summary>
		/// <param name="customerEnum"></param>
		/// <param name="sourceCode"></param>
		/// <returns></returns>
		public static string SaveLog(CustomerOptEnum customerEnum,string sourceCode)
		{
			// Customer actions are recorded under 会员管理, and sourceCode is passed through unchanged
			// into the sourceCode column.
			string res = InsertLog(Convert.ToInt32(LogFunctionOptEnum.Customer),GetLogFunctionName(LogFunctionOptEnum.Customer),Convert.ToInt32(customerEnum),GetCustomerName(customerEnum),sourceCode);
			return res ;
		}

		/// <summary>
		/// 客户操作的枚举名称
		/// </summary>
		/// <param name="customerEnum"></param>
		/// <returns></returns>
		private static string GetCustomerName(CustomerOptEnum customerEnum)
		{
			// Besides create, edit and delete, customers have separate note-add and note-delete
			// actions (添加便签, 删除便签), each with its own text.
			switch(customerEnum)
			{
				case CustomerOptEnum.CustomerAdd:
					return "创建";
				case CustomerOptEnum.CustomerAddTip:
					return "添加便签";
				case CustomerOptEnum.CustomerDelTip:
					return "删除便签";
				case CustomerOptEnum.CustomerDel:
					return "删除";
				case CustomerOptEnum.CustomerEdit:
					return "编辑";
				default:
					return null;
			}
		}

		/// <summary>
		/// 用户操作
		/// </summary>
		/// <param name="employeeEnum"></param>
		/// <param name="sourceCode"></param>
		/// <returns></returns>
		public static string SaveLog(EmployeeOptEnum employeeEnum,string sourceCode)
		{
			// Employee rows go under 员工管理. Role changes made to an employee use this same overload
			// and are told apart only by operateType and operateName.
			string res = InsertLog(Convert.ToInt32(LogFunctionOptEnum.Employee),GetLogFunctionName(LogFunctionOptEnum.Employee),Convert.ToInt32(employeeEnum),GetEmployeeName(employeeEnum),sourceCode);
			return res ;
		}

		/// <summary>
		/// 用户操作的枚举名称
		/// </summary>
		/// <param name="employeeEnum"></param>
		/// <returns></returns>
		private static string GetEmployeeName(EmployeeOptEnum employeeEnum)
		{
			// EmployeeUpdataRole and EmployeeDelRole map to different texts, so changing a role
			// and removing a role stay separable in the log text as well as by number.
			switch(employeeEnum)
			{
				case EmployeeOptEnum.EmployeeAdd:
					return "创建";
				case EmployeeOptEnum.EmployeeDel:
					return "删除";
				case EmployeeOptEnum.EmployeeEdit:
					return "编辑";
				case EmployeeOptEnum.EmployeeUpdataRole:
					return "角色变更";
				case EmployeeOptEnum.EmployeeDelRole:
					return "删除员工角色";
				default:
					return null;
			}
		}

		/// <summary>
		/// 货品资料操作
		/// </summary>
		/// <param name="itemInfoEnum"></param>
		/// <returns></returns>
		public static string SaveLog(ItemInfoOptEnum  itemInfoEnum,string sourceCode)
		{
			// For example, SaveLog(ItemInfoOptEnum.StockSynch, code) writes functionName 货品资料 and
			// operateName 库存同步, together with the integer values of ItemInfo and StockSynch.
			string res = InsertLog(Convert.ToInt32(LogFunctionOptEnum.ItemInfo),GetLogFunctionName(LogFunctionOptEnum.ItemInfo),Convert.ToInt32(itemInfoEnum),GetItemInfoName(itemInfoEnum),sourceCode);
			return res ;
		}

		/// <summary>
		/// 货品资料操作的枚举名称
		/// </summary>
		/// <param name="itemInfoEnum"></param>
		/// <returns></returns>
		private static string GetItemInfoName(ItemInfoOptEnum itemInfoEnum)
		{
			// Add, Del and Edit reuse the same 创建, 删除 and 编辑 texts as many other categories, so
			// functionType is needed to tell which kind of record changed.
			switch(itemInfoEnum)
			{
				case ItemInfoOptEnum.ItemInfoAdd:
					return "创建";
				case ItemInfoOptEnum.ItemInfoDel:
					return "删除";
				case ItemInfoOptEnum.ItemInfoEdit:
					return "编辑";
				case ItemInfoOptEnum.ItemInfoValid:
					return "启动";
				case ItemInfoOptEnum.ItemInfoInvalid:
					return "停用";
				case ItemInfoOptEnum.StockSynch:
					return "库存同步";
				default:
					return null;
			}
		}

		/// <summary>
		/// 货品与库位的关系操作
		/// </summary>
		/// <param name="itemLocationEnum"></param>
		/// <returns></returns>
		public static string SaveLog(ItemLocationOptEnum itemLocationEnum,string sourceCode)
		{
			// Links between items and storage locations are logged under 货品库位关系, with the action
			// phrase from GetItemLocationName.
			string res = InsertLog(Convert.ToInt32(LogFunctionOptEnum.ItemLocation),GetLogFunctionName(LogFunctionOptEnum.ItemLocation),Convert.ToInt32(itemLocationEnum),GetItemLocationName(itemLocationEnum),sourceCode);
			return res ;
		}

		/// <summary>
		/// 获取货品与库位的关系操作
		/// </summary>
		/// <param name="itemLocationEnum"></param>
		/// <returns></returns>
		private static string GetItemLocationName(ItemLocationOptEnum itemLocationEnum)
		{
			// Both members map to full phrases rather than the short verbs used by most other
			// helpers; any other value yields null.
			switch(itemLocationEnum)
			{
				case ItemLocationOptEnum.itemLocationAppoint:
					return "指定货品存放库位";
				case ItemLocationOptEnum.itemLocationDel:
					return "移除货品存放库位";
				default:
					return null;
			}
		}

		/// <summary>
		/// 货品分类操作
		/// </summary>
		/// <param name="itemSortEnum"></param>
		/// <returns></returns>
		public static string SaveLog(ItemSortOptEnum itemSortEnum,string sourceCode)
		{
			// Item category actions are logged under 货品分类.
			string res = InsertLog(Convert.ToInt32(LogFunctionOptEnum.ItemSort),GetLogFunctionName(LogFunctionOptEnum.ItemSort),Convert.ToInt32(itemSortEnum),GetItemSortName(itemSortEnum),sourceCode);
			return res ;
		}

		/// <summary>
		/// 货品分类操作的枚举名称
		/// </summary>
		/// <param name="itemSortEnum"></param>
		/// <returns></returns>
		private static string GetItemSortName(ItemSortOptEnum itemSortEnum)
		{
			// ItemSortAdjustOrder produces the same 更改顺序 text as the brand reorder action; only
			// the functionType column keeps the two apart.
			switch(itemSortEnum)
			{
				case ItemSortOptEnum.ItemSortAdd:
					return "创建";
				case ItemSortOptEnum.ItemSortDel:
					return "删除";
				case ItemSortOptEnum.ItemSortEdit:
					return "编辑";
				case ItemSortOptEnum.ItemSortAdjustOrder:
					return "更改顺序";
				default:
					return null;
			}
		}


		/// <summary>
		/// 查看订单
		/// </summary>
		/// <param name="lookOrderEnum"></param>
		/// <param name="sourceCode"></param>
		/// <returns></returns>
		public static string SaveLog(LookOrderOptEnum lookOrderEnum,string sourceCode)
		{
			// Order viewing is logged under 查看订单; GetLookOrderName recognises a single action.
			string res = InsertLog(Convert.ToInt32(LogFunctionOptEnum.LookOrder),GetLogFunctionName(LogFunctionOptEnum.LookOrder),Convert.ToInt32(lookOrderEnum),GetLookOrderName(lookOrderEnum),sourceCode);
			return res ;
		}
		/// <summary>
		/// Maps LookOrderDownOrder to 订单下载 and returns null for any other LookOrderOptEnum value.
		/// </summary>
		private static string GetLookOrderName(LookOrderOptEnum lookOrderEnum)
		{
			switch(lookOrderEnum)
			{
				case LookOrderOptEnum.LookOrderDownOrder:
					return "订单下载";
				default:
					return null;
			}
		}

		/// <summary>
		/// 初始化原始库存
		/// </summary>
		/// <param name="stockInitEnum"></param>
		/// <param name="sourceCode"></param>
		/// <returns></returns>
		public static string SaveLog(StockInitEnum stockInitEnum,string sourceCode)
		{
			// Stock initialisation takes a StockInitEnum rather than an ...OptEnum type, but
			// follows the same flow into InsertLog, with functionName 初始化原始库存.
			string res = InsertLog(Convert.ToInt32(LogFunctionOptEnum.StockInit),GetLogFunctionName(LogFunctionOptEnum.StockInit),Convert.ToInt32(stockInitEnum),GetLookStockInitName(stockInitEnum),sourceCode);
			return res ;
		}
		/// <summary>
		/// Maps StockInit to 库存初始化 and any other StockInitEnum value to null.
		/// </summary>
		private static string GetLookStockInitName(StockInitEnum stockInitEnum)
		{
			switch(stockInitEnum)
			{
				case StockInitEnum.StockInit:
					return "库存初始化";
				default:
					return null;
			}
		}
		
		/// <summary>
		/// 供应商操作
		/// </summary>
		/// <param name="providerInfoEnum"></param>
		/// <returns></returns>
		public static string SaveLog(ProviderInfoOptEnum providerInfoEnum,string sourceCode)
		{
			// Supplier records are logged under 供应商资料 with create, delete or edit as the action.
			string res = InsertLog(Convert.ToInt32(LogFunctionOptEnum.ProviderInfo),GetLogFunctionName(LogFunctionOptEnum.ProviderInfo),Convert.ToInt32(providerInfoEnum),GetProviderInfoName(providerInfoEnum),sourceCode);
			return res ;
		}

		/// <summary>
		/// 供应商操作的枚举名称
		/// </summary>
		/// <param name="providerInfoEnum"></param>
		/// <returns></returns>
		private static string GetProviderInfoName(ProviderInfoOptEnum providerInfoEnum)
		{
			switch(providerInfoEnum)
			{
				case ProviderInfoOptEnum.ProviderInfoAdd:
					return "创建";
				case ProviderInfoOptEnum.ProviderInfoDel:
					return "删除";
				case ProviderInfoOptEnum.ProviderInfoEdit:
					return "编辑";
				default:
					return null;
			}
		}

		/// <summary>
		/// 采购单操作
		/// </summary>
		/// <param name="purchaseEnum"></param>
		/// <returns></returns>
		public static string SaveLog(PurchaseOptEnum purchaseEnum,string sourceCode)
		{
			// Purchase orders have the largest action set in this class, eight members including
			// merge and print, all filed under functionName 采购单.
			string res = InsertLog(Convert.ToInt32(LogFunctionOptEnum.Purchase),GetLogFunctionName(LogFunctionOptEnum.Purchase),Convert.ToInt32(purchaseEnum),GetPurchaseName(purchaseEnum),sourceCode);
			return res ;
		}

		/// <summary>
		/// 采购单操作的枚举名称
		/// </summary>
		/// <param name="purchaseEnum"></param>
		/// <returns></returns>
		private static string GetPurchaseName(PurchaseOptEnum purchaseEnum)
		{
			// PurchaseCancel and PurchaseCancelCheck map to different texts, 作废 and 反审核, so the
			// two are logged distinctly even though their names differ only by a suffix.
			switch(purchaseEnum)
			{
				case PurchaseOptEnum.PurchaseAdd:
					return "创建";
				case PurchaseOptEnum.PurchaseCancel:
					return "作废";
				case PurchaseOptEnum.PurchaseCancelCheck:
					return "反审核";
				case PurchaseOptEnum.PurchaseCheck:
					return "审核";
				case PurchaseOptEnum.PurchaseDel:
					return "删除";
				case PurchaseOptEnum.PurchaseEdit:
					return "编辑";
				case PurchaseOptEnum.PurchaseMerge:
					return "合并";
				case PurchaseOptEnum.PurchasePrint:
					return "打印";
				default:
					return null;
			}
		}

		/// <summary>
		/// 采购入库单操作
		/// </summary>
		/// <param name="purchaseCheckInEnum"></param>
		/// <returns></returns>
		public static string SaveLog(PurchaseCheckInOptEnum purchaseCheckInEnum,string sourceCode)
		{
			// Purchase check-in documents go under 采购入库单. This action enum has the same seven-case
			// layout as the purchase check-out, sale check-in and sale check-out enums.
			string res = InsertLog(Convert.ToInt32(LogFunctionOptEnum.PurchaseCheckIn),GetLogFunctionName(LogFunctionOptEnum.PurchaseCheckIn),Convert.ToInt32(purchaseCheckInEnum),GetPurchaseCheckInName(purchaseCheckInEnum),sourceCode);
			return res ;
		}

		/// <summary>
		/// 采购入库单操作的枚举名称
		/// </summary>
		/// <param name="purchaseCheckInEnum"></param>
		/// <returns></returns>
		private static string GetPurchaseCheckInName(PurchaseCheckInOptEnum purchaseCheckInEnum)
		{
			// Members of this enum begin with a lower-case letter. Each of the seven is mapped,
			// and any other value gives null.
			switch(purchaseCheckInEnum)
			{
				case PurchaseCheckInOptEnum.purchaseCheckInAdd:
					return "创建";
				case PurchaseCheckInOptEnum.purchaseCheckInCancel:
					return "作废";
				case PurchaseCheckInOptEnum.purchaseCheckInCancelCheck:
					return "反审核";
				case PurchaseCheckInOptEnum.purchaseCheckInCheck:
					return "审核";
				case PurchaseCheckInOptEnum.purchaseCheckInDel:
					return "删除";
				case PurchaseCheckInOptEnum.purchaseCheckInEdit:
					return "编辑";
				case PurchaseCheckInOptEnum.purchaseCheckInPrint:
					return "打印";
				default:
					return null;
			}
		}

		/// <summary>
		/// 采购出库单操作
		/// </summary>
		/// <param name="purchaseCheckOutEnum"></param>
		/// <returns></returns>
		public static string SaveLog(PurchaseCheckOutOptEnum purchaseCheckOutEnum,string sourceCode)
		{
			// Purchase check-out rows use 采购出库单, a different functionType from check-in, even
			// though the action texts match one for one.
			string res = InsertLog(Convert.ToInt32(LogFunctionOptEnum.PurchaseCheckOut),GetLogFunctionName(LogFunctionOptEnum.PurchaseCheckOut),Convert.ToInt32(purchaseCheckOutEnum),GetPurchaseCheckOutName(purchaseCheckOutEnum),sourceCode);
			return res ;
		}

		/// <summary>
		/// 采购出库单操作的枚举名称
		/// </summary>
		/// <param name="purchaseCheckOutEnum"></param>
		/// <returns></returns>
		private static string GetPurchaseCheckOutName(PurchaseCheckOutOptEnum purchaseCheckOutEnum)
		{
			// Same seven texts as the check-in helper, keyed by the check-out members.
			switch(purchaseCheckOutEnum)
			{
				case PurchaseCheckOutOptEnum.purchaseCheckOutAdd:
					return "创建";
				case PurchaseCheckOutOptEnum.purchaseCheckOutCancel:
					return "作废";
				case PurchaseCheckOutOptEnum.purchaseCheckOutCancelCheck:
					return "反审核";
				case PurchaseCheckOutOptEnum.purchaseCheckOutCheck:
					return "审核";
				case PurchaseCheckOutOptEnum.purchaseCheckOutDel:
					return "删除";
				case PurchaseCheckOutOptEnum.purchaseCheckOutEdit:
					return "编辑";
				case PurchaseCheckOutOptEnum.purchaseCheckOutPrint:
					return "打印";
				default:
					return null;
			}
		}

		/// <summary>
		/// 角色操作
		/// </summary>
		/// <param name="roleEnum"></param>
		/// <returns></returns>
		public static string SaveLog(RoleOptEnum roleEnum,string sourceCode)
		{
			// Role definitions are logged under 角色. This is separate from role changes on an
			// employee, which go through the EmployeeOptEnum overload.
			string res = InsertLog(Convert.ToInt32(LogFunctionOptEnum.Role),GetLogFunctionName(LogFunctionOptEnum.Role),Convert.ToInt32(roleEnum),GetRoleName(roleEnum),sourceCode);
			return res ;
		}

		/// <summary>
		/// 角色操作的枚举名称
		/// </summary>
		/// <param name="roleEnum"></param>
		/// <returns></returns>
		private static string GetRoleName(RoleOptEnum roleEnum)
		{
			// Covers create, delete and edit only; anything else yields null.
			switch(roleEnum)
			{
				case RoleOptEnum.RoleAdd:
					return "创建";
				case RoleOptEnum.RoleDel:
					return "删除";
				case RoleOptEnum.RoleEdit:
					return "编辑";
				default:
					return null;
			}
		}

		/// <summary>
		/// 退货入库单操作
		/// </summary>
		/// <param name="saleCheckInEnum"></param>
		/// <returns></returns>
		public static string SaveLog(SaleCheckInOptEnum saleCheckInEnum,string sourceCode)
		{
			// SaleCheckInOptEnum actions are filed under the function text 退货入库.
			string res = InsertLog(Convert.ToInt32(LogFunctionOptEnum.SaleCheckIn),GetLogFunctionName(LogFunctionOptEnum.SaleCheckIn),Convert.ToInt32(saleCheckInEnum),GetSaleCheckInName(saleCheckInEnum),sourceCode);
			return res ;
		}

		/// <summary>
		/// 退货入库单操作的枚举名称
		/// </summary>
		/// <param name="saleCheckInEnum"></param>
		/// <returns></returns>
		private static string GetSaleCheckInName(SaleCheckInOptEnum saleCheckInEnum)
		{
			// Uses the same seven-action mapping as the purchase document helpers, with members
			// that start with a lower-case letter.
			switch(saleCheckInEnum)
			{
				case SaleCheckInOptEnum.saleCheckInAdd:
					return "创建";
				case SaleCheckInOptEnum.saleCheckInCancel:
					return "作废";
				case SaleCheckInOptEnum.saleCheckInCancelCheck:
					return "反审核";
				case SaleCheckInOptEnum.saleCheckInCheck:
					return "审核";
				case SaleCheckInOptEnum.saleCheckInDel:
					return "删除";
				case SaleCheckInOptEnum.saleCheckInEdit:
					return "编辑";
				case SaleCheckInOptEnum.saleCheckInPrint:
					return "打印";
				default:
					return null;
			}
		}

		/// <summary>
		/// 销售出库单操作
		/// </summary>
		/// <param name="saleCheckOutEnum"></param>
		/// <returns></returns>
		public static string SaveLog(SaleCheckOutOptEnum saleCheckOutEnum,string sourceCode)
		{
			// Sales check-out documents are logged under 销售出库单.
			string res = InsertLog(Convert.ToInt32(LogFunctionOptEnum.SaleCheckOut),GetLogFunctionName(LogFunctionOptEnum.SaleCheckOut),Convert.ToInt32(saleCheckOutEnum),GetSaleCheckOutName(saleCheckOutEnum),sourceCode);
			return res ;
		}

		/// <summary>
		/// 销售出库单操作的枚举名称
		/// </summary>
		/// <param name="saleCheckOutEnum"></param>
		/// <returns></returns>
		private static string GetSaleCheckOutName(SaleCheckOutOptEnum saleCheckOutEnum)
		{
			// Check and cancel-check map to 审核 and 反审核, and cancel maps to 作废, as for the other
			// stock documents.
			switch(saleCheckOutEnum)
			{
				case SaleCheckOutOptEnum.saleCheckOutAdd:
					return "创建";
				case SaleCheckOutOptEnum.saleCheckOutCancel:
					return "作废";
				case SaleCheckOutOptEnum.saleCheckOutCancelCheck:
					return "反审核";
				case SaleCheckOutOptEnum.saleCheckOutCheck:
					return "审核";
				case SaleCheckOutOptEnum.saleCheckOutDel:
					return "删除";
				case SaleCheckOutOptEnum.saleCheckOutEdit:
					return "编辑";
				case SaleCheckOutOptEnum.saleCheckOutPrint:
					return "打印";
				default:
					return null;
			}
		}

		/// <summary>
		/// 基本参数设置
		/// </summary>
		/// <param name="setBaseInfoEnum"></param>
		/// <param name="sourceCode"></param>
		/// <returns></returns>
		public static string SaveLog(SetBaseInfoOptEnum setBaseInfoEnum,string sourceCode)
		{
			// Base parameter settings have a single edit action, logged under 基本参数设置.
			string res = InsertLog(Convert.ToInt32(LogFunctionOptEnum.SetBaseInfo),GetLogFunctionName(LogFunctionOptEnum.SetBaseInfo),Convert.ToInt32(setBaseInfoEnum),GetSetBaseInfoName(setBaseInfoEnum),sourceCode);
			return res ;
		}

		/// <summary>
		/// 基本参数设置操作的枚举名称
		/// </summary>
		/// <param name="setBaseInfoEnum"></param>
		/// <returns></returns>
		private static string GetSetBaseInfoName(SetBaseInfoOptEnum setBaseInfoEnum)
		{
			switch(setBaseInfoEnum)
			{
				case SetBaseInfoOptEnum.SetBaseInfoEdit:
					return "编辑";
				default:
					return null;
			}
		}

		/// <summary>
		/// 商品操作
		/// </summary>
		/// <param name="shopItemEnum"></param>
		/// <returns></returns>
		public static string SaveLog(ShopItemOptEnum shopItemEnum,string sourceCode)
		{
			// Shop item actions go under 网店商品. The only named action, ShopItemUpdata, is logged as
			// 修改商品关联货品.
			string res = InsertLog(Convert.ToInt32(LogFunctionOptEnum.ShopItem),GetLogFunctionName(LogFunctionOptEnum.ShopItem),Convert.ToInt32(shopItemEnum),GetShopItemName(shopItemEnum),sourceCode);
			return res ;
		}

		/// <summary>
		/// 商品操作的枚举名称
		/// </summary>
		/// <param name="shopItemEnum"></param>
		/// <returns></returns>
		private static string GetShopItemName(ShopItemOptEnum shopItemEnum)
		{
			switch(shopItemEnum)
			{
				case ShopItemOptEnum.ShopItemUpdata:
					return "修改商品关联货品";
				default:
					return null;
			}
		}

		/// <summary>
		/// 规格操作
		/// </summary>
		/// <param name="skuEnum"></param>
		/// <returns></returns>
		public static string SaveLog(SkuOptEnum skuEnum,string sourceCode)
		{
			// Sku actions are logged under 规格 with create, delete or edit text.
			string res = InsertLog(Convert.ToInt32(LogFunctionOptEnum.Sku),GetLogFunctionName(LogFunctionOptEnum.Sku),Convert.ToInt32(skuEnum),GetSkuName(skuEnum),sourceCode);
			return res ;
		}

		/// <summary>
		/// 规格操作的枚举名称
		/// </summary>
		/// <param name="skuEnum"></param>
		/// <returns></returns>
		private static string GetSkuName(SkuOptEnum skuEnum)
		{
			switch(skuEnum)
			{
				case SkuOptEnum.SkuAdd:
					return "创建";
				case SkuOptEnum.SkuDel:
					return "删除";
				case SkuOptEnum.SkuEdit:
					return "编辑";
				default:
					return null;
			}
		}

		/// <summary>
		/// 库位操作
		/// </summary>
		/// <param name="stockLocationEnum"></param>
		/// <returns></returns>
		public static string SaveLog(StockLocationOptEnum stockLocationEnum,string sourceCode)
		{
			// Stock location actions are logged under 库位. This is a separate function from the
			// item-location link actions, which use 货品库位关系.
			string res = InsertLog(Convert.ToInt32(LogFunctionOptEnum.StockLocation),GetLogFunctionName(LogFunctionOptEnum.StockLocation),Convert.ToInt32(stockLocationEnum),GetStockLocationName(stockLocationEnum),sourceCode);
			return res ;
		}

		/// <summary>
		/// 库位操作的枚举名称
		/// </summary>
		/// <param name="stockLocationEnum"></param>
		/// <returns></returns>
		private static string GetStockLocationName(StockLocationOptEnum stockLocationEnum)
		{
			switch(stockLocationEnum)
			{
				case StockLocationOptEnum.StockLocationAdd:
					return "创建";
				case StockLocationOptEnum.StockLocationDel:
					return "删除";
				case StockLocationOptEnum.StockLocationEdit:
					return "编辑";
				default:
					return null;
			}
		}

		/// <summary>
		/// 盘点单操作
		/// </summary>
		/// <param name="stocktakeEnum"></param>
		/// <returns></returns>
		public static string SaveLog(StocktakeOptEnum stocktakeEnum,string sourceCode)
		{
			// Stocktake actions are logged under 库位盘点. The helper names five actions and has no
			// cancel or cancel-check case.
			string res = InsertLog(Convert.ToInt32(LogFunctionOptEnum.Stocktake),GetLogFunctionName(LogFunctionOptEnum.Stocktake),Convert.ToInt32(stocktakeEnum),GetStocktakeName(stocktakeEnum),sourceCode);
			return res ;
		}

		/// <summary>
		/// 盘点单操作的枚举名称
		/// </summary>
		/// <param name="stocktakeEnum"></param>
		/// <returns></returns>
		private static string GetStocktakeName(StocktakeOptEnum stocktakeEnum)
		{
			// StocktakeCheck maps to 审核 and StocktakePrint to 打印; other values yield null.
			switch(stocktakeEnum)
			{
				case StocktakeOptEnum.StocktakeAdd:
					return "创建";
				case StocktakeOptEnum.StocktakeCheck:
					return "审核";
				case StocktakeOptEnum.StocktakeDel:
					return "删除";
				case StocktakeOptEnum.StocktakeEdit:
					return "编辑";
				case StocktakeOptEnum.StocktakePrint:
					return "打印";
				default:
					return null;
			}
		}

		/// <summary>
		/// 仓库操作
		/// </summary>
		/// <param name="warehouseEnum"></param>
		/// <returns></returns>
		public static string SaveLog(WarehouseOptEnum warehouseEnum,string sourceCode)
		{
			// Warehouse actions use 仓库, while warehouse categories use the separate overload below
			// with 仓库类别.
			string res = InsertLog(Convert.ToInt32(LogFunctionOptEnum.Warehouse),GetLogFunctionName(LogFunctionOptEnum.Warehouse),Convert.ToInt32(warehouseEnum),GetWarehouseName(warehouseEnum),sourceCode);
			return res ;
		}

		/// <summary>
		/// 仓库操作的枚举名称
		/// </summary>
		/// <param name="warehouseEnum"></param>
		/// <returns></returns>
		private static string GetWarehouseName(WarehouseOptEnum warehouseEnum)
		{
			switch(warehouseEnum)
			{
				case WarehouseOptEnum.WarehouseAdd:
					return "创建";
				case WarehouseOptEnum.WarehouseDel:
					return "删除";
				case WarehouseOptEnum.WarehouseEdit:
					return "编辑";
				default:
					return null;
			}
		}

		/// <summary>
		/// 仓库类别操作
		/// </summary>
		/// <param name="warehouseTypeEnum"></param>
		/// <returns></returns>
		public static string SaveLog(WarehouseTypeOptEnum warehouseTypeEnum,string sourceCode)
		{
			// Warehouse category actions are logged under 仓库类别 with create, delete or edit text.
			string res = InsertLog(Convert.ToInt32(LogFunctionOptEnum.WarehouseType),GetLogFunctionName(LogFunctionOptEnum.WarehouseType),Convert.ToInt32(warehouseTypeEnum),GetWarehouseTypeName(warehouseTypeEnum),sourceCode);
			return res ;
		}

		/// <summary>
		/// 仓库类别操作的枚举名称
		/// </summary>
		/// <param name="warehouseTypeEnum"></param>
		/// <returns></returns>
		private static string GetWarehouseTypeName(WarehouseTypeOptEnum warehouseTypeEnum)
		{
			switch(warehouseTypeEnum)
			{
				case WarehouseTypeOptEnum.WarehouseTypeAdd:
					return "创建";
				case WarehouseTypeOptEnum.WarehouseTypeDel:
					return "删除";
				case WarehouseTypeOptEnum.WarehouseTypeEdit:
					return "编辑";
				default:
					return null;
			}
		}

		/// <summary>
		/// 品牌操作的枚举名称
		/// </summary>
		/// <param name="brandEnum"></param>
		/// <returns></returns>
		private static string GetBrandName(BrandOptEnum brandEnum)
		{
			// Private and called only from SaveLog(BrandOptEnum, ...), even though it sits after
			// the other helpers.
			switch(brandEnum)
			{
				case BrandOptEnum.BrandAdd:
					return "创建";
				case BrandOptEnum.BrandDel:
					return "删除";
				case BrandOptEnum.BrandEdit:
					return "编辑";
				case BrandOptEnum.BrandAdjustOrder:
					return "更改顺序";
				default:
					return null;
			}
		}

		/// <summary>
		/// 根据基本资料操作枚举获得相应的名称
		/// </summary>
		/// <param name="baseInfoEnum"></param>
		/// <returns></returns>
		private static string GetBaseInfoName(BaseInfoOptEnum baseInfoEnum)
		{
			// Called only by the BaseInfo overload. Each case returns directly, so the order of
			// the cases has no effect on the result.
			switch(baseInfoEnum)
			{
				case BaseInfoOptEnum.BaseInfoAdd:
					return "创建";
				case BaseInfoOptEnum.BaseInfoEdit:
					return "编辑";
				case BaseInfoOptEnum.BaseInfoDel:
					return "删除";
				default:
					return null;
			}
		}

		/// <summary>
		/// 根据货品移仓操作枚举获得相应的名称
		/// </summary>
		/// <param name="adjustItemEnum"></param>
		/// <returns></returns>
		public static string GetAdjustItemName(AdjustItemOptEnum adjustItemEnum)
		{
			// Public, unlike most name helpers here, so other code can get adjust-item action text
			// without writing a log row. AdjustItemOut maps to 发出 and AdjustItemIn to 入库.
			switch(adjustItemEnum)
			{
				case AdjustItemOptEnum.AdjustItemAdd:
					return "创建";
				case AdjustItemOptEnum.AdjustItemCheck:
					return "审核";
				case AdjustItemOptEnum.AdjustItemDel:
					return "删除";
				case AdjustItemOptEnum.AdjustItemEdit:
					return "编辑";
				case AdjustItemOptEnum.AdjustItemIn:
					return "入库";
				case AdjustItemOptEnum.AdjustItemOut:
					return "发出";
				case AdjustItemOptEnum.AdjustItemPrint:
					return "打印";
				default:
					return null;
			}
		}

		/// <summary>
		/// 根据操作的功能的枚举获取相应的名称
		/// </summary>
		/// <param name="logFunctionEnum"></param>
		/// <returns></returns>
		public static string GetLogFunctionName(LogFunctionOptEnum logFunctionEnum)
		{
			// Also public. It maps each of the 25 LogFunctionOptEnum members used by the SaveLog
			// overloads to the functionName text and returns null for any other value, so a new
			// category needs a case here as well as its own overload.
			switch(logFunctionEnum)
			{
				case LogFunctionOptEnum.AdjustItem:
					return "货品移仓";
				case LogFunctionOptEnum.BaseInfo:
					return "基本资料";
				case LogFunctionOptEnum.Brand:
					return "品牌管理";
				case LogFunctionOptEnum.CodeRule:
					return "编码设置";
				case LogFunctionOptEnum.Customer:
					return "会员管理";
				case LogFunctionOptEnum.Employee:
					return "员工管理";
				case LogFunctionOptEnum.ItemInfo:
					return "货品资料";
				case LogFunctionOptEnum.ItemLocation:
					return "货品库位关系";
				case LogFunctionOptEnum.ItemSort:
					return "货品分类";
				case LogFunctionOptEnum.LookOrder:
					return"查看订单";
				case LogFunctionOptEnum.ProviderInfo:
					return "供应商资料";
				case LogFunctionOptEnum.Purchase:
					return "采购单";
				case LogFunctionOptEnum.PurchaseCheckIn:
					return "采购入库单";
				case LogFunctionOptEnum.PurchaseCheckOut:
					return "采购出库单";
				case LogFunctionOptEnum.Role:
					return "角色";
				case LogFunctionOptEnum.SaleCheckIn:
					return "退货入库";
				case LogFunctionOptEnum.SaleCheckOut:
					return "销售出库单";
				case LogFunctionOptEnum.SetBaseInfo:
					return "基本参数设置";
				case LogFunctionOptEnum.ShopItem:
					return "网店商品";
				case LogFunctionOptEnum.Sku:
					return "规格";
				case LogFunctionOptEnum.StockLocation:
					return "库位";
				case LogFunctionOptEnum.Stocktake:
					return "库位盘点";
				case LogFunctionOptEnum.Warehouse:
					return "仓库";
				case LogFunctionOptEnum.WarehouseType:
					return "仓库类别";
				case LogFunctionOptEnum.StockInit:
					return "初始化原始库存";
				default:
					return null;
			}
		}

		/// <summary>
		/// 插入日志
		/// </summary>
		/// <param name="functionType"></param>
		/// <param name="functionName"></param>
		/// <param name="operateType"></param>
		/// <param name="operateName"></param>
		/// <param name="sourceCode"></param>
		/// <returns></returns>
		private static string InsertLog(int functionType,string functionName,int operateType,string operateName,string sourceCode )
		{
			// Reading the login user and the insert both run inside this try, so a failure reaches
			// the caller as a returned message rather than as an exception.
			try
			{
				// The entity is bound to the kc_log table by name; each indexer assignment below
				// sets one column, and the keys must match that table's column names.
				Entity entity =new Entity("kc_log");
				entity["functionType"]=functionType;
				entity["functionName"]=functionName;
				entity["operateType"]=operateType;
				entity["operateName"]=operateName;
				entity["sourceCode"]=sourceCode;
				// manipulaterId is written as 0, and the user is identified by name only, stored
				// in both manipulater and sszgUserName.
				entity["manipulaterId"]=0;
				entity["manipulater"]=LoginOnLine.CurLoginUser.UserName;
				entity["sszgUserName"]=LoginOnLine.CurLoginUser.UserName;
				entity["remark"]="";
				// DateTime.Now stamps the row with the local machine time.
				entity["modifyTime"]= DateTime.Now;
				// Insert is the only step that writes. If any assignment above throws, no row is
				// inserted and the catch below runs.
				entity.Insert();
			}
			catch(Exception ex)
			{
				// The message is both written to Log and returned, so a failure leaves a trace
				// even when the caller ignores the return value.
				Log.WriteLog(ex.Message);
				return ex.Message;
			}
			// Null signals success; callers check for a non-null string to detect a failed write.
			return null;
		}
		#endregion
	}
}
