/*
 * Dialog that lists all providers as a one-level tree and returns the one chosen. The constructor
 * loads the tree straight away. OK requires a selected node, takes the ProviderDTO from that
 * node's Tag and exposes it through ProviderDto, turning a pick of the root into an ID of 0 and an
 * empty name.
 */
using System;
using System.Data;
using System.Windows.Forms;

using NetShop.Stock.Controller;
using NetShop.Stock.Common;
using NetShop.Stock.DTO;
using NetShop.OperateUtil;
using CommonUtil;

namespace NetShop.Stock.Client
{
    /// <summary>
    /// 选择供应商form
    /// </summary>
    public partial class SelectProviderForm : Form
    {
        /// <summary>
        /// 供应商控制器
        /// </summary>
        private ProviderControler _privoderController;
        
        /// <summary>
        /// 选择的供应商
        /// </summary>
        private ProviderDTO _providerDto;
        /// <summary>
        /// Null until OK succeeds.
        /// </summary>
        public ProviderDTO ProviderDto
        {
            get { return _providerDto; }
        }

        public SelectProviderForm()
        {
            InitializeComponent();
            this.Icon = LoginOnLine.GetIcon();
            _privoderController = new ProviderControler();
            LoadPrivoder();
        }

        /// <summary>
        /// 加载供应商信息
        /// </summary>
        private void LoadPrivoder()
        {
            // A row named 供应商树 or with ID 0 becomes the root. Every other row is added as a child
            // of whichever root node is current at that point, starting from an empty placeholder
            // node.
            tvPrivoder.Nodes.Clear();
            DataTable dt = _privoderController.GetAllProviders();

            TreeNode tvNodeBase = new TreeNode();
            ProviderDTO dto;
            TreeNode tvNode;
            foreach (DataRow dr in dt.Rows)
            {
                dto = new ProviderDTO() { ID = DataConvert.ToInt(dr["id"]), Name = dr["name"].ToString() };
                if (dto.Name == "供应商树" || dto.ID == 0)
                {
                    tvNodeBase = new TreeNode() { Text = dr["name"].ToString(), Tag = dto };
                    continue;
                }
                tvNode = new TreeNode() { Text = dr["name"].ToString(), Tag = dto };
                tvNodeBase.Nodes.Add(tvNode);
            }
            tvPrivoder.Nodes.Add(tvNodeBase);
            tvPrivoder.ExpandAll();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (tvPrivoder.SelectedNode == null)
            {
                MessageBox.Show("请选择一个供应商", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            _providerDto = ((ProviderDTO)tvPrivoder.SelectedNode.Tag);
            // Choosing the root means no provider. The Tag's DTO itself is changed to ID 0 and an
            // empty name, so the caller can test for ID 0.
            if (_providerDto.Name == "供应商树" || _providerDto.ID == 0)
            {
                _providerDto.Name = "";
                _providerDto.ID = 0;
            }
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
