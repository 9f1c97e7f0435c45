/*
 * Turns SKU records into a tree of SkuDTO, SkuPropertyDTO and SkuPropertyValueDTO objects and
 * writes such a tree back, all through one SkuService. Loading reads the SKU entity, then one
 * table of properties and, for each property, one table of values. Saving runs the property
 * renames, the delete of the SKU's old properties and values, and the writes of SKU, properties
 * and values on one shared IDbHelper transaction, passing each saved parent id down to its
 * children. GetSkuDtoFromShopItem builds an unsaved tree from an item's category data, choosing
 * the source tables by the category's sysId.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using NetShop.Stock.DTO;
using NetShop.Stock.Service;
using NetShop.Common;
using CommonUtil;
using DataUtil;

namespace NetShop.Stock.Controller {
    public class SkuController : BaseController {
        private SkuService _service;

        #region public function
        public SkuController() {
            _service = new SkuService();
        }

        public DataTable GetAllSkus() {
            return _service.GetAllSkus();
        }

        /// <summary>
        /// Returns null when the service finds no SKU. Otherwise the property list is loaded by the
        /// entity's own id, not by the skuId argument.
        /// </summary>
        public SkuDTO GetSkuDto(int itemId, int skuId) {
            Entity skuEntity = _service.GetSkuEntity(itemId, skuId);
            if (skuEntity == null) {
                return null;
            }
            SkuDTO skuDto = new SkuDTO {
                Id = skuEntity.GetInt("id"),
                ItemId = skuEntity.GetInt("itemId"),
                ModifyTime = skuEntity.GetDate("modifytime"),
                Name = skuEntity.GetString("name"),
                Pyszm = skuEntity.GetString("pyszm"),
                Info = skuEntity.GetString("info"),
                Remark = skuEntity.GetString("remark"),
                SkuPropertys = GetSkuProperty(skuEntity.GetInt("id"))
            };
            return skuDto;
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="skuDto"></param>
        /// <param name="changePropertyNames">可选,要修改的属性名,传入的格式为{sku属性Id}_{旧属性名}_{新属性名}</param>
        /// <param name="changePropertyValues">可选,要修改的属性值,传入的格式为{sku属性Id}_{sku属性值Id}_{旧属性值}_{新属性值}</param>
        /// <returns></returns>
        public string SaveSku(SkuDTO skuDto, Dictionary<string, string> changePropertyNames, Dictionary<string, string> changePropertyValues) {
            // A null DTO returns a message string before any transaction is opened.
            if (skuDto == null) {
                return "sortDto不能为空";
            }
            string exInfo = string.Empty;
            // One helper is passed to every service call and every Entity below, so all writes
            // share the transaction begun next.
            IDbHelper dbHelper = DbHelperFactory.GetDbHelper();
            try {
                dbHelper.BeginTransaction();
                if (changePropertyNames != null) {
                    foreach (KeyValuePair<string, string> item in changePropertyNames) {
                        // Each key must split into exactly two parts, the property id and its old
                        // name, with the new name in the value. For example, key "12_Color" with
                        // value "Colour" passes 12, "Color" and "Colour". Keys with any other
                        // number of parts, such as an old name that holds an underscore, are
                        // skipped without notice.
                        string[] strArr = item.Key.Split('_');
                        if (strArr.Length == 2) {
                            int skuPropertyId = DataConvert.ToInt(strArr[0]);
                            _service.UpdateItemSkuProperty(dbHelper, skuDto.ItemId, skuPropertyId, strArr[1], item.Value);
                        }
                    }
                }
                //变更sku销售属性值名称
                if (changePropertyValues != null) {
                    foreach (KeyValuePair<string, string> item in changePropertyValues) {
                        // Each key must split into exactly three parts: the first is passed as the
                        // id, the third as the old value, and the middle part is not read; the
                        // value holds the new name. For example, key "7_5_Red" with value
                        // "Crimson" passes 7, "Red" and "Crimson". Keys with other part counts are
                        // skipped.
                        string[] strArr = item.Key.Split('_');
                        if (strArr.Length == 3) {
                            int skuPropertyValueId = DataConvert.ToInt(strArr[0]);
                            _service.UpdateItemSkuPropertyValue(dbHelper, skuDto.ItemId, skuPropertyValueId, strArr[2], item.Value);
                        }
                    }
                }
                // Runs after the renames and before the SKU and its children are written again
                // from the DTO lists, inside the same transaction.
                _service.DeleteSkuPropertyAndValue(skuDto.Id, dbHelper);
                Entity skuEntity = new Entity("kc_sku", dbHelper);
                // Only a positive Id is written. The id read back after the save is copied into
                // the DTO and then used as skuId for every child row.
                if (skuDto.Id > 0) {
                    skuEntity["id"] = skuDto.Id;
                }
                skuEntity["name"] = skuDto.Name;
                skuEntity["pyszm"] = skuDto.Pyszm;
                skuEntity["info"] = skuDto.Info;
                skuEntity["remark"] = skuDto.Remark;
                // Error text returned by the service is appended but does not stop the loops or
                // prevent the commit; only an exception rolls back.
                exInfo += _service.SaveSku(skuEntity);
                skuDto.Id = skuEntity.GetInt("id");
                // A null SkuPropertys or SkuPropertyValues list throws here inside the try, which
                // rolls the whole save back and returns the exception message.
                foreach (SkuPropertyDTO skuPropDto in skuDto.SkuPropertys) {
                    Entity skuPropertyEntity = new Entity("kc_skuProperty", dbHelper);
                    if (skuPropDto.Id > 0) {
                        skuPropertyEntity["id"] = skuPropDto.Id;
                    }
                    skuPropertyEntity["name"] = skuPropDto.Name;
                    skuPropertyEntity["pyszm"] = skuPropDto.Pyszm;
                    skuPropertyEntity["skuId"] = skuDto.Id;
                    skuPropertyEntity["remark"] = skuPropDto.Remark;
                    exInfo += _service.SaveSkuProperty(skuPropertyEntity);
                    // Property ids are copied back before the inner loop, so each value row gets
                    // its parent's current id as skuPropertyId.
                    skuPropDto.Id = skuPropertyEntity.GetInt("id");
                    skuPropDto.SkuId = skuDto.Id;
                    foreach (SkuPropertyValueDTO skuPropValDto in skuPropDto.SkuPropertyValues) {
                        Entity skuPropertyValue = new Entity("kc_skuPropertyValue", dbHelper);
                        if (skuPropValDto.Id > 0) {
                            skuPropertyValue["id"] = skuPropValDto.Id;
                        }
                        skuPropertyValue["name"] = skuPropValDto.Name;
                        skuPropertyValue["pyszm"] = skuPropValDto.Pyszm;
                        skuPropertyValue["skuId"] = skuDto.Id;
                        skuPropertyValue["skuPropertyId"] = skuPropDto.Id;
                        skuPropertyValue["remark"] = skuPropValDto.Remark;
                        exInfo += _service.SaveSkuPropertyValue(skuPropertyValue);
                        // Writing the ids back into the DTOs lets the caller keep the same tree
                        // for a later save.
                        skuPropValDto.Id = skuPropertyValue.GetInt("id");
                        skuPropValDto.SkuId = skuDto.Id;
                        skuPropValDto.SkuPropertyId = skuPropDto.Id;
                    }
                }
                dbHelper.Commit();
            } catch (Exception e) {
                dbHelper.Rollback();
                Log.WriteLog(e);
                exInfo += e.Message;
            }
            return exInfo;
        }

        public string DeleteSku(int skuId) {
            return _service.DeleteSku(skuId);
        }

        public DataTable GetShopItems(int shopId, string itemName) {
            return _service.GetShopItems(shopId, itemName);
        }

        /// <summary>
        /// 获取商品库的物品对应的sku信息
        /// </summary>
        /// <param name="itemId"></param>
        /// <returns></returns>
        public SkuDTO GetSkuDtoFromShopItem(int itemId) {
            // A missing sort record returns null. Otherwise the name joins the path and the sort
            // name with ">>": path "Clothing" and name "Shirt" give "Clothing>>Shirt", and an
            // empty path leaves just the name.
            Entity spSysSortEntity = _service.GetSpSysSort(itemId);
            if (spSysSortEntity == null) {
                return null;
            }
            int sysId = spSysSortEntity.GetInt("sysId");
            int sysSortId = spSysSortEntity.GetInt("sysSortId");
            string sysSortName = spSysSortEntity.GetString("sysSortName");
            string sysSortPath = spSysSortEntity.GetString("sysSortPath");
            string finalName = sysSortName;//产品名称
            if (!string.IsNullOrEmpty(sysSortPath)) {
                finalName = sysSortPath + ">>" + sysSortName;
            }
            SkuDTO dto = new SkuDTO {
                SysSortId = sysSortId,
                Name = finalName,
                Pyszm = Hz2Py.GetShouZhiMu(finalName),
                Info = "",
                SkuPropertys = new List<SkuPropertyDTO>()
            };
            // sysId 1 fills the properties from the category's selling-property tables and sysId 2
            // from the item's custom ones. Any other value returns the DTO with an empty property
            // list and an empty Info.
            if (sysId == 1) {//淘宝平台
                GenerateTaobaoSku(dto, sysSortId);
            } else if (sysId == 2) {//拍拍平台
                GeneratePaipaiDto(dto, itemId);
            } else {
                return dto;
            }
            return dto;
        }
        #endregion

        #region private
        /// <summary>
        /// 获取淘宝类目对应的sku销售属性
        /// </summary>
        /// <param name="skuDto"></param>
        /// <param name="sysSortId"></param>
        private void GenerateTaobaoSku(SkuDTO skuDto, int sysSortId) {
            if (skuDto == null) {
                return;
            }
            DataTable dt = _service.GetSellProperty(sysSortId);
            // No rows leave the DTO's existing empty property list and Info untouched.
            if (dt == null || dt.Rows.Count == 0) {
                return;
            }
            List<SkuPropertyDTO> skuPropertyDtoList = new List<SkuPropertyDTO>();//销售属性对象集合
            skuDto.SkuPropertys = skuPropertyDtoList;
            string skuInfo = string.Empty;
            // Each selling property becomes a SkuPropertyDTO with Id 0, and its name is added to
            // Info with a trailing '+'. Its values come from one extra query per property.
            foreach (DataRow prop in dt.Rows) {
                int sellPropertyId = DataConvert.ToInt(prop["id"]);
                string sellPropertyName = DataConvert.ToString(prop["name"]);
                SkuPropertyDTO skuPropertyDto = new SkuPropertyDTO {
                    Name = sellPropertyName,
                    Pyszm = Hz2Py.GetShouZhiMu(sellPropertyName)
                };
                skuPropertyDtoList.Add(skuPropertyDto);
                skuInfo += sellPropertyName + "+";
                DataTable sellPropertyValueTable = _service.GetSellPropertyValue(sellPropertyId);//销售属性值
                if (sellPropertyValueTable == null || sellPropertyValueTable.Rows.Count == 0) {
                    // A property without values gets an empty list, not null, so SaveSku can loop
                    // over it.
                    skuPropertyDto.SkuPropertyValues = new List<SkuPropertyValueDTO>();
                    continue;
                }
                List<SkuPropertyValueDTO> skuPropValDtoList = new List<SkuPropertyValueDTO>();
                skuPropertyDto.SkuPropertyValues = skuPropValDtoList;
                foreach (DataRow row in sellPropertyValueTable.Rows) {
                    string proVal = DataConvert.ToString(row["name"]);
                    SkuPropertyValueDTO skuPropValDto = new SkuPropertyValueDTO {
                        Name = proVal,
                        Pyszm = Hz2Py.GetShouZhiMu(proVal)
                    };
                    skuPropValDtoList.Add(skuPropValDto);
                }
            }
            // Drops the final '+', so properties Color and Size give Info "Color+Size".
            if (!string.IsNullOrEmpty(skuInfo)) {
                skuDto.Info = skuInfo.Substring(0, skuInfo.Length - 1);
            }
        }

        /// <summary>
        /// 生成拍拍商品的销售属性
        /// </summary>
        /// <param name="skuDto"></param>
        /// <param name="itemId"></param>
        private void GeneratePaipaiDto(SkuDTO skuDto, int itemId) {
            if (skuDto == null) {
                return;
            }
            // Same build as GenerateTaobaoSku, but the properties are queried by itemId and the
            // names come from the customPropertyName and customPropertyValue columns.
            DataTable dt = _service.GetCustomSellProperty(itemId);
            if (dt == null || dt.Rows.Count == 0) {
                return;
            }
            List<SkuPropertyDTO> skuPropertyDtoList = new List<SkuPropertyDTO>();//销售属性对象集合
            skuDto.SkuPropertys = skuPropertyDtoList;
            string skuInfo = string.Empty;
            foreach (DataRow prop in dt.Rows) {
                int sellPropertyId = DataConvert.ToInt(prop["id"]);
                string sellPropertyName = DataConvert.ToString(prop["customPropertyName"]);
                SkuPropertyDTO skuPropertyDto = new SkuPropertyDTO {
                    Name = sellPropertyName,
                    Pyszm = Hz2Py.GetShouZhiMu(sellPropertyName)
                };
                skuPropertyDtoList.Add(skuPropertyDto);
                skuInfo += sellPropertyName + "+";
                DataTable sellPropertyValueTable = _service.GetCustomSellPropertyValue(sellPropertyId);//销售属性值
                if (sellPropertyValueTable == null || sellPropertyValueTable.Rows.Count == 0) {
                    skuPropertyDto.SkuPropertyValues = new List<SkuPropertyValueDTO>();
                    continue;
                }
                List<SkuPropertyValueDTO> skuPropValDtoList = new List<SkuPropertyValueDTO>();
                skuPropertyDto.SkuPropertyValues = skuPropValDtoList;
                foreach (DataRow row in sellPropertyValueTable.Rows) {
                    string proVal = DataConvert.ToString(row["customPropertyValue"]);
                    SkuPropertyValueDTO skuPropValDto = new SkuPropertyValueDTO {
                        Name = proVal,
                        Pyszm = Hz2Py.GetShouZhiMu(proVal)
                    };
                    skuPropValDtoList.Add(skuPropValDto);
                }
            }
            if (!string.IsNullOrEmpty(skuInfo)) {
                skuDto.Info = skuInfo.Substring(0, skuInfo.Length - 1);
            }
        }

        /// <summary>
        /// Returns an empty list, not null, when the service gives no table. Each row costs one
        /// more query for its values, keyed by the row's id.
        /// </summary>
        private List<SkuPropertyDTO> GetSkuProperty(int skuId) {
            List<SkuPropertyDTO> skuPropertyDtoList = new List<SkuPropertyDTO>();
            DataTable skuPropertyTable = _service.GetSkuPropertys(skuId);
            if (skuPropertyTable != null) {
                foreach (DataRow row in skuPropertyTable.Rows) {
                    SkuPropertyDTO skuPropertyDto = new SkuPropertyDTO {
                        Id = DataConvert.ToInt(row["id"]),
                        ModifyTime = DataConvert.ToDateTime(row["modifytime"]),
                        Name = DataConvert.ToString(row["name"]),
                        Pyszm = DataConvert.ToString(row["pyszm"]),
                        Remark = DataConvert.ToString(row["remark"]),
                        SkuId = DataConvert.ToInt(row["skuId"]),
                        SkuPropertyValues = GetSkuPropertyValues(DataConvert.ToInt(row["id"]))
                    };
                    skuPropertyDtoList.Add(skuPropertyDto);
                }
            }
            return skuPropertyDtoList;
        }

        private int PropertyCountSort(SkuPropertyDTO p1, SkuPropertyDTO p2) {
            if (p1 != null && p2 == null) {
                return -1;
            }
            if (p1 == null && p2 != null) {
                return 1;
            }
            if (p1 == null && p2 == null) {
                return 0;
            }
            if (p1.SkuPropertyValues != null && p2.SkuPropertyValues == null) {
                return -1;
            }
            if (p1.SkuPropertyValues == null && p2.SkuPropertyValues != null) {
                return 1;
            }
            if (p1.SkuPropertyValues == null && p2.SkuPropertyValues == null) {
                return 0;
            }
            if (p1.SkuPropertyValues.Count > p2.SkuPropertyValues.Count) {
                return -1;
            } else if (p1.SkuPropertyValues.Count < p2.SkuPropertyValues.Count) {
                return 1;
            } else if (p1.SkuPropertyValues.Count == p2.SkuPropertyValues.Count) {
                return 0;
            }
            return 0;
        }

        /// <summary>
        /// Maps each value row to a DTO and returns an empty list, not null, when the service gives
        /// no table.
        /// </summary>
        private List<SkuPropertyValueDTO> GetSkuPropertyValues(int skuPropertyId) {
            List<SkuPropertyValueDTO> skuPropertyValueDtoList = new List<SkuPropertyValueDTO>();
            DataTable skuPropertyTable = _service.GetSkuPropertyValues(skuPropertyId);
            if (skuPropertyTable != null) {
                foreach (DataRow row in skuPropertyTable.Rows) {
                    SkuPropertyValueDTO valDto = new SkuPropertyValueDTO {
                        Id = DataConvert.ToInt(row["id"]),
                        ModifyTime = DataConvert.ToDateTime(row["modifytime"]),
                        Name = DataConvert.ToString(row["name"]),
                        Pyszm = DataConvert.ToString(row["pyszm"]),
                        Remark = DataConvert.ToString(row["remark"]),
                        SkuId = DataConvert.ToInt(row["skuId"]),
                        SkuPropertyId = DataConvert.ToInt(row["skuPropertyId"])
                    };
                    skuPropertyValueDtoList.Add(valDto);
                }
            }
            return skuPropertyValueDtoList;
        }

        /// <summary>
        /// 更新Item SKU属性名
        /// </summary>
        /// <param name="itemId"></param>
        /// <param name="index"></param>
        /// <param name="oldProperty"></param>
        /// <param name="newProperty"></param>
        public void UpdateItemSkuProperty(int itemId, int index, string oldProperty, string newProperty) {
            // Runs one rename in its own transaction, passing the index argument where SaveSku
            // passes the property id. Unlike SaveSku, a failure is rolled back and rethrown to the
            // caller.
            IDbHelper dbHelper = DbHelperFactory.GetDbHelper();
            try {
                dbHelper.BeginTransaction();
                _service.UpdateItemSkuProperty(dbHelper, itemId, index, oldProperty, newProperty);
                dbHelper.Commit();
            } catch {
                dbHelper.Rollback();
                throw;
            }
        }


        /// <summary>
        /// 更新Item SKU属性值名
        /// </summary>
        /// <param name="itemId"></param>
        /// <param name="index"></param>
        /// <param name="oldPropertyValue"></param>
        /// <param name="newPropertyValue"></param>
        public void UpdateItemSkuPropertyValue(int itemId, int index, string oldPropertyValue, string newPropertyValue) {
            // Same pattern as UpdateItemSkuProperty: one value rename in its own transaction,
            // rolled back and rethrown on failure.
            IDbHelper dbHelper = DbHelperFactory.GetDbHelper();
            try {
                dbHelper.BeginTransaction();
                _service.UpdateItemSkuPropertyValue(dbHelper, itemId, index, oldPropertyValue, newPropertyValue);
                dbHelper.Commit();
            } catch {
                dbHelper.Rollback();
                throw;
            }
        }
        #endregion
    }
}
