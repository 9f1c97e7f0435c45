/*
 * Lets the user pick a shop, an order-state filter and a relative time window, then turns those
 * choices into a DownloadTaskDTO and saves it through OrderViewController. On load the shop list
 * is filled from GetAllShopInfo and the first shop is selected. That selection binds the
 * order-state list and the time-window list, and binding the time-window list fires its handler,
 * which writes start and end strings into the shared DownLoadOrderDTO. Both DTOs are created once
 * per form and changed by the event handlers, so GetConditions packages whatever the last
 * selections left in them. Download validates, saves and closes with OK; on failure it logs and
 * closes with No; cancel closes with Cancel.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using NetShopEngine;
using NetShop.Common;
using NetShop.Stock.Controller;
using CommonUtil;
using NetShop.Client.DTO;
using NetShop.OperateUtil;
using NetShop.Stock.Properties;

namespace NetShop.Stock.Client {
    /// <summary>
    /// 订单下载
    /// </summary>
    public partial class OrderDownForm : Form {

        /// <summary>
        /// Supplies the shop table and the order-state tables, and stores the finished download
        /// task.
        /// </summary>
        private OrderViewController orderViewController;
        /// <summary>
        /// Order filter shared by the handlers: the time-window handler writes its time fields, and
        /// GetConditions adds the state and attaches it to taskdto.
        /// </summary>
        private DownLoadOrderDTO dto;
        /// <summary>
        /// Task passed to SaveDownLoadTask. Its DownloadShopSysID is set as soon as a shop is
        /// chosen, because the time-window handler branches on it.
        /// </summary>
        private DownloadTaskDTO taskdto;
        /// <summary>
        /// sysid of the selected shop. It starts at 0, so the first real selection always differs
        /// from it and triggers a rebind.
        /// </summary>
        private int sysId;

        public OrderDownForm() {
            InitializeComponent();
            //绑定系统ico
            Icon = LoginOnLine.GetIcon();
            orderViewController = new OrderViewController();            
            taskdto = new DownloadTaskDTO();
            dto = new DownLoadOrderDTO();
        }


        /// <summary>
        /// The Bean list is the combo's data source, and the raw DataTable is kept alongside it for
        /// the later sysid lookup.
        /// </summary>
        private void OrderDownForm_Load(object sender, EventArgs e) {
            DataTable dt = orderViewController.GetAllShopInfo() ;
            IList<Bean> items = new List<Bean>();
            ImageList list = new ImageList();
            Bean bean = new Bean();
            int id;
            foreach (DataRow row in dt.Rows) {
               // The row's sysId picks its icon: 1, 2 and 5 each add one image, and any other
               // value adds none.
               id= DataConvert.ToInt(row["sysId"].ToString());
               if (id==1) {
                   list.Images.Add(Resources.taobao);
               }
               else if (id==2) {
                   list.Images.Add(Resources.paipai);
               }
               else if (id==5)
               {
                   list.Images.Add(Resources.amazon);
               }
               // The shop name is shown and the shop id, as a string, becomes the combo's
               // SelectedValue.
               bean = new Bean(row["name"].ToString(), row["id"].ToString());
               items.Add(bean);     
            }

            coblDownloadShop.DataSource = items;
            coblDownloadShop.DisplayMember = "Name";
            coblDownloadShop.ValueMember = "Value";
            coblDownloadShop.ImageList = list;
            // Tag is set after DataSource, so any selection events raised while binding find Tag
            // null and do nothing.
            coblDownloadShop.Tag = dt;
            coblDownloadShop.SelectedIndex = 0;

            // Called directly because selection events during binding were ignored, and setting
            // SelectedIndex to an index it already has raises no event.
            coblDownloadShop_SelectedIndexChanged(null, null);
        }


        /// <summary>
        /// The values are day counts as strings that the switch in
        /// comAmazonTime_SelectedIndexChanged maps to dates. Setting DataSource and SelectedIndex
        /// both raise SelectedIndexChanged, which recomputes the dto times.
        /// </summary>
        private void BindContentType() {
            comAmazonTime.DataSource = null;
            IList<Bean> items = new List<Bean>();
            items.Add(new Bean("没有时间限制", "0"));
            items.Add(new Bean("最后 1 天", "1"));
            items.Add(new Bean("过去 3 天", "3"));
            items.Add(new Bean("过去 7 天", "7"));
            items.Add(new Bean("过去 14 天", "14"));
            items.Add(new Bean("过去 1 个月", "30"));
            items.Add(new Bean("过去 3 个月", "90"));
            items.Add(new Bean("过去 6 个月", "180"));
            items.Add(new Bean("过去 1 年", "365"));

            comAmazonTime.DataSource = items;
            comAmazonTime.DisplayMember = "Name";
            comAmazonTime.ValueMember = "Value";
            // Index 3 is the "7" entry, so every rebinding resets the window to the past seven
            // days.
            comAmazonTime.SelectedIndex = 3;

        }

        /// <summary>
        /// Finds the table row whose id equals the selected shop id. Lists are rebound only when
        /// the platform sysid changes, so switching between shops of the same platform keeps the
        /// current choices.
        /// </summary>
        private void coblDownloadShop_SelectedIndexChanged(object sender, EventArgs e) {
            if (coblDownloadShop.Tag != null) {
                DataTable dt = coblDownloadShop.Tag as DataTable;
                //下面的代码设计的不合理，没有做类型转换，因为改变了物理设计，用了 datatable 。
                foreach (DataRow row in dt.Rows) {
                    if (DataConvert.ToInt(coblDownloadShop.SelectedValue) == DataConvert.ToInt(row["id"])) {
                        if (sysId == DataConvert.ToInt(row["sysid"])) {
                            return;
                        }
                        sysId = DataConvert.ToInt(row["sysid"]);
                        // Stored before BindContentType runs, because its selection event reads
                        // DownloadShopSysID to choose the end-time format.
                        taskdto.DownloadShopSysID = sysId;
                        cmbOrderState.DataSource = null;
                        // sysid 5 gets a platform-specific state table from
                        // GetOrderStateData(sysId). Every other sysid uses GetOrderState, and the
                        // rest of the setup is the same in both branches.
                        if (sysId == 5) {
                            DataTable dt1 = orderViewController.GetOrderStateData(sysId);
                            // Adds a row "全部" with value -1 at index 0. GetConditions treats index
                            // 0 as no state filter.
                            DataRow myRow1 = dt1.NewRow();
                            myRow1["enumItemName"] = "全部";
                            myRow1["value"] = -1;
                            dt1.Rows.InsertAt(myRow1, 0);

                            cmbOrderState.DataSource = dt1;
                            cmbOrderState.DisplayMember = "enumItemName";
                            cmbOrderState.ValueMember = "value";
                            // The date pickers are hidden and the drop-down, which sits at the
                            // same position (77, 60), is shown in their place.
                            dtpTimeStar.Visible = false;
                            dtpTimeEnd.Visible = false;
                            comAmazonTime.Visible = true;
                            BindContentType();
                            return;

                        }

                        //获取订单状态
                        DataTable orders = orderViewController.GetOrderState();
                        DataRow myRow = orders.NewRow();
                        myRow["enumItemName"] = "全部";
                        myRow["value"] = -1;
                        orders.Rows.InsertAt(myRow, 0);

                        cmbOrderState.DataSource = orders;
                        cmbOrderState.DisplayMember = "enumItemName";
                        cmbOrderState.ValueMember = "value";
                        dtpTimeStar.Visible = false;
                        dtpTimeEnd.Visible = false;
                        comAmazonTime.Visible = true;
                        BindContentType();
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Turns the window into strings when it is picked, not when the download is saved. For
        /// example, "7" sets StarTime to the date seven days before now. "30", "90" and "180" use
        /// calendar months, "365" uses one year, and "0" or an unknown value goes back ten years.
        /// </summary>
        private void comAmazonTime_SelectedIndexChanged(object sender, EventArgs e) {
            dto.TimeText = comAmazonTime.GetCobSelectedItemName();
            
            switch (comAmazonTime.GetCobSelectedItemValue()) {
                case "0":
                    if (taskdto.DownloadShopSysID == 5) {
                        dto.StarTime = DateTime.Now.AddYears(-10).ToString("yyyy-MM-dd");
                        // For sysid 5 the end is two minutes before now, written to the minute.
                        // Every other sysid gets only today's date.
                        dto.EndTime = DateTime.Now.AddMinutes(-2).ToString("yyyy-MM-dd HH:mm");
                        break;
                    }
                    dto.StarTime = DateTime.Now.AddYears(-10).ToString("yyyy-MM-dd");
                    dto.EndTime = DateTime.Now.ToString("yyyy-MM-dd");
                    break;
                case "1":
                    if (taskdto.DownloadShopSysID == 5) {
                        dto.StarTime = DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd");
                        dto.EndTime = DateTime.Now.AddMinutes(-2).ToString("yyyy-MM-dd HH:mm");
                        break;
                    }
                    dto.StarTime = DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd");
                    dto.EndTime = DateTime.Now.ToString("yyyy-MM-dd");
                    break;
                case "3":
                    if (taskdto.DownloadShopSysID == 5) {
                        dto.StarTime = DateTime.Now.AddDays(-3).ToString("yyyy-MM-dd");
                        dto.EndTime = DateTime.Now.AddMinutes(-2).ToString("yyyy-MM-dd HH:mm");
                        break;
                    }
                    dto.StarTime = DateTime.Now.AddDays(-3).ToString("yyyy-MM-dd");
                    dto.EndTime = DateTime.Now.ToString("yyyy-MM-dd");
                    break;
                case "7":
                    if (taskdto.DownloadShopSysID == 5) {
                        dto.StarTime = DateTime.Now.AddDays(-7).ToString("yyyy-MM-dd");
                        dto.EndTime = DateTime.Now.AddMinutes(-2).ToString("yyyy-MM-dd HH:mm");
                        break;
                    }
                    dto.StarTime = DateTime.Now.AddDays(-7).ToString("yyyy-MM-dd");
                    dto.EndTime = DateTime.Now.ToString("yyyy-MM-dd");
                    break;
                case "14":
                    if (taskdto.DownloadShopSysID == 5) {
                        dto.StarTime = DateTime.Now.AddDays(-14).ToString("yyyy-MM-dd");
                        dto.EndTime = DateTime.Now.AddMinutes(-2).ToString("yyyy-MM-dd HH:mm");
                        break;
                    }
                    dto.StarTime = DateTime.Now.AddDays(-14).ToString("yyyy-MM-dd");
                    dto.EndTime = DateTime.Now.ToString("yyyy-MM-dd");
                    break;
                case "30":
                    if (taskdto.DownloadShopSysID == 5) {
                        dto.StarTime = DateTime.Now.AddMonths(-1).ToString("yyyy-MM-dd");
                        dto.EndTime = DateTime.Now.AddMinutes(-2).ToString("yyyy-MM-dd HH:mm");
                        break;
                    }
                    dto.StarTime = DateTime.Now.AddMonths(-1).ToString("yyyy-MM-dd");
                    dto.EndTime = DateTime.Now.ToString("yyyy-MM-dd");
                    break;
                case "90":
                    if (taskdto.DownloadShopSysID == 5) {
                        dto.StarTime = DateTime.Now.AddMonths(-3).ToString("yyyy-MM-dd");
                        dto.EndTime = DateTime.Now.AddMinutes(-2).ToString("yyyy-MM-dd HH:mm");
                        break;
                    }
                    dto.StarTime = DateTime.Now.AddMonths(-3).ToString("yyyy-MM-dd");
                    dto.EndTime = DateTime.Now.ToString("yyyy-MM-dd");
                    break;
                case "180":
                    if (taskdto.DownloadShopSysID == 5) {
                        dto.StarTime = DateTime.Now.AddMonths(-6).ToString("yyyy-MM-dd");
                        dto.EndTime = DateTime.Now.AddMinutes(-2).ToString("yyyy-MM-dd HH:mm");
                        break;
                    }
                    dto.StarTime = DateTime.Now.AddMonths(-6).ToString("yyyy-MM-dd");
                    dto.EndTime = DateTime.Now.ToString("yyyy-MM-dd");
                    break;
                case "365":
                    if (taskdto.DownloadShopSysID == 5) {
                        dto.StarTime = DateTime.Now.AddYears(-1).ToString("yyyy-MM-dd");
                        dto.EndTime = DateTime.Now.AddMinutes(-2).ToString("yyyy-MM-dd HH:mm");
                        break;
                    }
                    dto.StarTime = DateTime.Now.AddYears(-1).ToString("yyyy-MM-dd");
                    dto.EndTime = DateTime.Now.ToString("yyyy-MM-dd");
                    break;
                default:
                    if (taskdto.DownloadShopSysID == 5) {
                        dto.StarTime = DateTime.Now.AddYears(-10).ToString("yyyy-MM-dd");
                        dto.EndTime = DateTime.Now.AddMinutes(-2).ToString("yyyy-MM-dd HH:mm");
                        break;
                    }
                    dto.StarTime = DateTime.Now.AddYears(-10).ToString("yyyy-MM-dd");
                    dto.EndTime = DateTime.Now.ToString("yyyy-MM-dd");
                    break;

            }
        }

        /// <summary>
        /// If both dates are checked, the end must not come before the start. sysid 3 additionally
        /// requires both dates to be checked.
        /// </summary>
        private bool ValidationCondiction() {

            if (dtpTimeStar.Checked && dtpTimeEnd.Checked) {
                if (dtpTimeEnd.Value < dtpTimeStar.Value) {
                    MessageBox.Show("成交结束时间应该比开始时间大");
                    return false;
                }
            }

            if (sysId == 3)
            {
                if (!dtpTimeStar.Checked || !dtpTimeEnd.Checked) {
                    MessageBox.Show("请填写成交时间");
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Copies the selected shop id, name and sysid into taskdto and attaches the shared dto. It
        /// then builds a readable task name.
        /// </summary>
        private DownloadTaskDTO GetConditions() {
            taskdto.DownloadShopID = DataConvert.ToInt(coblDownloadShop.SelectedValue);
            taskdto.DownloadShopName = DataConvert.ToString(coblDownloadShop.Text);
            taskdto.DownloadShopSysID = sysId;

            //订单状态
            if (cmbOrderState.SelectedIndex>0) {
                dto.OrderState = cmbOrderState.SelectedValue.ToString();
                dto.OrderStateText = cmbOrderState.Text;
            }
            taskdto.DownloadOrderDTO = dto;
            taskdto.DownloadType = ContentTypeEnum.ORDER;

            string dowunText = string.Empty;

            // dowunText is still empty here, so the text becomes "下单日期：" followed by the window
            // label, e.g. "下单日期：过去 7 天".
            if (!string.IsNullOrEmpty(taskdto.DownloadOrderDTO.TimeText)) {

                if (string.IsNullOrEmpty(dowunText)) {
                    dowunText = "下单日期：" + taskdto.DownloadOrderDTO.TimeText;

                } else {
                    dowunText = dowunText + "， 下单日期：" + taskdto.DownloadOrderDTO.TimeText;
                }
            }

            // The state label is appended after "， ". If there is no time text either, the state
            // label alone becomes the name.
            if (!string.IsNullOrEmpty(taskdto.DownloadOrderDTO.OrderStateText)) {
                if (string.IsNullOrEmpty(dowunText)) {
                    dowunText = taskdto.DownloadOrderDTO.OrderStateText;
                } else {
                    dowunText = dowunText + "， " + taskdto.DownloadOrderDTO.OrderStateText;
                }
            }

            // If neither a window label nor a state label is present, the name falls back to
            // "下载所有订单".
            if (string.IsNullOrEmpty(dowunText)) {
                dowunText = "下载所有订单";
            }
            taskdto.DownloadName = dowunText;

            return taskdto;
        }

        /// <summary>
        /// Runs only when validation passes. Setting DialogResult before Close gives a ShowDialog
        /// caller OK on success or No on failure.
        /// </summary>
        private void btnSaveClose_Click(object sender, EventArgs e) {
            if (ValidationCondiction()) {
                try {
                    orderViewController.SaveDownLoadTask(GetConditions());

                    DialogResult = DialogResult.OK;
                    Close();
                }
                catch (Exception ex) {
                    // Only the exception message is logged; the user sees a generic failure
                    // notice.
                    ExceptionLog.WriteLog(ex.Message);
                    MessageBox.Show("创建下载任务失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    DialogResult = DialogResult.No;
                    Close();
                }
            }
        }

        /// <summary>
        /// Closes without saving, reporting Cancel to the caller.
        /// </summary>
        private void btnStop_Click(object sender, EventArgs e) {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
