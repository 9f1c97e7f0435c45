-- Seed rows that the jobs read and that no screen of this program writes. Safe to load again.
--
-- kc_codeRule.codeType (= kc_codeRecord.codeRuleType) is the int value of NetShop.Common.CodeRuleEnum
-- (aliases share a value) and of CommonUtil.EnumCodeRuleType:
--    1 商品编码        Item            (SysParameterUCL opens EditItemCodeForm for codeType 1)
--    2 商品款号编码    ItemStyle
--    3 品牌编码        Brand
--    4 客户编码        Customer
--    5 角色编码        myRole
--    6 员工编码        employee, EmployeeSetup, 职员编码
--    7 供应商编码      Provider, 供应商编码, codeRule_ss_provider_provideRuleId
--    8 采购单编码      Purchase
--    9 采购退货单编码  PurchaseReturn
--   10 采购入库单编码  PurchaseCheckIn
--   11 零售单编码      SaleCheckOut
--   12 零售退货单编码  SaleReturn
--   13 库存调整编码    StockAdjust
--   14 盘点方案编码    StocktakeOrderCode
--   15 货位编码        StokeLocation
--   16 仓库类型编码    WarehouseType
--   17 仓库编码        Warehouse, RuleKCBHHZFour, 仓库编码
--   18 基础资料编码    StockBaseInfo, BaseUnitCode
-- The rules are the "system" account's templates: CodeRuleService.CreateUserCodeRules copies them
-- to an account that has none.
--
-- Platforms (sys_sysInfo.id): 1 taobao (ShopIdEnum.TaoBao), 2 paipai (ShopIdEnum.PaiPai),
-- 3 QQ网购 (SysInfoID.QQ, code 'QQBuy'), 4 沙发 (SysInfoID.沙发), 5 amazon (XsdSaleSystemEnum.amazon,
-- SysTypeEnum.Amazon, SysInfoID.ODEX, OrderDownForm sysId 5), 6 youzan (XsdSaleSystemEnum.youzan).

insert into sys_sysInfo (id, name, code, orderProductUrl, del) values
  (1, '淘宝', 'taobao', 'http://localhost/taobao/trade/{tradeId}', 0),
  (2, '拍拍', 'paipai', 'http://localhost/paipai/trade/{tradeId}', 0),
  (3, 'QQ网购', 'QQBuy', 'http://localhost/qqbuy/trade/{tradeId}', 0),
  (4, '沙发', 'shafa', 'http://localhost/shafa/trade/{tradeId}', 0),
  (5, '亚马逊', 'amazon', 'http://localhost/amazon/trade/{tradeId}', 0),
  (6, '有赞', 'youzan', 'http://localhost/youzan/product/{onlineKey}', 0)
on conflict do nothing;

-- Order states (bill_order.state, NetShopEngine.OrderState / CommonUtil.OrderStatusEnum), read by
-- BaseService.GetEnumDt("ddzt").
insert into sys_enumItem (enumTypeCode, value, enumItemName, sequence, del)
select v.enumTypeCode, v.value, v.enumItemName, v.sequence, 0
from (values
  ('ddzt', '0', '等待买家付款', 1),
  ('ddzt', '1', '等待卖家发货', 2),
  ('ddzt', '2', '等待买家收货', 3),
  ('ddzt', '3', '退款中', 4),
  ('ddzt', '4', '交易成功', 5),
  ('ddzt', '5', '交易关闭', 6)
) as v(enumTypeCode, value, enumItemName, sequence)
where not exists (select 1 from sys_enumItem e where e.enumTypeCode = v.enumTypeCode and e.value = v.value);

-- The platform's own order states, read by OrderViewService.GetOrderStateData(sysId) (amazon, 5).
insert into sys_sysEnumItem (enumTypeCode, sysId, value, enumItemName, sequence, del)
select v.enumTypeCode, v.sysId, v.value, v.enumItemName, v.sequence, 0
from (values
  ('ddzt', 5, 'Pending', '等待付款', 1),
  ('ddzt', 5, 'Unshipped', '未发货', 2),
  ('ddzt', 5, 'PartiallyShipped', '部分发货', 3),
  ('ddzt', 5, 'Shipped', '已发货', 4),
  ('ddzt', 5, 'Canceled', '已取消', 5),
  ('ddzt', 5, 'Unfulfillable', '无法配送', 6)
) as v(enumTypeCode, sysId, value, enumItemName, sequence)
where not exists (select 1 from sys_sysEnumItem e where e.enumTypeCode = v.enumTypeCode and e.sysId = v.sysId and e.value = v.value);

