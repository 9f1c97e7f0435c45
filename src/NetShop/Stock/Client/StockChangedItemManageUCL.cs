/*
 * Lists items for stock sync, filtered by a keyword, a sort chosen in a tree and a checkbox, and
 * lets the user view details or push stock to the shops. The constructor builds the sort tree once
 * from all sorts. Selecting a node stores its id in _selectedSortId and reruns the query. The
 * query runs through a wait form driven by ItemController and refills the grid. Clicking a row
 * loads that item into the detail control below, and the sync button gathers the selected rows and
 * opens StockSynchForm.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using CommonUtil;
using NetShop.OperateUtil;
using NetShop.Stock.Client;
using NetShop.Stock.Controller;
using NetShop.Common;


namespace NetShop.Stock.Client
{
	public partial class StockChangedItemManageUCL : UserControl,ITabUCL
	{
		/// <summary>
		/// Sort filter passed to the query. It is 0 before any node is picked and when the root
		/// node is picked, which the query receives as its sort argument.
		/// </summary>
		private int _selectedSortId = 0;

		ItemController _itemController = new ItemController();
		ItemSortController _itemSortController = new ItemSortController();
		RelateShopItemController _relateShopItemController = new RelateShopItemController();

		public StockChangedItemManageUCL()
		{
			InitializeComponent();

			dgvItem.AddCheckBoxColumn();
			dgvItem.SortRowHeaderIndex();
			
			IntialItemSort();
			
		}

		private void IntialItemSort()
		{
			tvItemSort.Nodes.Clear();
			DataTable tableSorts = _itemSortController.GetAllSorts();

			// Starting from parentId 0 places sorts whose parentId is 0 at the top level, and the
			// recursion hangs each child under its parent node.
			AddTreeNodes(tvItemSort, null, 0, tableSorts);
			tvItemSort.ExpandAll();
		}

		private void AddTreeNodes(TreeView treeView, TreeNode parentNode, int parentId, DataTable allSorts)
		{
			// A row's id becomes the next call's parentId, so a sort with no children returns an
			// empty array and that branch stops.
			DataRow[] rows = allSorts.Select("parentId=" + parentId);
			if (rows != null && rows.Length > 0)
			{
				foreach (var row in rows)
				{
					// The DTO is kept in the node's Tag so tvItemSort_AfterSelect can read its Id
					// and Name.
					NetShop.Stock.DTO.ItemSortDTO itemSortDTO = new NetShop.Stock.DTO.ItemSortDTO()
					{
						Id = DataConvert.ToInt(row["id"]),
						Name = DataConvert.ToString(row["name"]),
						Order = DataConvert.ToInt(row["order"]),
						ParentId = DataConvert.ToInt(row["parentId"]),
						ParentSortName = DataConvert.ToString(row["parentSortName"]),
						Pyszm = DataConvert.ToString(row["pyszm"]),
						Remark = DataConvert.ToString(row["remark"])
					};

					TreeNode node = new TreeNode()
					{
						Text = DataConvert.ToString(row["name"]),
						Tag = itemSortDTO
					};

					if (parentNode == null)
					{
						treeView.Nodes.Add(node);
					}
					else
					{
						parentNode.Nodes.Add(node);
					}

					AddTreeNodes(treeView, node, DataConvert.ToInt(row["id"]), allSorts);
				}
			}
		}

		private void btnItemRefresh_Click(object sender, EventArgs e)
		{
			string keyText = txtItemCompositionText.Text.Trim();

			//获取货品列表
			_itemController.ExcCode = "GetStockChangedItems";
			_itemController.ExcText = "获取货品列表";
			_itemController.ExcName = "获取货品列表";
			_itemController.CurOpereateInfo = "正在获取货品列表，请稍候";
			_itemController.MaxProgress = 100;
			_itemController.AutoChangeProgerss = true;
			_itemController.TimerInterval = 100;

			// The arguments must stay in the order keyword, sort id, checkbox state. The result is
			// read from form.Tag as soon as BeginExc returns, and the first entry of ResultList is
			// taken as the item table.
			WaitExcFinishForm form = new WaitExcFinishForm();
			object[] initArgs = new object[] { keyText,_selectedSortId,this.chkOnlySynchChangedItemSku.Checked };
			form.BeginExc(_itemController, initArgs);
			ExcResult result = form.Tag as ExcResult;
			// With no result the grid keeps its old rows. The grid is cleared only once a result
			// list exists, so a non-table first entry leaves it empty.
			if (result == null || result.ResultList == null || result.ResultList.Count < 1)
			{
				return;
			}

			DataTable dataTable = result.ResultList[0] as DataTable;
			dgvItem.Rows.Clear();
			if (dataTable == null)
			{
				return;
			}
			foreach (DataRow dataRow in dataTable.Rows)
			{
				int index = dgvItem.Rows.Add();
				DataGridViewRow rowItem = dgvItem.Rows[index];
				rowItem.Cells["itemId"].Value = DataConvert.ToInt(dataRow["id"]);
				rowItem.Cells["itemCode"].Value = DataConvert.ToString(dataRow["code"]);
				rowItem.Cells["itemName"].Value = DataConvert.ToString(dataRow["name"]);
				rowItem.Cells["itemShortName"].Value = DataConvert.ToString(dataRow["shortName"]);
				rowItem.Cells["itemUnit"].Value = DataConvert.ToString(dataRow["unitName"]);
				rowItem.Cells["itemStandardSalePrice"].Value = DataConvert.ToDecimal(dataRow["standardSalePrice"]);
				rowItem.Cells["itemStandardPurchasePrice"].Value = DataConvert.ToDecimal(dataRow["standardPurchasePrice"]);
				rowItem.Cells["itemLastPurchasePrice"].Value = DataConvert.ToDecimal(dataRow["lastPurchasePrice"]);
				rowItem.Cells["itemCostPrice"].Value = DataConvert.ToDecimal(dataRow["costPrice"]);
				rowItem.Cells["itemHighestNums"].Value = DataConvert.ToDouble(dataRow["highestNums"]);
				rowItem.Cells["itemLowestNums"].Value = DataConvert.ToDouble(dataRow["lowestNums"]);
				rowItem.Cells["itemBarCode"].Value = DataConvert.ToString(dataRow["barCode"]);
				rowItem.Cells["itemSortName"].Value = DataConvert.ToString(dataRow["SortName"]);
				rowItem.Cells["itemBrandName"].Value = DataConvert.ToString(dataRow["brandName"]);
				rowItem.Cells["itemWeight"].Value = DataConvert.ToDouble(dataRow["weight"]);
				rowItem.Cells["itemStaffPrice"].Value = DataConvert.ToDecimal(dataRow["staffPrice"]);
				// The hidden itemValid column holds the text "true" or "false", and itemValidName
				// shows the same flag as yes or no.
				rowItem.Cells["itemValid"].Value = DataConvert.ToBoolean(dataRow["valid"]) ? "true" : "false";
				rowItem.Cells["itemValidName"].Value = DataConvert.ToBoolean(dataRow["valid"]) ? "是" : "否";
				// All three remarks are always joined, so a remark "note" with two empty remarks
				// shows as "note,,".
				rowItem.Cells["itemMeno"].Value = DataConvert.ToString(dataRow["remark"]) + "," + DataConvert.ToString(dataRow["remark2"]) + "," + DataConvert.ToString(dataRow["remark3"]);
			}
			dgvItem.SortRowHeaderIndex();
			dgvItem.ClearSelection();

		}

		private void tvItemSort_AfterSelect(object sender, TreeViewEventArgs e)
		{
			if (tvItemSort.SelectedNode == null)
			{
				return;
			}

			NetShop.Stock.DTO.ItemSortDTO itemSortDTO = tvItemSort.SelectedNode.Tag as NetShop.Stock.DTO.ItemSortDTO;
			// The root is recognised by its display name rather than its id, and it maps to 0,
			// meaning no sort filter.
			if (itemSortDTO.Name == "货品分类树")
			{
				_selectedSortId = 0;
			}
			else
			{
				_selectedSortId = itemSortDTO.Id;
			}
			// Passing null is fine because btnItemRefresh_Click ignores sender and e.
			btnItemRefresh_Click(null, null);
		}

		private void RefreshData()
		{
        }

        public void RefreshTab()
		{
			btnItemRefresh_Click(null, null);
        }

		private void dgvItem_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			// Header clicks report RowIndex -1 and are ignored.
			if (e.RowIndex < 0)
			{
				return;
			}
			DataGridViewRow rowItem = dgvItem.Rows[e.RowIndex];
			int itemId = DataConvert.ToInt(rowItem.Cells["itemId"].Value);
			if (itemId == 0)
			{
				return;
			}
			stockChangedItemDetailUCL1.InitalItemInfo(itemId);
		}

		private void btnSynchStock_Click(object sender, EventArgs e)
		{
			// The message does not return. With nothing selected the dictionary stays empty, and
			// the Count check below is what keeps the form from opening.
			if (dgvItem.SelectedRows.Count == 0)
			{
				MessageBox.Show("请选择需要同步的货品", "提示", MessageBoxButtons.OK, MessageBoxIcon.Question);
			}
			//选中同步的货品集合
			Dictionary<int,string> dicChoosedItems = new Dictionary<int,string>();
			foreach (DataGridViewRow item in dgvItem.SelectedRows)
			{
				int itemId = DataConvert.ToInt(item.Cells["itemId"].Value);
				string itemName = DataConvert.ToString(item.Cells["itemName"].Value);
				// Dictionary.Add throws ArgumentException if two selected rows carry the same
				// itemId.
				dicChoosedItems.Add(itemId, itemName);
			}
			if(dicChoosedItems.Count > 0)
			{
				bool onlySynchChangedItemSku=chkOnlySynchChangedItemSku.Checked;
				// The form is shown modally, and the grid is not requeried after it closes.
				StockSynchForm form = new StockSynchForm(dicChoosedItems,onlySynchChangedItemSku);
				form.ShowDialog();
			}
		}
	}
}
