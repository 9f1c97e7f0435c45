/*
 * Passes code-rule requests straight to a CodeRuleService created in the constructor and returns
 * its DataTable or Entity results unchanged. The controller adds no checks, caching or state of
 * its own.
 */
using System.Data;
using NetShop.Stock.Service;
using NetShop.Stock.DTO;
using DataUtil;

namespace NetShop.Stock.Controller
{
    public class CodeRuleController : BaseController
    {
        private CodeRuleService service;

        /// <summary>
        /// 构造函数
        /// </summary>
        public CodeRuleController()
        {
            // Each controller instance gets its own service object, and all three methods reuse
            // it.
            service = new CodeRuleService();
        }
        /// <summary>
        /// 获取编码规则列表
        /// </summary>
        /// <returns>编码规则列表</returns>
        public DataTable GetAllCodeList()
        {
            return service.GetAllCodeList();
        }
        /// <summary>
        /// 根据编码规则DTO更新／插入编码规则
        /// </summary>
        /// <param name="dto">编码规则DTO</param>
        /// <returns>编码规则Entity</returns>
        public Entity EditCode(CodeRuleDTO dto)
        {
            return service.EditCode(dto);
        }

        /// <summary>
        /// 根据编码规则ID获取编码规则Entity
        /// </summary>
        /// <param name="codeId">编码规则ID</param>
        /// <returns>编码规则Entity</returns>
        public Entity GetCodeEnt(int codeId)
        {
            return service.GetCodeEnt(codeId);
        }
    }
}
