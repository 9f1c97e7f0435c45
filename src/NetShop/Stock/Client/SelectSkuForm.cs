/*
 * Lets the user pick one SKU from a list and see its properties before confirming. The constructor
 * fills the upper grid from the controller. Entering a row loads that SKU's DTO, keeps it in
 * _skuDto and lists each property with its values in the lower grid. OK closes with
 * DialogResult.OK only once a DTO has been loaded, and the caller reads the choice back through
 * SkuDTO.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using NetShop.Stock.Controller;
using NetShop.Stock.DTO;
using NetShop.Stock.Service;
using NetShop.OperateUtil;
using NetShop.Stock.Common;

namespace NetShop.Stock.Client
{
    /// <summary>
    /// 选择规格
    /// </summary>
    public partial class SelectSkuForm : Form
    {
        private SkuController _skuController;
        /// <summary>
        /// Last DTO loaded by ShowSkuDetail; it stays null until a row with a non-zero id is
        /// entered, and btnOk_Click checks exactly that.
        /// </summary>
        private SkuDTO _skuDto;
        public SkuDTO SkuDTO
        {
            get
            {
                return _skuDto;
            }
        }

        public SelectSkuForm()
        {
            InitializeComponent();
            Icon = LoginOnLine.GetIcon();;
            _skuController = new SkuController();
            LoadSku();
        }

        private void LoadSku()
        {
            this.dgvSku.Rows.Clear();
            DataTable dt = _skuController.GetAllSkus();
            foreach (DataRow dr in dt.Rows)
            {
                int index = this.dgvSku.Rows.Add();
                DataGridViewRow rowTmp = this.dgvSku.Rows[index];
                // The hidden skuId column carries the id that dgvSku_RowEnter reads back to load
                // the details.
                rowTmp.Cells["skuId"].Value = CommonUtil.DataConvert.ToInt(dr["id"]);
                rowTmp.Cells["skuName"].Value = CommonUtil.DataConvert.ToString(dr["name"]);
                rowTmp.Cells["skuInfo"].Value = CommonUtil.DataConvert.ToString(dr["info"]);
            }
            dgvSku.SortRowHeaderIndex();
        }

        private void dgvSku_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Guards against a negative row index before indexing Rows.
            if (e.RowIndex >= 0)
            {
                int skuId = CommonUtil.DataConvert.ToInt(this.dgvSku.Rows[e.RowIndex].Cells["skuId"].Value);
                ShowSkuDetail(skuId);
            }
        }

        private void ShowSkuDetail(int skuId)
        {
            // An id of 0 returns before anything is cleared, so the previous detail rows and
            // _skuDto stay as they were.
            if (skuId == 0)
            {
                return;
            }

            this.dgvSkuDeail.Rows.Clear();

            _skuDto = _skuController.GetSkuDto(0, skuId);
            foreach (SkuPropertyDTO temp in _skuDto.SkuPropertys)
            {
                StringBuilder sb = new StringBuilder();

                foreach (SkuPropertyValueDTO skuPropertyValue in temp.SkuPropertyValues)
                {
                    sb.Append(skuPropertyValue.Name);
                    sb.Append(",");
                }
                int index = this.dgvSkuDeail.Rows.Add();
                DataGridViewRow rowTmp = this.dgvSkuDeail.Rows[index];
                rowTmp.Cells["skuPropertyName"].Value = temp.Name;
                // Each value name is followed by a comma, so the final comma is removed here:
                // values Red and Blue build "Red,Blue," and show "Red,Blue". A property with no
                // values shows an empty cell.
                rowTmp.Cells["skuPropertyValues"].Value = sb.Length > 0 ? sb.Remove(sb.Length - 1, 1).ToString() : string.Empty;
            }
            dgvSkuDeail.SortRowHeaderIndex();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (_skuDto == null)
            {
                MessageBox.Show("请选择规格", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
