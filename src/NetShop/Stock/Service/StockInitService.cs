/*
 * Loads per-SKU stock setup rows for the current login user and saves edited warehouse quantities
 * and reference prices. For each row, Save writes the warehouse-SKU quantities and shifts the
 * SKU's totals by that row's change. It also sums each SKU's change per item in a dictionary.
 * After the loop, it adds each item's summed change to kc_item2. Any exception stops the work, is
 * logged and is reported as false.
 */
using DataUtil;
using System;
using System.Data;
using System.Collections.Generic;
using NetShop.Stock.DTO;
using CommonUtil;
using NetShop.OperateUtil;

namespace NetShop.Stock.Service
{
    /// <summary>
    /// 库存初始化
    /// </summary>
    public class StockInitService : BaseService
    {
        /// <summary>
        /// 默认加载
        /// </summary>
        /// <param name="searchText"></param>
        /// <param name="wareHouseId"></param>
        /// <returns></returns>
        public DataTable StockInitList(string searchText, int wareHouseId)
        {
            // The warehouse condition sits in the LEFT JOIN's ON clause, so SKUs with no row in
            // that warehouse still appear with null nums. A wareHouseId of 0 or less joins rows
            // from every warehouse.
            string sql = "SELECT a.id, a.code, a.skuInfoName, a.itemId,a.otherPrice,a.lowestNums,a.highestNums,a.standardPurchasePrice,a.standardSalePrice,a.costPrice,a.virtureNums, b.name AS itemName, b.shortName, c.nums, c.availabeNums FROM kc_itemSku AS a INNER JOIN kc_item2 AS b ON a.itemId = b.id LEFT OUTER JOIN kc_warehouseItem AS c ON a.id = c.itemSkuId" + (wareHouseId > 0 ? " and c.warehouseId=" + wareHouseId : "") + " where b.del=0 and a.del =0 and b.sszgUserName ='" + LoginOnLine.CurLoginUser.UserName + "'";
            if (!string.IsNullOrEmpty(searchText))
            {
                // The escaped text is matched as a substring of the item name, pyszm or code.
                sql += " and (b.name like '%" + (DbUtil.OerateSpecialChar(searchText) + "%' or b.pyszm like '%" + (DbUtil.OerateSpecialChar(searchText) + "%' or b.code like '%" + DbUtil.OerateSpecialChar(searchText) + "%')"));

            }
            return DbUtil.FindDtBySql(sql);
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="warehouseItemDTOList"></param>
        /// <returns></returns>
        public bool Save(IList<WarehouseItemDTO> warehouseItemDTOList)
        {
            try
            {
                //商品集合对象，upset中负责计算每个商品的库存从而更新商品
                Dictionary<int, ItemDTO> dic = new Dictionary<int, ItemDTO>();
                foreach (WarehouseItemDTO  warehouseItemDTO in warehouseItemDTOList)
                {
                    //更新warehouseItem表
                    Entity objItem = new Entity("kc_warehouseItem").GetFirstByWhere("warehouseId = {0} and itemSkuId = {1}"
                        , warehouseItemDTO.WarehouseId, warehouseItemDTO.ItemSkuId);

                    //更新前数据
                    int oldNum = 0;
                    // For a new warehouse row the old values stay 0, so the whole new quantity
                    // counts as the change.
                    int oldAvaliableNum = 0;

                    if (objItem == null)
                    {
                        objItem = new Entity("kc_warehouseItem");
                        objItem["warehouseId"] = warehouseItemDTO.WarehouseId;
                        objItem["itemId"] = warehouseItemDTO.ItemId;
                        objItem["itemSkuId"] = warehouseItemDTO.ItemSkuId;
                        objItem["nums"] = warehouseItemDTO.Nums;
                        objItem["availabeNums"] = warehouseItemDTO.AvailabeNums;
                        objItem["modifyTime"] = DateTime.Now;
                        objItem.Insert();
                    }
                    else
                    {
                        //更新前数据记录
                        oldNum = objItem.GetInt("nums");
                        oldAvaliableNum = objItem.GetInt("availabeNums");

                        // Quantities are replaced, not added: the DTO carries the target count.
                        objItem["nums"] = warehouseItemDTO.Nums;
                        objItem["availabeNums"] = warehouseItemDTO.AvailabeNums;
                        objItem["modifyTime"] = DateTime.Now;
                        objItem.UpdateByKey();

                    }
                    //更新商品sku,不更新商品master
                    Entity objItemSku = new Entity("kc_itemSku").FindByKey(warehouseItemDTO.ItemSkuId);
                    //更新前数据
                    int oldSkuNum = 0;
                    int oldSkuAvaliableNum = 0;
                    // If the SKU row is missing, the warehouse row is still saved but no SKU or
                    // item totals change.
                    if (objItemSku != null)
                    {
                        oldSkuNum = objItemSku.GetInt("nums");
                        oldSkuAvaliableNum = objItemSku.GetInt("availabeNums");

                        // The SKU total moves by the warehouse row's change. Example: SKU nums 50
                        // with a warehouse row going from 10 to 15 gives 50 + 15 - 10 = 55.
                        objItemSku["nums"] = oldSkuNum + warehouseItemDTO.Nums - oldNum;
                        objItemSku["availabeNums"] = oldSkuAvaliableNum + warehouseItemDTO.AvailabeNums - oldAvaliableNum;
                        objItemSku["modifyTime"] = DateTime.Now;
                        //保存仓库保存时的参照价格

                        //采购价格
                        objItemSku["standardPurchasePrice"] = warehouseItemDTO.StandardPurchasePrice;
                        //销售价格
                        objItemSku["standardSalePrice"] = warehouseItemDTO.StandardSalePrice;
                        //成本价格
                        objItemSku["costPrice"] = warehouseItemDTO.CostPrice;
                        //其他价格
                        objItemSku["otherPrice"] = warehouseItemDTO.OtherPrice;
                        //上限
                        objItemSku["HighestNums"] = warehouseItemDTO.HighestNums;
                        //下限
                        objItemSku["LowestNums"] = warehouseItemDTO.LowestNums;

                        objItemSku.UpdateByKey();
                        // The SKU's own change (new minus old) is added to its item's running
                        // total; the first SKU seen for an item creates the entry.
                        if (dic.ContainsKey(objItemSku.GetInt("itemid")))
                        {
                            dic[warehouseItemDTO.ItemId].Nums += objItemSku.GetInt("nums") - oldSkuNum;
                            dic[warehouseItemDTO.ItemId].AvailabeNums += objItemSku.GetInt("availabeNums") - oldSkuAvaliableNum;
                        }
                        else
                        {
                            ItemDTO itemDTO = new ItemDTO();
                            itemDTO.Nums = objItemSku.GetInt("nums") - oldSkuNum;
                            itemDTO.AvailabeNums = objItemSku.GetInt("availabeNums") - oldSkuAvaliableNum;
                            dic.Add(objItemSku.GetInt("itemid"), itemDTO);
                        }

                    }
                }
                //更新商品
                if (dic != null && dic.Count > 0)
                {
                    foreach (int itemId in dic.Keys)
                    {
                        ItemDTO itemDto = dic[itemId];
                        //更新master商品表
                        Entity objItem = new Entity("kc_item2").FindByKey(itemId);
                        if (objItem != null && itemDto != null)
                        {
                            // The item total shifts by the summed change. Example: item nums 100
                            // with SKU changes +5 and -2 becomes 103.
                            objItem["nums"] = objItem.GetInt("nums") + itemDto.Nums;
                            objItem["availabeNums"] = objItem.GetInt("availabeNums") + itemDto.AvailabeNums;
                            objItem["modifyTime"] = DateTime.Now;
                            objItem.UpdateByKey();
                        }

                    }

                }
            }
            catch (Exception ex)
            {
                // The exception message is logged and the save is reported as failed.
                Log.WriteLog(ex.Message);
                return false;
            }
            return true;
        }
    }
}
