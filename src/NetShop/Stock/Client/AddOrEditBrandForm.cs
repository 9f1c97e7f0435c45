/*
 * Runs a modal dialog that creates or edits one brand. One constructor prepares a fresh BrandDTO
 * with the next sort order and a generated code. The other loads an existing brand by id, and
 * falls back to that same fresh setup when no brand is found. Clicking OK validates the name and
 * code, copies the fields into the shared _brandDto, saves through the controller, logs the
 * operation and closes with DialogResult.OK. After that the caller reads the saved record through
 * BrandDto.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using NetShop.Stock.DTO;
using NetShop.Stock.Controller;

using NetShop.Stock.Common;
using NetShop.Stock.Lib;
using NetShop.Common;
using NetShop.OperateUtil;

namespace NetShop.Stock.Client
{
    public partial class AddOrEditBrandForm : Form
    {
        public AddOrEditBrandForm()
        {
            InitializeComponent();
            this.Icon = LoginOnLine.GetIcon();
            _controller = new BrandController();
            _brandDto = new BrandDTO();
            // Places the new brand after the current largest order, e.g. a maximum of 7 gives the
            // new brand order 8.
            _brandDto.Order = _controller.GetMaxOrder() + 1;
            this.Text = "新增品牌";
            txtCode.Text = CodeGenerator.GetNextCode(CodeRuleEnum.Brand);
        }

        public AddOrEditBrandForm(int brandId)
        {
            InitializeComponent();
            _controller = new BrandController();
            _brandDto = _controller.GetBrandDto(brandId);
            // A null result means no brand matched brandId, so the form switches to add mode with
            // the same setup as the parameterless constructor.
            if (_brandDto != null)
            {
                txtCode.Text = _brandDto.Code;
                txtMemo.Text = _brandDto.Remark;
                txtName.Text = _brandDto.Name;
                this.Text = "编辑品牌";
            }
            else
            {
                _brandDto = new BrandDTO();
                _brandDto.Order = _controller.GetMaxOrder() + 1;
                this.Text = "新增品牌";
                txtCode.Text = CodeGenerator.GetNextCode(CodeRuleEnum.Brand);
            }
        }

        public BrandDTO BrandDto { get { return _brandDto; } }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Whitespace-only input counts as empty, and the pink back colour marks the box that
            // needs fixing.
            if (string.IsNullOrEmpty(txtName.Text.Trim()))
            {
                MessageBox.Show("请输入品牌名称");
                txtName.BackColor = Color.Pink;
                return;
            }
            else
            {
                // Resets a pink highlight left by an earlier failed click.
                txtName.BackColor = Color.Empty;
            }
            if (string.IsNullOrEmpty(txtCode.Text.Trim()))
            {
                MessageBox.Show("请输入品牌编码");
                txtCode.BackColor = Color.Pink;
                return;
            }
            else
            {
                txtCode.BackColor = Color.Empty;
            }
            _brandDto.Name = txtName.Text;
            _brandDto.Pyszm = Hz2Py.GetShouZhiMu(txtName.Text);
            _brandDto.Code = txtCode.Text;
            _brandDto.Remark = txtMemo.Text;
            BrandOptEnum optType = BrandOptEnum.BrandAdd;
            // An Id above zero means the record already exists, so the edit log type is chosen
            // instead of add.
            if (_brandDto.Id > 0)
                optType = BrandOptEnum.BrandEdit;
            // A non-empty message signals failure: it is shown, the form stays open and nothing is
            // logged.
            string msg = _controller.SaveBrand(_brandDto);
            if (!string.IsNullOrEmpty(msg))
            {
                MessageBox.Show(msg);
                return;
            }
            LogOperation.SaveLog(optType, _brandDto.Code + "," + _brandDto.Name);
            // OK tells the caller that BrandDto now holds the saved values.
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
