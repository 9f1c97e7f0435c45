/*
 * A dialog for picking one or more shop orders, filtered by search text, shop and order state,
 * which shows the item lines of the highlighted order and hands the chosen orders back to the
 * caller. The constructor fills both filter combo boxes. BindGrid runs on Load, on the search
 * button and on Enter in the search box. Changing the selection stores the first selected row's
 * order code in Code and reloads the item grid from it. The OK handler reads Code or the selected
 * rows, checks refund status and, for several orders, that they match, then puts a list of order
 * entities in Tag for the caller.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using NetShop.Controls;
using CommonUtil;
using System.Collections;
using NetShop.OperateUtil;
using DataUtil;
using NetShop.Stock.Controller;
using NetShopEngine;

namespace NetShop.Stock.Client
{
	public partial class ChooseOrderForm : Form
	{
		/// <summary>
		/// Order code of the first selected row, set in dgvOrderList_SelectionChanged and read by
		/// BindItemGrid and by the single-order branch of btnOk_Click.
		/// </summary>
		private string Code = string.Empty;			
		private OrderViewController orderViewController;				
		public ChooseOrderForm()
		{						
			InitializeComponent();			
			this.Icon = LoginOnLine.GetIcon();
			dgvOrderList.AddCheckBoxColumn();
			this.orderViewController = new OrderViewController();
			// Must come after the controller is created, because InitializeBind loads the shop
			// list through it.
			InitializeBind();
		}

		/// <summary>
		/// 初始化绑定查询的网店,订单列表，
		/// </summary>
		private void InitializeBind()
		{
			// Shop choices are an "all" entry with value "0" followed by one Bean per returned
			// row, built from its name and id columns.
			DataTable shopTable = orderViewController.GetAllShopInfo();
			IList<Bean> allShop = new List<Bean>();
			this.cmbShop.DataSource = null;
			Bean bean = new Bean("全部", "0");
			allShop.Add(bean);
			cmbShop.Items.Add(bean);
			foreach (DataRow dr in shopTable.Rows)
			{
				bean = new Bean(dr["name"].ToString(), dr["id"].ToString());
				allShop.Add(bean);
			}
			this.cmbShop.DataSource = allShop;
			this.cmbShop.DisplayMember = "Name";
			this.cmbShop.ValueMember = "Value"; 
            this.cmbShop.SelectedIndex = 0;
			{
				// State choices are "all" with value "-1" followed by six OrderState values; the
				// default selection is WaitSellerSend, so the first load lists orders waiting to
				// be shipped.
				IList<Bean> allOrderState = new List<Bean>();
				this.cmbOrderState.DataSource = null;
				Bean OrderStatebean = new Bean("全部", "-1");
                allOrderState.Add(OrderStatebean);
				OrderStatebean = new Bean("等待买家付款", (((int)OrderState.WaitBuyerPay)).ToString() );
				allOrderState.Add(OrderStatebean);
                OrderStatebean = new Bean("等待卖家发货", (((int)OrderState.WaitSellerSend)).ToString());
                allOrderState.Add(OrderStatebean);
				OrderStatebean = new Bean("等待买家收货", (((int)OrderState.WaitBuyerConfirmGoods)).ToString());
                allOrderState.Add(OrderStatebean);
				OrderStatebean = new Bean("退款中", (((int)OrderState.PayingRefund)).ToString());
                allOrderState.Add(OrderStatebean);
                OrderStatebean = new Bean("交易成功", (((int)OrderState.TradeFinished)).ToString());
                allOrderState.Add(OrderStatebean);
                OrderStatebean = new Bean("交易关闭", (((int)OrderState.TradeClose)).ToString());
                allOrderState.Add(OrderStatebean);
				this.cmbOrderState.DataSource = allOrderState;
				this.cmbOrderState.DisplayMember = "Name";
				this.cmbOrderState.ValueMember = "Value";
				this.cmbOrderState.SelectedValue = ((int)OrderState.WaitSellerSend).ToString();
			}
		}
		#region 绑定列表
		private void BindGrid()
		{					
			// Removes the prompt sentence if it is present in the box, so only text the user typed
			// reaches the search; the "all" values 0 and -1 are passed through unchanged.
			string SearchText = this.txtSearchText.Text.Trim().Replace("请输入订单号或商品名称或会员名称或收货人或手机", "");
			int shopId = DataConvert.ToInt(this.cmbShop.SelectedValue);
			int Statue = DataConvert.ToInt(this.cmbOrderState.SelectedValue);
			DataTable BindTable = orderViewController.SearchOrderList(SearchText, shopId, Statue);
			// The grid is rebuilt from scratch on every search; each row's Tag keeps its source
			// DataRow.
			this.dgvOrderList.Rows.Clear();
			this.dgvOrderList.SuspendLayout();
			DataRow dr = null;
			for (int i = 0; i < BindTable.Rows.Count; i++)
			{
				dr = BindTable.Rows[i];
				int index = this.dgvOrderList.Rows.Add();
				DataGridViewRow dgvr = this.dgvOrderList.Rows[index];
				dgvr.Cells["state"].Value = OrderStateDictionary.Instance[OrderStatusGetter.GetOrderStatus(dr["state"])];
				dgvr.Cells["ordercode"].Value = DataConvert.ToString(dr["ordercode"]);
				dgvr.Cells["shopName"].Value = DataConvert.ToString(dr["shopName"]);
                dgvr.Cells["shopId"].Value = DataConvert.ToInt(dr["shopId"]);		
				dgvr.Cells["buyerName"].Value = DataConvert.ToString(dr["buyerName"]);
				dgvr.Cells["buyerEmail"].Value = DataConvert.ToString(dr["buyerEmail"]);
				dgvr.Cells["receiverName"].Value = DataConvert.ToString(dr["receiverName"]);
				// Joins landline and mobile with a comma when both are present, for example "123"
				// and "456" give "123,456"; with only one present, that one is shown, and with
				// neither the cell stays empty.
				string phone = string.Empty;
				if (!string.IsNullOrEmpty(DataConvert.ToString(dr["receiverPhone"])))
				{
					phone += DataConvert.ToString(dr["receiverPhone"]);
					if (!string.IsNullOrEmpty(DataConvert.ToString(dr["receiverMobile"])))
					{
						phone += "," + DataConvert.ToString(dr["receiverMobile"]);
					}
				}
				else if (!string.IsNullOrEmpty(DataConvert.ToString(dr["receiverMobile"])))
				{
					phone += DataConvert.ToString(dr["receiverMobile"]);
				}
				dgvr.Cells["receiverPhone"].Value = phone;

				string Address = string.Empty;
				// When a district text is stored, the address is "district street". Otherwise
				// GetAddressInfo fills Address from the district id, and a space and the street
				// are appended after it.
				if (!string.IsNullOrEmpty(DataConvert.ToString(dr["receiverDistrict"])))
				{
					Address += DataConvert.ToString(dr["receiverDistrict"]) + " " + DataConvert.ToString(dr["receiverStreetAddress"]);
				}
				else			
				{
					this.orderViewController.GetAddressInfo(DataConvert.ToInt(dr["receiverDistrictID"]), ref  Address);
					Address += " " + DataConvert.ToString(dr["receiverStreetAddress"]);
				}
				dgvr.Cells["receiverAddress"].Value = Address;

				// An empty or DBNull trade time leaves the cell blank instead of converting it to
				// a date.
				if (!string.IsNullOrEmpty(dr["tradeTime"].ToString()))
				{
					dgvr.Cells["tradeTime"].Value = DataConvert.ToDateTime(dr["tradeTime"]).ToString("yyyy-MM-dd HH:mm:ss");
				}
				dgvr.Cells["buyerMessage"].Value = DataConvert.ToString(dr["buyerMessage"]);
				dgvr.Cells["sellerMessage"].Value = DataConvert.ToString(dr["sellerMessage"]);
				dgvr.Tag = dr;
			}
			this.dgvOrderList.ResumeLayout();
			dgvOrderList.SortRowHeaderIndex();
			this.dgvOrderList.ClearSelection();
		}

		#region 绑定订单商品
		private void BindItemGrid()
		{
			// Loads the items for whichever order code SelectionChanged last stored.
			DataTable tb = orderViewController.SearchOrderItem(Code);
			this.dgvOrderItem.Rows.Clear();
			this.dgvOrderItem.SuspendLayout();
			DataRow dr = null;
			for (int i = 0; i < tb.Rows.Count; i++)
			{
				dr = tb.Rows[i];
				int index = this.dgvOrderItem.Rows.Add();
				DataGridViewRow dgvr = this.dgvOrderItem.Rows[index];
				dgvr.Cells["productName"].Value = DataConvert.ToString(dr["productName"]);
				dgvr.Cells["productSellProperty"].Value = DataConvert.ToString(dr["productSellProperty"]);
				dgvr.Cells["nums"].Value = DataConvert.ToInt(dr["nums"]);
				dgvr.Cells["price"].Value = DataConvert.ToDecimal(dr["price"]);
				dgvr.Cells["adjustFee"].Value = DataConvert.ToDecimal(dr["adjustFee"]);
				// Final price is unit price times quantity plus the adjustment, for example 12.50
				// × 3 + (−2.00) = 35.50; the subtotal column is copied from the source as-is.
				dgvr.Cells["amount"].Value = DataConvert.ToDecimal(dr["price"]) * DataConvert.ToInt(dr["nums"]) + DataConvert.ToDecimal(dr["adjustFee"]);
				dgvr.Cells["totalPrice"].Value = DataConvert.ToDecimal(dr["totalPrice"]);
			}
			this.dgvOrderItem.ResumeLayout();
			dgvOrderItem.SortRowHeaderIndex();
			this.dgvOrderItem.ClearSelection();
		}
		#endregion
		#endregion

		#region 窗体事件
		
		private void ChooseOrderForm_Load(object sender, EventArgs e)
		{
			BindGrid();
		}

		#region 订单改变，显示订单的商品
		private void dgvOrderList_SelectionChanged(object sender, EventArgs e)
		{
			// Ignored while the grid's NotCauseSelectionChanged flag is set.
			if (dgvOrderList.NotCauseSelectionChanged)
			{
				return;
			}
			int SelectRowsCount = this.dgvOrderList.SelectedRows.Count;
			this.tabBase.Enabled = false;
			if (SelectRowsCount > 0)
			{
				this.tabBase.Enabled = true;
				// Only the first entry of SelectedRows drives the item tab, even when several
				// orders are selected.
				DataGridViewRow dgvr = this.dgvOrderList.SelectedRows[0];//选中订单的单号
				this.Code = DataConvert.ToString(dgvr.Cells["orderCode"].Value);
				if (!string.IsNullOrEmpty(Code)) BindItemGrid();
			}
		}
		#endregion	
		#region 搜索框显示toolTip
		private void txtSearchText_Click(object sender, EventArgs e)
		{
			this.myToolTip1.ToolTipIcon = ToolTipIcon.Info;
		}
		#endregion

		#region 取消
		private void btnCancel_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}
		#endregion
		#region 确定
		private void btnOk_Click(object sender, EventArgs e)
		{
			if (this.dgvOrderList.SelectedRows.Count > 0)
			{
				bool isSameBuyerAndReceiverAndShop = true;//是否同一买家同一收货人同一店铺
				//退货单明细
				List<Entity> billDetailEntities = new List<Entity>();
				//只选择了一个订单
				if (this.dgvOrderList.SelectedRows.Count == 1)
				{
					// This branch uses Code from the last selection change rather than reading the
					// row again; a Yes answer lets an order already refunded or in refund be
					// chosen again.
					if (orderViewController.CheckIfBillIsInRefound(Code))
					{
						DialogResult dialogResult = MessageBox.Show("订单已退货完成，或者在退货中，是否重复退货？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
						if (dialogResult != DialogResult.Yes)
						{
							return;
						}
					}

					Entity entity = orderViewController.GetOrderEnt(Code);
					billDetailEntities.Add(entity);
				}
				else
				{
					// Every selected order is checked, and the codes of those in refund are joined
					// with commas and trimmed, so one prompt covers all of them.
					bool isRefund = false;
                    string orderCodes = string.Empty;
                    foreach (DataGridViewRow dataGridViewRow in this.dgvOrderList.SelectedRows)
					{
						if (orderViewController.CheckIfBillIsInRefound(DataConvert.ToString(dataGridViewRow.Cells["ordercode"].Value)))
						{
							isRefund = true;
							orderCodes += dataGridViewRow.Cells["ordercode"].Value+",";
						}
					}
					if (isRefund)
					{
						DialogResult dialogResult = MessageBox.Show(string.Format("订单{0}已退货完成，或者在退货中，是否重复退货？", orderCodes.TrimEnd(',')), "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
						if (dialogResult != DialogResult.Yes)
						{
							return;
						}
					}
					// The first selected row sets the reference buyer name, formatted address cell
					// and shop id. The loop stops at the first row that differs, and the entities
					// gathered up to then are dropped when the method returns.
					string buyerName = DataConvert.ToString(this.dgvOrderList.SelectedRows[0].Cells["buyerName"].Value);
					string buyerAddress = DataConvert.ToString(this.dgvOrderList.SelectedRows[0].Cells["receiverAddress"].Value);
					int shopId = DataConvert.ToInt(this.dgvOrderList.SelectedRows[0].Cells["shopId"].Value);
					foreach (DataGridViewRow dataGridViewRow in this.dgvOrderList.SelectedRows)
					{
						if (DataConvert.ToString(dataGridViewRow.Cells["buyerName"].Value) != buyerName || DataConvert.ToString(dataGridViewRow.Cells["receiverAddress"].Value) != buyerAddress || DataConvert.ToInt(dataGridViewRow.Cells["shopId"].Value) != shopId)
						{
							isSameBuyerAndReceiverAndShop = false;
							break;
						}
						Entity entity = orderViewController.GetOrderEnt(DataConvert.ToString(dataGridViewRow.Cells["ordercode"].Value));
						billDetailEntities.Add(entity);
					}
				}
				if (!isSameBuyerAndReceiverAndShop)
				{
					MessageBox.Show("只能同时选择同一网店买家会员和收货人信息都相同的订单", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
					return;
				}
				// With ShowDialog, setting DialogResult ends the dialog, and the caller reads the
				// entity list from Tag.
				this.DialogResult = DialogResult.OK;
				this.Tag = billDetailEntities;
			}
			else
			{
				// No row selected: the dialog stays open.
				MessageBox.Show("请选择订单", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}
		#endregion
		private void btnSearch_Click(object sender, EventArgs e)
		{						
			BindGrid();			
		}
		private void txtSearchText_KeyDown(object sender, KeyEventArgs e)
		{
			// Pressing Enter runs the same search as the search button.
			if (e.KeyCode == Keys.Return)
			{
				BindGrid();			
			}
		}
		#endregion
	}
}
