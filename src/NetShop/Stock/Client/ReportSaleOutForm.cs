/*
 * Prints sale-out bills held in a DataTable through a grproLib report, letting the user pick the
 * printer and orientation and, for a single bill, the receiver and sender shown on it. The
 * constructor wires the report's FetchRecord event and fills the receiver and sender boxes from
 * the first row. Load then restores the saved printer and orientation and fetches the copy
 * settings. On preview or print, NewPrintDT writes any edited receiver or sender back into the
 * table's rows, and the report then calls report_FetchRecord, which copies those rows once per
 * configured copy and feeds them in. Printing also saves the rows through the controller, and
 * printer and orientation are stored in user config on print, preview, design or close.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using CommonUtil;
using NetShop.Client.DTO;
using NetShop.Stock.Controller;

namespace NetShop.Stock.Client
{
    public partial class ReportSaleOutForm : Form
    {
        #region 构造函数
        /// <summary>
        /// Builds only the controls and leaves report and dtReport null; the print, preview and
        /// design handlers use both.
        /// </summary>
        public ReportSaleOutForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// dtReport must not be null, since its DefaultView is read before any check; billCount
        /// only decides whether the receiver and sender buttons are enabled.
        /// </summary>
        public ReportSaleOutForm(string reportName, DataTable dtReport, int billCount)
        {
            InitializeComponent();
            this.Icon = NetShop.OperateUtil.LoginOnLine.GetIcon();
            this.reportName = reportName;
            this.dtReport = dtReport;
            this.dvReport = dtReport.DefaultView;
            // One report object serves design, preview and print for the form's whole life; each
            // of those handlers reloads its template into it.
            this.report = new grproLib.GridppReportClass();
            // The report pulls its rows through this handler whenever it prints or previews, so
            // the data is built at that moment, after NewPrintDT has run.
            this.report.FetchRecord += new grproLib._IGridppReportEvents_FetchRecordEventHandler(this.report_FetchRecord);
            // Receiver and sender can only be changed when a single bill is printed.
            this.btnEditRecevier.Enabled = billCount == 1 && dtReport.Rows.Count > 0;
            this.btnChoosePost.Enabled = billCount == 1 && dtReport.Rows.Count > 0;
            // Runs in the constructor, so the shop lookup and the sender address query happen
            // before the form is shown and before Load restores settings.
            this.InitRecevierAndPost();
        }
        #endregion

        #region 成员变量

        private grproLib.GridppReport report;
        private string reportName;
        private DataTable dtReport;
        private DataView dvReport;
        /// <summary>
        /// Null until GetSettings succeeds; report_FetchRecord then takes the copy count and titles
        /// from it.
        /// </summary>
        private LogisiticsBillPrintSettingDTO logisiticsBillPrintSettingDTO;
        /// <summary>
        /// Set once the receiver dialog is opened, whatever its result, and never cleared;
        /// NewPrintDT writes receiver fields into the rows only when it is set.
        /// </summary>
        private bool isEditRecevier;
        /// <summary>
        /// Set once the sender dialog is opened and never cleared; NewPrintDT writes sender fields
        /// into the rows only when it is set.
        /// </summary>
        private bool isChoosePost;
        #endregion

        #region 界面设计
        /// <summary>
        /// 打印数据集
        /// </summary>
        private void report_FetchRecord()
        {
            // Orientation is read from the radio buttons at fetch time, so a change made after
            // Load still applies to the next print or preview.
            if (this.robTransverse.Checked)
            {
                this.report.Printer.PaperOrientation = grproLib.GRPaperOrientation.grpoLandscape;
            }
            else
            {
                this.report.Printer.PaperOrientation = grproLib.GRPaperOrientation.grpoPortrait;
            }
            if (logisiticsBillPrintSettingDTO == null)
            {
                NetShop.Common.GridReportUtil.FillRecordToReport(report, dtReport.DefaultView);
                return;
            }
            // When showCopyTitle is true, memoBox keeps the value it has in dtReport; otherwise
            // each copy gets its own title.
            bool isDefault = logisiticsBillPrintSettingDTO.showCopyTitle;
            // Needs GetSettings to have succeeded first. Without settings, the rows are filled
            // as they are, with no copies or titles.
            int copies = DataConvert.ToInt(logisiticsBillPrintSettingDTO.printCopies);

            // Working on copies leaves dtReport itself unchanged, so repeated previews don't stack
            // extra copies.
            DataTable dtTable = dtReport.Copy();
            dtTable = dtReport.Copy();
            foreach (DataRow dr in dtTable.Rows)
            {
                dr["copy"] = 1;
                if (!isDefault)
                {
                    dr["memoBox"] = logisiticsBillPrintSettingDTO.copyTitle1;
                }
            }
            // Each pass adds one more full set of rows. Example: copies 3 and 2 rows for bill A
            // give 2 rows with copy 1, 2 with copy 2 and 2 with copy 3, 6 in all; copies of 0 or 1
            // skip the loop and leave one set.
            for (int i = 1; i < copies; i++)
            {
                DataTable dtShow = dtReport.Copy();
                foreach (DataRow dr in dtShow.Rows)
                {
                    dr["copy"] = i + 1;
                    if (!isDefault)
                    {
                        // Titles exist for copies 2 to 4 only; copy 5 and above keep memoBox as it
                        // is in dtReport.
                        if (i + 1 == 2)
                        {
                            dr["memoBox"] = logisiticsBillPrintSettingDTO.copyTitle2;
                        }
                        else if (i + 1 == 3)
                        {
                            dr["memoBox"] = logisiticsBillPrintSettingDTO.copyTitle3;
                        }
                        else if (i + 1 == 4)
                        {
                            dr["memoBox"] = logisiticsBillPrintSettingDTO.copyTitle4;
                        }
                    }
                }
                dtTable.Merge(dtShow);
            }
            // Sorting by bill code then copy number keeps each bill's copies together, e.g. A-1,
            // A-2, B-1, B-2, rather than printing all of copy 1 first.
            dtTable.DefaultView.Sort = "saleCheckCode,copy ";
            NetShop.Common.GridReportUtil.FillRecordToReport(report, dtTable.DefaultView);
        }
        /// <summary>
        /// Receiver of the single bill; stays null when the rows cover more than one bill code,
        /// which makes btnEditRecevier_Click do nothing.
        /// </summary>
        private DeliveryProductDTO deliveryProductDTO;
        private SaleCheckController saleCheckController = new SaleCheckController();

       //默认发送地址信息
        DeliveryAddressDTO addAddressDTO;
        /// <summary>
        /// Passed to the sender dialog as its starting address id; nothing in this class assigns
        /// it, so it stays 0.
        /// </summary>
        int deliveryAddressId = 0;//邮寄地址ID

        /// <summary>
        /// Set from the first row's shopId in InitRecevierAndPost; sysId comes from that shop's
        /// sysid and stays 0 when the shop lookup returns null.
        /// </summary>
        int shopId = 0;
        int sysId = 0;
       
        /// <summary>
        /// 获取收件人信息
        /// </summary>
        private void InitRecevierAndPost()
        {
            // Fills the receiver and sender text boxes for a single bill; with no rows it returns
            // and leaves every field at its default.
            if (dtReport == null || dtReport.Rows.Count == 0)
                return;
            // Rows are grouped by saleCheckCode only to count distinct bills; one code means one
            // bill, even when it has several item rows.
            Dictionary<string, List<DataRow>> dicBillCode = new Dictionary<string, List<DataRow>>();
            foreach (DataRow dr in dtReport.Rows)
            {
                string billCode = DataConvert.ToString(dr["saleCheckCode"]);
                if (dicBillCode.ContainsKey(billCode))
                {
                    dicBillCode[billCode].Add(dr);
                }
                else
                {
                    List<DataRow> list = new List<DataRow>();
                    list.Add(dr);
                    dicBillCode.Add(billCode, list);
                }
            }
            if (dicBillCode.Count == 1)
            {
                // All rows share the one bill, so the first row supplies the shop and receiver
                // data.
                DataRow row = dtReport.Rows[0];
                shopId = DataConvert.ToInt(row["shopId"]);
                DataUtil.Entity shop = saleCheckController.GetShopInfoByShopId(shopId);
                if (shop != null)
                    sysId = shop.GetInt("sysid");

                deliveryProductDTO = new DeliveryProductDTO();
                deliveryProductDTO.receiverName = DataConvert.ToString(row["receiverName"]);
                deliveryProductDTO.receiverPhone = DataConvert.ToString(row["bPhone"]);
                deliveryProductDTO.receiverMobile = DataConvert.ToString(row["bMobile"]);
                deliveryProductDTO.receiverZip = DataConvert.ToString(row["receiverZip"]);
                deliveryProductDTO.receiverAddress = DataConvert.ToString(row["buyerAddress"]);
                deliveryProductDTO.receiverDistrict = DataConvert.ToString(row["districtAddr"]);
                deliveryProductDTO.receiverDistrictID = DataConvert.ToInt(row["receiverDistrictID"]);
                deliveryProductDTO.ShopID = shopId;
                string addressInfo = null;
                // A positive district id is resolved to region text through the controller;
                // otherwise the stored districtAddr text is shown as it is.
                if (deliveryProductDTO.receiverDistrictID > 0)
                {
                    saleCheckController.GetAddressInfo(deliveryProductDTO.receiverDistrictID, ref addressInfo);
                }
                else
                {
                    addressInfo = deliveryProductDTO.receiverDistrict;
                }
                if (sysId == 5)
                {
                    tbRecevier.Text = "姓名：" + deliveryProductDTO.receiverName +
                      "        所在地区：" + addressInfo + "\r\n" +
                       "电话：" + deliveryProductDTO.receiverPhone +
                       "        手机：" + deliveryProductDTO.receiverMobile +
                       "      邮编：" + deliveryProductDTO.receiverZip + "\r\n" +
                       "详细地址：" + deliveryProductDTO.receiverAddress;
                }
                else
                {
                    tbRecevier.Text = "姓名：" + deliveryProductDTO.receiverName +
                       "        所在地区：" + addressInfo + "\r\n" +
                       "电话：" + deliveryProductDTO.receiverPhone +
                       "        手机：" + deliveryProductDTO.receiverMobile +
                       "      邮编：" + deliveryProductDTO.receiverZip + "\r\n" +
                       "详细地址：" + deliveryProductDTO.receiverAddress;
                }
                string id = string.Empty;

                // A zero or missing deliveryAddressId leaves id empty, and the query is then made
                // with the shop id only.
                if (DataConvert.ToInt(row["deliveryAddressId"]) > 0)
                {
                    id = DataConvert.ToString(row["deliveryAddressId"]);
                }
                DataTable dtAddres = new DataTable();
                Exception ex = null;

                saleCheckController.OnGetDeliveryAddress(id, shopId.ToString(), ref dtAddres, ref ex);
                // Picks the sender into addAddressDTO; if nothing is found or the query fails, it
                // stays null and the sender box is cleared below.
                AfterGetDeliveryAddress(dtAddres, ex);


                if (addAddressDTO != null)
                {
                    tbost.Text = "姓名：" + addAddressDTO.DeliveryName +
                   "        所在地区：" + addAddressDTO.Address + "\r\n" +
                    "电话：" + addAddressDTO.Telephone +
                    "        手机：" + addAddressDTO.Mobile +
                    "      邮编：" + addAddressDTO.Zip + "\r\n" +
                    "详细地址：" + addAddressDTO.StreetAddress;
                }
                else
                {
                    tbost.Text = string.Empty;
                }
            }
            else
            {
                // With several bills only shopId and sysId are set; deliveryProductDTO stays null
                // and the receiver and sender boxes stay empty.
                DataRow row = dtReport.Rows[0];
                shopId = DataConvert.ToInt(row["shopId"]);
                DataUtil.Entity shop = saleCheckController.GetShopInfoByShopId(shopId);
                if (shop != null)
                    sysId = shop.GetInt("sysid");
            }
        }

        /// <summary>
        /// Chooses the sender: the first row whose isDefault is true, else the first row; an
        /// exception shows a message and leaves addAddressDTO as it was.
        /// </summary>
        void AfterGetDeliveryAddress(DataTable dtAddress, Exception ex)
        {
            if (ex == null)
            {
                if (dtAddress != null && dtAddress.Rows.Count > 0)
                {
                    foreach (DataRow dr in dtAddress.Rows)
                    {
                        if (DataConvert.ToBoolean(dr["isDefault"]))
                        {
                            addAddressDTO = new DeliveryAddressDTO();
                            addAddressDTO.StreetAddress = DataConvert.ToString(dr["streetAddress"]);
                            addAddressDTO.DeliveryName = DataConvert.ToString(dr["deliveryName"]);
                            addAddressDTO.Zip = DataConvert.ToString(dr["zip"]);
                            addAddressDTO.Telephone = DataConvert.ToString(dr["telephone"]);
                            addAddressDTO.Mobile = DataConvert.ToString(dr["mobile"]);
                            addAddressDTO.CompanyName = DataConvert.ToString(dr["companyName"]);
                            // Region parts p, c and d are joined with two spaces, e.g. A, B and C
                            // give "A  B  C".
                            addAddressDTO.Address = DataConvert.ToString(dr["p"]) + "  " + DataConvert.ToString(dr["c"]) + "  " + DataConvert.ToString(dr["d"]);
                            addAddressDTO.ID = DataConvert.ToInt(dr["id"]);
                            break;
                        }

                    }
                    // Tests the field, so this fallback runs only when no default row was found
                    // and no sender was set earlier.
                    if (addAddressDTO == null)
                    {
                        DataRow dr = dtAddress.Rows[0];

                        addAddressDTO = new DeliveryAddressDTO();
                        addAddressDTO.StreetAddress = DataConvert.ToString(dr["streetAddress"]);
                        addAddressDTO.DeliveryName = DataConvert.ToString(dr["deliveryName"]);
                        addAddressDTO.Zip = DataConvert.ToString(dr["zip"]);
                        addAddressDTO.Telephone = DataConvert.ToString(dr["telephone"]);
                        addAddressDTO.Mobile = DataConvert.ToString(dr["mobile"]);
                        addAddressDTO.CompanyName = DataConvert.ToString(dr["companyName"]);
                        addAddressDTO.Address = DataConvert.ToString(dr["p"]) + "  " + DataConvert.ToString(dr["c"]) + "  " + DataConvert.ToString(dr["d"]);
                        addAddressDTO.ID = DataConvert.ToInt(dr["id"]);
                    }
                }
            }
            else
            {
                MessageBox.Show("获取发货地址出错！", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Returns at once when no single-bill receiver was loaded.
        /// </summary>
        private void btnEditRecevier_Click(object sender, EventArgs e)
        {
            if (deliveryProductDTO == null)
                return;
            // Set before the dialog, so even a cancelled edit makes NewPrintDT copy the receiver,
            // unchanged, into the rows.
            isEditRecevier = true;
            EditReciverInfoFrom editReciverInfoFrom = null;
            // A district id of 0 opens the dialog without a starting district.
            if (deliveryProductDTO.receiverDistrictID == 0)
            {
                editReciverInfoFrom = new EditReciverInfoFrom(deliveryProductDTO);
            }
            else
            {
                editReciverInfoFrom = new EditReciverInfoFrom(deliveryProductDTO.receiverDistrictID, deliveryProductDTO);
            }
            if (editReciverInfoFrom.ShowDialog() == DialogResult.OK)
            {

                // If the dialog's Tag is not a DeliveryProductDTO, the receiver becomes null, the
                // box keeps its old text and NewPrintDT skips the receiver fields.
                deliveryProductDTO = editReciverInfoFrom.Tag as DeliveryProductDTO;
                if (deliveryProductDTO == null)
                    return;
                string districtAddress = null;
                // Here the region text is always looked up from the district id, whereas
                // InitRecevierAndPost falls back to the stored text when the id is 0.
                saleCheckController.GetAddressInfo(deliveryProductDTO.receiverDistrictID, ref districtAddress);
                if (sysId == 5)
                {
                    tbRecevier.Text = "姓名：" + deliveryProductDTO.receiverName +
                        "        所在地区：" + districtAddress + "\r\n" +
                         "电话：" + deliveryProductDTO.receiverPhone +
                         "        手机：" + deliveryProductDTO.receiverMobile +
                         "      邮编：" + deliveryProductDTO.receiverZip + "\r\n" +
                         "详细地址：" + deliveryProductDTO.receiverAddress;
                }
                else
                {
                    tbRecevier.Text = "姓名：" + deliveryProductDTO.receiverName +
                        "        所在地区：" + districtAddress + "\r\n" +
                         "电话：" + deliveryProductDTO.receiverPhone +
                         "        手机：" + deliveryProductDTO.receiverMobile +
                         "      邮编：" + deliveryProductDTO.receiverZip + "\r\n" +
                         "详细地址：" + deliveryProductDTO.receiverAddress;
                }

            }
        }

        /// <summary>
        /// Opens the sender picker for the current shop and system; both dialog results take the
        /// sender from the dialog's Tag.
        /// </summary>
        private void btnChoosePost_Click(object sender, EventArgs e)
        {
            // Set before the dialog, so NewPrintDT writes the sender into the rows whenever one is
            // held and the box has text.
            isChoosePost = true;
            EditDeliveryAddressFrom editDeliveryAddressFrom = new EditDeliveryAddressFrom(deliveryAddressId, shopId, sysId.ToString());
            if (editDeliveryAddressFrom.ShowDialog() == DialogResult.OK)
            {
                addAddressDTO = new DeliveryAddressDTO();
                addAddressDTO = editDeliveryAddressFrom.Tag as DeliveryAddressDTO;
                editDeliveryAddressFrom.Close();
                // A null Tag clears the box and the sender, so NewPrintDT leaves the sender
                // columns alone.
                if (addAddressDTO == null)
                {
                    tbost.Text = null;
                    return;
                }
                tbost.Text = "姓名：" + addAddressDTO.DeliveryName +
                      "        所在地区：" + addAddressDTO.Address + "\r\n" +
                       "电话：" + addAddressDTO.Telephone +
                       "        手机：" + addAddressDTO.Mobile +
                       "      邮编：" + addAddressDTO.Zip + "\r\n" +
                       "详细地址：" + addAddressDTO.StreetAddress;
            }
            else
            {
                // A cancelled dialog is handled the same way, so closing it without a Tag also
                // clears the sender.
                addAddressDTO = new DeliveryAddressDTO();
                addAddressDTO = editDeliveryAddressFrom.Tag as DeliveryAddressDTO;
                editDeliveryAddressFrom.Close();
                if (addAddressDTO == null)
                {
                    tbost.Text = null;
                    return;
                }
                tbost.Text = "姓名：" + addAddressDTO.DeliveryName +
                      "        所在地区：" + addAddressDTO.Address + "\r\n" +
                       "电话：" + addAddressDTO.Telephone +
                       "        手机：" + addAddressDTO.Mobile +
                       "      邮编：" + addAddressDTO.Zip + "\r\n" +
                       "详细地址：" + addAddressDTO.StreetAddress;
            }
        }
        #endregion

        #region 事件处理
        /// <summary>
        /// Sets the form's Name, not its caption, then restores printer and orientation and loads
        /// copy settings; the constructor has already filled receiver and sender.
        /// </summary>
        private void ReportSaleOutForm_Load(object sender, EventArgs e)
        {
            this.Name = "打印" + reportName;
            this.GetConfig();
            this.GetSettings();
        }

        /// <summary>
        /// Saved values sit under fixed keys, so every report name shares one printer and
        /// orientation; with no report name nothing is restored.
        /// </summary>
        private void GetConfig()
        {
            if (string.IsNullOrEmpty(reportName))
                return;
            string printer = NetShop.OperateUtil.UserConfig.GetUserConfig("NetShopStock", "SaleCheckOut", "printer", "");
            // With no saved printer, the box falls back to the report object's current printer
            // name, or stays empty.
            if (string.IsNullOrEmpty(printer))
                txtPrinter.Text = string.IsNullOrEmpty(this.report.Printer.PrinterName) ? "" : this.report.Printer.PrinterName;
            else
                txtPrinter.Text = printer;
            // Anything but Horizontal, including the default Vertical, selects portrait and
            // overrides the designer's landscape default.
            string direction = NetShop.OperateUtil.UserConfig.GetUserConfig("NetShopStock", "SaleCheckOut", "Direction", "Vertical");
            if (direction == "Horizontal")
                this.robTransverse.Checked = true;
            else
                this.robLongitudinal.Checked = true;
        }

        /// <summary>
        /// Mirror of GetConfig: stores the printer text and the orientation as Horizontal or
        /// Vertical, and does nothing without a report name.
        /// </summary>
        private void SetConfig()
        {
            if (string.IsNullOrEmpty(reportName))
                return;
            NetShop.OperateUtil.UserConfig.SetUserConfig("NetShopStock", "SaleCheckOut", "printer", txtPrinter.Text);
            if (this.robTransverse.Checked)
                NetShop.OperateUtil.UserConfig.SetUserConfig("NetShopStock", "SaleCheckOut", "Direction", "Horizontal");
            else
                NetShop.OperateUtil.UserConfig.SetUserConfig("NetShopStock", "SaleCheckOut", "Direction", "Vertical");
        }

        /// <summary>
        /// Loads the template from the Report folder when it exists, so edits start from the saved
        /// layout; the table rows are not rewritten before designing.
        /// </summary>
        private void btnPrintDesiger_Click(object sender, EventArgs e)
        {
            if (System.IO.File.Exists(AppConfig.CurrentDomainDirectory + @"Report\\" + reportName + ".grf"))
                this.report.LoadFromFile(AppConfig.CurrentDomainDirectory + @"Report\\" + reportName + ".grf");
            this.report.Printer.PrinterName = txtPrinter.Text;
            NetShop.Common.ReportDesigner designer = new NetShop.Common.ReportDesigner();
            designer.AttachReport(this.report, null);
            designer.ShowDialog();
            this.SetConfig();
        }

        /// <summary>
        /// Preview rewrites the rows through NewPrintDT but, unlike print, saves nothing through
        /// the controller.
        /// </summary>
        private void btnPrintPreview_Click(object sender, EventArgs e)
        {
            if (System.IO.File.Exists(AppConfig.CurrentDomainDirectory + @"Report\\" + reportName + ".grf"))
                this.report.LoadFromFile(AppConfig.CurrentDomainDirectory + @"Report\\" + reportName + ".grf");
            this.report.Printer.PrinterName = txtPrinter.Text;
            NewPrintDT();
            NetShop.Common.ReportPrintViewer printViewer = new NetShop.Common.ReportPrintViewer();
            printViewer.AttachReport(this.report);
            printViewer.ShowDialog();
            this.SetConfig();
        }

        /// <summary>
        /// Writes the held sender and receiver into every row of dtReport in place, so
        /// report_FetchRecord and SaveDeliveryInfo both see them; each part is written only after
        /// its dialog was opened and while its box has text.
        /// </summary>
        void NewPrintDT()
        {
            foreach (DataRow dr in dtReport.Rows)
            {
                if (!string.IsNullOrEmpty(tbost.Text) && addAddressDTO != null && isChoosePost)
                {
                    dr["saleName"] = addAddressDTO.DeliveryName;
                    dr["saleAddress"] = addAddressDTO.Address + addAddressDTO.StreetAddress;
                    dr["sPhone"] = addAddressDTO.Telephone;
                    dr["sMobile"] = addAddressDTO.Mobile;
                    // This local shopId comes from the chosen sender and hides the field; shop
                    // name and account are overwritten only when that shop is found.
                    int shopId = DataConvert.ToInt(addAddressDTO.ShopId);
                    DataUtil.Entity shopSet = saleCheckController.GetShopEntityByShopId(shopId);
                    if (shopSet != null)
                    {
                        dr["shopName"] = shopSet.GetString("name");
                        dr["saleAccount"] = shopSet.GetString("username");
                    }
                    dr["deliveryAddressId"] = addAddressDTO.ID;
                }
                if (!string.IsNullOrEmpty(tbRecevier.Text) && deliveryProductDTO != null && isEditRecevier)
                {
                    dr["receiverDistrictID"] = deliveryProductDTO.receiverDistrictID;
                    dr["receiverDistrict"] = deliveryProductDTO.receiverDistrict;
                    dr["receiverName"] = deliveryProductDTO.receiverName;
                    // Joins phone and mobile with commas and trims the trailing one, e.g. 123 and
                    // 456 give 123,456, only a mobile gives 456, and neither gives an empty
                    // string.
                    string temp = string.Empty;
                    if (!string.IsNullOrEmpty(deliveryProductDTO.receiverPhone))
                    {
                        temp += deliveryProductDTO.receiverPhone + ",";
                    }
                    if (!string.IsNullOrEmpty(deliveryProductDTO.receiverMobile))
                    {
                        temp += deliveryProductDTO.receiverMobile + ",";
                    }
                    dr["buyerPhone"] = temp.TrimEnd(',');
                    dr["bPhone"] = deliveryProductDTO.receiverPhone;
                    dr["bMobile"] = deliveryProductDTO.receiverMobile;
                    dr["receiverZip"] = deliveryProductDTO.receiverZip;
                    // District and street text are joined with no separator.
                    dr["buyerAddress"] = deliveryProductDTO.receiverDistrict + deliveryProductDTO.receiverAddress;


                }
            }
        }

        /// <summary>
        /// Order matters: rows are rewritten before they are saved and before Print makes the
        /// report fetch them; DialogResult OK then closes a modally shown form.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (System.IO.File.Exists(AppConfig.CurrentDomainDirectory + @"Report\\" + reportName + ".grf"))
                this.report.LoadFromFile(AppConfig.CurrentDomainDirectory + @"Report\\" + reportName + ".grf");
            this.report.Printer.PrinterName = txtPrinter.Text;
            NewPrintDT();
            saleCheckController.SaveDeliveryInfo(dtReport);
            this.report.Print(false);
            this.SetConfig();
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Saves printer and orientation even when nothing was printed.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.SetConfig();
            this.Close();
        }

        /// <summary>
        /// Cancelling the dialog leaves both the report's printer and the text box unchanged.
        /// </summary>
        private void btnSetPrinter_Click(object sender, EventArgs e)
        {
            PrintDialog dialog = new PrintDialog();
            DialogResult result = dialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                this.report.Printer.PrinterName = dialog.PrinterSettings.PrinterName;
                txtPrinter.Text = dialog.PrinterSettings.PrinterName;
            }
        }
        #endregion

        /// <summary>
        /// Reachable only once the button is made visible, since the designer hides it; reloads the
        /// copy settings when the settings form returns OK.
        /// </summary>
        private void btnCntSetting_Click(object sender, EventArgs e)
        {
            DeleverBillSetCntForm frm = new DeleverBillSetCntForm(sysId);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                GetSettings();
            }
        }
        /// <summary>
        /// Loads the copy count and titles through the controller; a failure keeps any earlier
        /// settings, so report_FetchRecord may still run with null settings.
        /// </summary>
        void GetSettings()
        {
            LogisiticsBillPrintSettingDTO settingDTO = new LogisiticsBillPrintSettingDTO();
            Exception ex = null;
            saleCheckController.OnGetSettings(ref settingDTO, ref ex);
            AfterGettingSettings(settingDTO, ex);
        }
        /// <summary>
        /// Only a call without an exception replaces the stored settings; on error the user sees
        /// the exception message.
        /// </summary>
        public void AfterGettingSettings(LogisiticsBillPrintSettingDTO dto, Exception ex)
        {
            if (ex == null)
            {
                this.logisiticsBillPrintSettingDTO = dto;
            }
            else
            {
                MessageBox.Show("读取打印内容设置失败" + ex.Message, "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }
    }
}