-- Log functions and operation types (kc_log.functionType / operateType), from
-- NetShop.Stock.Common.LogFunctionOptEnum, the *OptEnum enums and the names in LogOperation.
-- kc_logFunction: id = LogFunctionOptEnum value, name = LogOperation.GetLogFunctionName
insert into kc_logFunction (id, name) values
  (1, '货品资料'),
  (2, '货品分类'),
  (3, '品牌管理'),
  (4, '规格'),
  (5, '网店商品'),
  (6, '供应商资料'),
  (7, '会员管理'),
  (8, '员工管理'),
  (9, '角色'),
  (10, '仓库'),
  (11, '仓库类别'),
  (12, '库位'),
  (13, '基本资料'),
  (14, '基本参数设置'),
  (15, '编码设置'),
  (16, '采购单'),
  (17, '采购入库单'),
  (18, '采购出库单'),
  (19, '销售出库单'),
  (20, '退货入库'),
  (21, '查看订单'),
  (22, '库位盘点'),
  (23, '货品移仓'),
  (24, '货品库位关系'),
  (25, '初始化原始库存')
on conflict do nothing;

-- kc_logOperateType: id = the *OptEnum value, logFunctionId = LogFunctionOptEnum value, name = LogOperation.Get*Name
insert into kc_logOperateType (logFunctionId, id, name) values
  (1, 1, '创建'),
  (1, 2, '编辑'),
  (1, 3, '删除'),
  (1, 4, '停用'),
  (1, 5, '启动'),
  (1, 6, '库存同步'),
  (2, 1, '创建'),
  (2, 2, '编辑'),
  (2, 3, '删除'),
  (2, 4, '更改顺序'),
  (3, 1, '创建'),
  (3, 2, '编辑'),
  (3, 3, '删除'),
  (3, 4, '更改顺序'),
  (4, 1, '创建'),
  (4, 2, '编辑'),
  (4, 3, '删除'),
  (5, 1, '修改商品关联货品'),
  (6, 1, '创建'),
  (6, 2, '编辑'),
  (6, 3, '删除'),
  (7, 1, '创建'),
  (7, 2, '编辑'),
  (7, 3, '删除'),
  (7, 4, '添加便签'),
  (7, 5, '删除便签'),
  (8, 1, '创建'),
  (8, 2, '编辑'),
  (8, 3, '删除'),
  (8, 4, '角色变更'),
  (8, 5, '删除员工角色'),
  (9, 1, '创建'),
  (9, 2, '编辑'),
  (9, 3, '删除'),
  (10, 1, '创建'),
  (10, 2, '编辑'),
  (10, 3, '删除'),
  (11, 1, '创建'),
  (11, 2, '编辑'),
  (11, 3, '删除'),
  (12, 1, '创建'),
  (12, 2, '编辑'),
  (12, 3, '删除'),
  (13, 1, '创建'),
  (13, 2, '编辑'),
  (13, 3, '删除'),
  (14, 1, '编辑'),
  (15, 1, '编辑'),
  (16, 1, '创建'),
  (16, 2, '编辑'),
  (16, 3, '删除'),
  (16, 4, '合并'),
  (16, 5, '审核'),
  (16, 6, '打印'),
  (16, 7, '反审核'),
  (16, 8, '作废'),
  (17, 1, '创建'),
  (17, 2, '编辑'),
  (17, 3, '删除'),
  (17, 4, '审核'),
  (17, 5, '打印'),
  (17, 6, '反审核'),
  (17, 7, '作废'),
  (18, 1, '创建'),
  (18, 2, '编辑'),
  (18, 3, '删除'),
  (18, 4, '审核'),
  (18, 5, '打印'),
  (18, 6, '反审核'),
  (18, 7, '作废'),
  (19, 1, '创建'),
  (19, 2, '编辑'),
  (19, 3, '删除'),
  (19, 4, '审核'),
  (19, 5, '打印'),
  (19, 6, '反审核'),
  (19, 7, '作废'),
  (20, 1, '创建'),
  (20, 2, '编辑'),
  (20, 3, '删除'),
  (20, 4, '审核'),
  (20, 5, '打印'),
  (20, 6, '反审核'),
  (20, 7, '作废'),
  (21, 1, '订单下载'),
  (22, 1, '创建'),
  (22, 2, '编辑'),
  (22, 3, '删除'),
  (22, 4, '审核'),
  (22, 5, '打印'),
  (23, 1, '创建'),
  (23, 2, '编辑'),
  (23, 3, '删除'),
  (23, 4, '审核'),
  (23, 5, '打印'),
  (23, 6, '发出'),
  (23, 7, '入库'),
  (24, 1, '指定货品存放库位'),
  (24, 2, '移除货品存放库位'),
  (25, 1, '库存初始化')
on conflict do nothing;

