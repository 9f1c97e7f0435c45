/*
 * Maps item-sort rows between the service's Entity form and ItemSortDTO, and passes list, order,
 * delete and shop queries straight to one ItemSortService. Reads copy named fields out of the
 * entity. Saves build a new kc_Sort entity, hand it to the service and copy the resulting id back
 * into the DTO.
 */
using System.Data;
using System.Text;
using NetShop.Stock.DTO;
using NetShop.Stock.Service;
using DataUtil;

namespace NetShop.Stock.Controller {
    public class ItemSortController : BaseController {
        private ItemSortService _service;

        #region public function
        public ItemSortController() {
            _service = new ItemSortService();
        }

        public DataTable GetAllSorts() {
            return _service.GetAllItemSorts();
        }

        public ItemSortDTO GetItemSortDto(int sortId) {
            Entity sortEntity = _service.GetItemSortEntity(sortId);
            // A missing sort gives null rather than an empty DTO, so callers must check for it.
            if (sortEntity == null) {
                return null;
            }
            ItemSortDTO sortDto = new ItemSortDTO {
                Id = sortEntity.GetInt("id"),
                ModifyTime = sortEntity.GetDate("modifytime"),
                Name = sortEntity.GetString("name"),
                Order = sortEntity.GetInt("order"),
                ParentId = sortEntity.GetInt("parentId"),
                ParentSortName = sortEntity.GetString("parentSortName"),
                Pyszm = sortEntity.GetString("pyszm"),
                Remark = sortEntity.GetString("remark")
            };
            return sortDto;
        }

        /// <summary>
        /// Returns whatever text SaveItemSort returns; a null DTO returns a fixed message instead
        /// of throwing.
        /// </summary>
        public string SaveSort(ItemSortDTO sortDto) {
            if (sortDto == null) {
                return "sortDto不能为空";
            }
            Entity sortEntity = new Entity("kc_Sort");
            // The id is set only for a positive Id, so a DTO with Id 0 is written without one.
            if (sortDto.Id > 0) {
                sortEntity["id"] = sortDto.Id;
            }
            sortEntity["name"] = sortDto.Name;
            sortEntity["pyszm"] = sortDto.Pyszm;
            sortEntity["parentId"] = sortDto.ParentId;
            sortEntity["parentSortName"] = sortDto.ParentSortName;
            sortEntity["order"] = sortDto.Order;
            sortEntity["remark"] = sortDto.Remark;
            sortEntity["keyInShop"] = sortDto.KeyInShop;
            sortEntity["shopId"] = sortDto.ShopId;
            string exInfo = _service.SaveItemSort(sortEntity);
            // Reading the id back lets a caller that saved a new sort learn its id from the same
            // DTO.
            sortDto.Id = sortEntity.GetInt("id");
            return exInfo;
        }

        public int GetMaxOrder(int parentId) {
            return _service.GetMaxOrder(parentId);
        }

        public string DeleteSort(int sortId) {
            return _service.DeleteSort(sortId);
        }

        public DataTable GetShopSortDt(int shopId) {
            return _service.GetShopSortDt(shopId);
        }

        #endregion
    }
}
