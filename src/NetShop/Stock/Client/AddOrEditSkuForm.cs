/*
 * Dialog for creating or editing a SKU, which is a name plus properties that each hold a list of
 * values, edited in the embedded SkuEditUCL control. The constructors either load an existing
 * SkuDTO through SkuController.GetSkuDto and push it into the name box and the control, or start
 * an empty DTO when nothing is found. On OK the form reads the control's property-to-values map,
 * rebuilds the DTO's property tree, and hands it with the control's rename maps to SaveSku. Only
 * an empty result from SaveSku closes the dialog with OK, after which callers read SkuDto.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using NetShop.OperateUtil;
using NetShop.Stock.Controller;
using NetShop.Stock.DTO;
using NetShop.Stock.Common;
using NetShop.Common;


namespace NetShop.Stock.Client
{
    /// <summary>
    /// 规格编辑界面
    /// </summary>
    public partial class AddOrEditSkuForm : Form
    {
        private SkuController _controller;
        /// <summary>
        /// 规格dto
        /// </summary>
        private SkuDTO _skuDto;
        /// <summary>
        /// This is a saved record only when the dialog returned OK, because btnOk_Click rewrites
        /// the DTO before calling SaveSku and a failed save leaves those changes in place.
        /// </summary>
        public SkuDTO SkuDto
        {
            get { return _skuDto; }
        }

        /// <summary>
        /// 新增
        /// </summary>
        public AddOrEditSkuForm()
        {
            InitializeComponent();
            this.Icon = LoginOnLine.GetIcon();
            _controller = new SkuController();
            _skuDto = new SkuDTO() ;
            // The new DTO starts with an empty, non-null property list rather than none.
            _skuDto.SkuPropertys = new List<SkuPropertyDTO>() ;
            this.Text = "新增规格";
        }

        /// <summary>
        /// 编辑
        /// </summary>
        /// <param name="skuId"></param>
        public AddOrEditSkuForm( int skuId)
        {
            InitializeComponent();
            _controller = new SkuController();
            // A null result from GetSkuDto switches the form to add mode with a fresh DTO.
            _skuDto = _controller.GetSkuDto(0,skuId);
            this.Text = "编辑规格";
            if (_skuDto != null)
            {
                txtName.Text = _skuDto.Name;
                skuEditUCL1.InitionSkuDetail(_skuDto);
            }
            else
            {
                _skuDto = new SkuDTO();
                _skuDto.SkuPropertys = new List<SkuPropertyDTO>();
                this.Text = "新增规格";
            }
        }

        /// <summary>
        /// 在商品列表页面新增规格
        /// </summary>
        /// <param name="itemId"></param>
        /// <param name="skuId"></param>
        public AddOrEditSkuForm(int itemId ,int skuId)
        {
            InitializeComponent();
            _controller = new SkuController();
            // The item id is passed to the lookup too, and when no SKU is found the fresh DTO
            // keeps itemId so the saved SKU belongs to that item.
            _skuDto = _controller.GetSkuDto(itemId ,skuId);
            this.Text = "编辑规格";
            if (_skuDto != null)
            {
                txtName.Text = _skuDto.Name;
                skuEditUCL1.InitionSkuDetail(_skuDto);
            }
            else
            {
                _skuDto = new SkuDTO();
                _skuDto.ItemId = itemId ;
                _skuDto.SkuPropertys = new List<SkuPropertyDTO>();
                this.Text = "新增规格";
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // The name is required. On failure the box turns pink, and it is reset to Color.Empty
            // once the check passes.
            if (string.IsNullOrEmpty(txtName.Text.Trim()))
            {
                MessageBox.Show("请输入规格名称", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtName.BackColor = Color.Pink;
                return;
            }
            else
            {
                txtName.BackColor = Color.Empty;
            }
            // Property2Values maps each property name to its value names. At least one entry is
            // needed, which also means value below ends with a '+' for the Substring at the end.
            if (skuEditUCL1.Property2Values == null || skuEditUCL1.Property2Values.Count ==0 )
            {
                MessageBox.Show("规格至少需要包含一个属性", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            Dictionary<string, List<string>> dic = skuEditUCL1.Property2Values;
            _skuDto.Name = txtName.Text.Trim();
            _skuDto.Pyszm = Hz2Py.GetShouZhiMu(txtName.Text);
            string value = string.Empty; 
            List<SkuPropertyDTO> lstSkuPropertyDTO=new List<SkuPropertyDTO>();
            List<SkuPropertyValueDTO> lstSkuPropertyValueDTO;
            SkuPropertyValueDTO skuPropertyValueDTO;
            SkuPropertyDTO skuPropertyDTO;
            // Each pair becomes one SkuPropertyDTO with one SkuPropertyValueDTO per value, both
            // stamped with the current SKU Id and with pinyin initials from Hz2Py.
            foreach (KeyValuePair<string, List<string>> pair in dic)
            {
                lstSkuPropertyValueDTO = new List<SkuPropertyValueDTO>();
                foreach (string propertyValue in pair.Value)
                {
                    skuPropertyValueDTO = new SkuPropertyValueDTO() { Name = propertyValue, Pyszm = Hz2Py.GetShouZhiMu(propertyValue), SkuId = _skuDto.Id };
                    lstSkuPropertyValueDTO.Add(skuPropertyValueDTO);
                }
                skuPropertyDTO = new SkuPropertyDTO() { Name = pair.Key, Pyszm = Hz2Py.GetShouZhiMu(pair.Key), SkuPropertyValues = lstSkuPropertyValueDTO ,SkuId = _skuDto.Id};
                lstSkuPropertyDTO.Add(skuPropertyDTO);
                value += skuPropertyDTO.Name+"+";
            }
            _skuDto.SkuPropertys = lstSkuPropertyDTO;
            // This drops the trailing '+'. For example, properties Color and Size build
            // "Color+Size+", and Info becomes "Color+Size".
            _skuDto.Info = value.Substring(0, value.Length - 1);

            SkuOptEnum optType = SkuOptEnum.SkuAdd;
            // An Id above zero means the DTO came from an existing record, so the operation log
            // records an edit instead of an add.
            if (_skuDto.Id > 0)
            {
                optType = SkuOptEnum.SkuEdit;
            }

            // The rename maps from the control let SaveSku relate renamed properties and values to
            // their old names. A non-empty return is an error message: it is shown, and the dialog
            // stays open with nothing logged.
            string result = _controller.SaveSku(_skuDto, skuEditUCL1.OldProperty2newProperty, skuEditUCL1.OldPropertyValue2newPropertyValue);
            if (!string.IsNullOrEmpty(result))
            {
                MessageBox.Show(result);
                return;
            }
            
            LogOperation.SaveLog(optType, _skuDto.Name);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