-- Code rule templates of the "system" account (see the codeType list at the top).
insert into kc_codeRule (codeType, name, prefix, suffixSize, initialValue, byDate, byDateSize, byParent, byParentSize,
                         currentSuffixValue, currentDateValue, currentParentValue, lastCode, lastChildCode, remark, sszgUserName, modifyTime)
select v.codeType, v.name, v.prefix, v.suffixSize, 1, v.byDate, v.byDateSize, 0, 2, 0, 0, 0, '', '', null, 'system', getdate()
from (values
  (1, '商品编码', 'SP', 5, 0, 4),
  (2, '商品款号编码', 'KH', 5, 0, 4),
  (3, '品牌编码', 'PP', 4, 0, 4),
  (4, '客户编码', 'HY', 5, 0, 4),
  (5, '角色编码', 'JS', 3, 0, 4),
  (6, '员工编码', 'YG', 4, 0, 4),
  (7, '供应商编码', 'GYS', 4, 0, 4),
  (8, '采购单编码', 'CG', 4, 1, 4),
  (9, '采购退货单编码', 'CT', 4, 1, 4),
  (10, '采购入库单编码', 'RK', 4, 1, 4),
  (11, '零售单编码', 'XS', 4, 1, 4),
  (12, '零售退货单编码', 'TH', 4, 1, 4),
  (13, '库存调整编码', 'TZ', 4, 1, 4),
  (14, '盘点方案编码', 'PD', 4, 1, 4),
  (15, '货位编码', 'HW', 4, 0, 4),
  (16, '仓库类型编码', 'CKLX', 3, 0, 4),
  (17, '仓库编码', 'CK', 3, 0, 4),
  (18, '基础资料编码', 'JC', 4, 0, 4)
) as v(codeType, name, prefix, suffixSize, byDate, byDateSize)
where not exists (select 1 from kc_codeRule r where r.codeType = v.codeType and r.sszgUserName = 'system');

-- Default units (kc_baseInfo dataType 1 = BaseInfoEnum.Unit) of the "system" account:
-- BaseInfoService.CreateUnits copies them to an account that has none.
insert into kc_baseInfo (code, name, pyszm, dataType, "order", remark, sszgUserName, modifyTime)
select v.code, v.name, v.pyszm, 1, v.ord, null, 'system', getdate()
from (values
  ('JC0001', '件', 'J', 1),
  ('JC0002', '个', 'G', 2),
  ('JC0003', '套', 'T', 3),
  ('JC0004', '双', 'S', 4),
  ('JC0005', '条', 'T', 5),
  ('JC0006', '箱', 'X', 6),
  ('JC0007', '包', 'B', 7),
  ('JC0008', '台', 'T', 8)
) as v(code, name, pyszm, ord)
where not exists (select 1 from kc_baseInfo b where b.dataType = 1 and b.sszgUserName = 'system');

-- The default account's shop (shops come from the online platforms, outside this program).
insert into sys_shop (id, name, sysId, username, isDefault, isDelete, sszgUserName) values
  (1, '默认网店', 1, 'demo', 1, 0, 'demo')
on conflict do nothing;

-- The signed-in account's role (the sign-in service keeps the account's roles in sys_role); the
-- default employee (BaseService.GetAllEmployee) takes its name.
insert into sys_role (roleName, del)
select 'demo', 0 where not exists (select 1 from sys_role where roleName = 'demo');

-- Carriers (sys_shipCompany, the outbound and delivery-note pickers) and the platform's own carriers
-- they map to (sys_sysShipCompany through sys_shipCompanyRel, UploadOrderPostService.SaveDelivery).
insert into sys_shipCompany (id, name, del) values
  (1, '顺丰速运', 0), (2, '申通快递', 0), (3, '圆通速递', 0), (4, 'EMS', 0)
on conflict do nothing;
insert into sys_sysShipCompany (id, name, sysId, del) values
  (1, '顺丰速运', 1, 0), (2, '申通E物流', 1, 0), (3, '圆通速递', 1, 0), (4, 'EMS', 1, 0)
on conflict do nothing;
insert into sys_shipCompanyRel (shipCompanyId, sysShipCompanyId, del)
select v.id, v.id, 0 from (values (1), (2), (3), (4)) as v(id)
where not exists (select 1 from sys_shipCompanyRel r where r.shipCompanyId = v.id);

-- A province, city and district (platform 1) so that an address can be chosen in the customer editor.
insert into sys_sysDistrict (id, parentId, district, parent, districtCode, sysId, del) values
  (1, 0, '浙江省', '', '330000', 1, 0),
  (2, 1, '杭州市', '浙江省', '330100', 1, 0),
  (3, 2, '西湖区', '杭州市', '330106', 1, 0)
on conflict do nothing;
