/*
 * Converts brand records between BrandDTO objects and DataUtil entities, and passes every other
 * brand call straight to a BrandService made in the constructor. GetBrandDto copies the entity's
 * lowercase column values into a new DTO. SaveBrand does the reverse: it fills an entity for table
 * kc_brand, hands it to the service, and copies the id back into the caller's DTO.
 */
using System.Text;
using System.Data;
using NetShop.Stock.DTO;
using NetShop.Stock.Service;

namespace NetShop.Stock.Controller
{
    public class BrandController
    {
        /// <summary>
        /// Created once per controller and shared by every method; the controller keeps no other
        /// state.
        /// </summary>
        BrandService _service;

        public BrandController()
        {
            _service = new BrandService();
        }

        /// <summary>
        /// 获取所有品牌信息
        /// </summary>
        /// <returns></returns> 
        public DataTable GetAllBrands()
        {
            return _service.GetAllBrands();
        }
        /// <summary>
        /// 通过品牌编号获取品牌信息
        /// </summary>
        /// <param name="brandId"></param>
        /// <returns></returns>
        public BrandDTO GetBrandDto(int brandId)
        {
            DataUtil.Entity ent = _service.GetBrandEntity(brandId);
            // A missing brand gives null, not an empty DTO, so callers must check the return
            // value.
            if (ent == null)
                return null;
            BrandDTO dto = new BrandDTO()
            {
                Id = ent.GetInt("id"),
                ModifyTime = ent.GetDate("modifytime"),
                Name = ent.GetString("name"),
                Order = ent.GetInt("order"),
                Pyszm = ent.GetString("pyszm"),
                Remark = ent.GetString("remark"),
                Code=ent.GetString("code"),
            };
            return dto;
        }

        public string SaveBrand(BrandDTO brandDto)
        {
            if (brandDto == null)
                return "dto不能为空";
            DataUtil.Entity ent = new DataUtil.Entity("kc_brand");
            // The id key is set only for a positive Id. With zero or a negative Id the entity
            // carries no id key at all.
            if (brandDto.Id > 0)
                ent["id"] = brandDto.Id;
            ent["name"] = brandDto.Name;
            ent["pyszm"] = brandDto.Pyszm;
            ent["code"] = brandDto.Code;
            ent["order"] = brandDto.Order;
            ent["remark"] = brandDto.Remark;
            string result = _service.SaveBrand(ent);
            // The id is read back from the entity after the service call, so any id the service
            // writes into it reaches the caller. This happens every time, whatever result says.
            brandDto.Id = ent.GetInt("id");
            return result;
        }
        /// <summary>
        /// 获取Order的最大值
        /// </summary>
        /// <returns></returns>
        public int GetMaxOrder()
        {
            return _service.GetMaxOrder();
        }

        /// <summary>
        /// 删除brand
        /// </summary>
        /// <param name="brandId"></param>
        /// <returns></returns>
        public string DeleteBrand(int brandId)
        {
            return _service.DeleteBrand(brandId);
        }
    }
}
