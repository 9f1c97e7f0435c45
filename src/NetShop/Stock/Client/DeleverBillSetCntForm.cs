/*
 * Edits the print settings for a delivery bill and applies them to a report template file. The
 * constructor loads the template: one file when sysid is 5 and another for any other value. On
 * Load, the form fills the font-size lists and reads the stored settings from SaleCheckController
 * into the controls through AfterGettingSettings. Only after that does it attach
 * PageContentChange, so filling the controls does not count as a user edit. SaveSettings turns the
 * controls into a LogisiticsBillPrintSettingDTO, changes the loaded template to match, writes the
 * template back to its file and hands the DTO to the controller. It runs from the OK button, or
 * from the closing prompt when there are unsaved edits.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using NetShop.Stock.Controller;
using NetShop.Client.DTO;
using CommonUtil;
using NetShop.OperateUtil;
using System.IO;
using grproLib;

namespace NetShop.Stock.Client
{
    public partial class DeleverBillSetCntForm : Form
    {
        /// <summary>
        /// The report template is shared by the constructor, which loads it, and SaveSettings,
        /// which changes it and writes it back. If the file is missing it stays as the unloaded
        /// instance.
        /// </summary>
        protected GridppReport Report = new GridppReportClass();

        public DeleverBillSetCntForm(int sysId)
        {
            // sysid is stored before the template path is chosen, because the path depends on it.
            sysid = sysId;
            InitializeComponent();
            this.Icon = LoginOnLine.GetIcon();
            this.Controller = new SaleCheckController();

            string path = string.Empty;

            // The same sysid test and the same two paths appear again in SaveSettings, so a save
            // writes back to the file that was loaded here.
            if (this.sysid ==5)
            {
                path = AppConfig.CurrentDomainDirectory + "Report\\\\亚马逊发货单.grf";
            }
            else
            {
                path = AppConfig.CurrentDomainDirectory + "Report\\\\发货单.grf";
            }

            

            // A missing template is skipped without an error, so the form still opens with an
            // empty report object.
            if (File.Exists(path))
            {
                Report.LoadFromFile(path);
            }
        }

        private SaleCheckController Controller;

        DataTable dtFontSizes;
        DataTable dtCntFontSizes;
        /// <summary>
        /// isPageContentModified becomes true on the first user edit after Load. isSaved becomes
        /// true once SaveSettings finishes, which stops CloseForm from asking a second time.
        /// </summary>
        bool isPageContentModified = false, isSaved = false;
        int sysid = 0;

        private void DeleverBillSetCntForm_Load(object sender, EventArgs e)
        {
            dtFontSizes = new DataTable();
            dtCntFontSizes = new DataTable();
            InitialComBox();

            // For any sysid other than 5 the info label is cleared.
            if (this.sysid != 5)
            {
                lblInfo.Text = "";
            }

            //Get the Page Content Setting
            LogisiticsBillPrintSettingDTO dto = new LogisiticsBillPrintSettingDTO();
            Exception ex = null;

            
            // Both arguments are passed by ref, so the controller can replace the DTO and report a
            // failure in ex. AfterGettingSettings then either fills the controls or shows the
            // error.
            this.Controller.OnGetSettings(ref dto, ref ex);
            AfterGettingSettings(dto, ex);


            // These handlers are attached after the controls are filled. Setting Text and Checked
            // in code raises TextChanged and CheckedChanged, and if they were attached earlier
            // every open would count as modified.
            this.chkShowPage.CheckedChanged += new EventHandler(PageContentChange);

            this.chkTitle.CheckedChanged += new EventHandler(PageContentChange);
            this.txtTitle.TextChanged += new EventHandler(PageContentChange);
           
            this.cobFontSize.SelectionChangeCommitted += new EventHandler(PageContentChange);
            this.CobCntFontSize.SelectionChangeCommitted += new EventHandler(PageContentChange);

            this.chkShowMemo.CheckedChanged += new EventHandler(PageContentChange);
            this.txtMemo.TextChanged += new EventHandler(PageContentChange);

            this.cmbPaperSize.SelectionChangeCommitted += new EventHandler(PageContentChange);
            this.rdoPrintMore.CheckedChanged += new EventHandler(PageContentChange);
            this.rdoPrintOne.CheckedChanged += new EventHandler(PageContentChange);

            this.cmbPrintCopies.SelectionChangeCommitted += new EventHandler(PageContentChange);
            this.chkShowCopyTitle.CheckedChanged += new EventHandler(PageContentChange);
            this.txtCopyTitle1.TextChanged += new EventHandler(PageContentChange);
            this.txtCopyTitle2.TextChanged += new EventHandler(PageContentChange);
            this.txtCopyTitle3.TextChanged += new EventHandler(PageContentChange);
            this.txtCopyTitle4.TextChanged += new EventHandler(PageContentChange);

        }

        /// <summary>
        /// 保存之前先检查，是否对设置进行过修改
        /// </summary>
        /// <param name="e"></param>
        private void CloseForm(FormClosingEventArgs e)
        {
            // A prompt appears only when there has been a user edit and no save has happened
            // since. Answering No closes the form without saving.
            if (this.isPageContentModified && !isSaved)
            {
                if (MessageBox.Show("您已经对设置进行了修改，是否保存?", "保存提示", 
                                 MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    SaveSettings();
                }
            }
        }
        private void PageContentChange(object sender, EventArgs e)
        {
            this.isPageContentModified = true;
        }

        /// <summary>
        /// 初始化界面选择列表
        /// </summary>
        private void InitialComBox()
        {
            // Each row uses the size as a string for both name and id. Stored settings must
            // therefore hold the same strings, for example "12", so that setting SelectedValue
            // finds a row.
            dtFontSizes.Columns.Add("name");
            dtFontSizes.Columns.Add("id");
            // Title sizes run from 10 to 24, which gives 15 rows. Row i - 10 holds size i, so
            // index 0 is 10 and index 14 is 24.
            for (int i = 10; i <= 24; i++)
            {
                dtFontSizes.Rows.InsertAt(dtFontSizes.NewRow(), i - 10);
                dtFontSizes.Rows[i - 10]["name"] = i.ToString();
                dtFontSizes.Rows[i - 10]["id"] = i.ToString();
            }
            this.cobFontSize.DataSource = dtFontSizes;
            this.cobFontSize.ValueMember = "id";
            this.cobFontSize.DisplayMember = "name";

            dtCntFontSizes.Columns.Add("name");
            dtCntFontSizes.Columns.Add("id");

            // Content sizes run from 10 to 16, which gives 7 rows.
            for (int i = 10; i <= 16; i++)
            {
                dtCntFontSizes.Rows.InsertAt(dtCntFontSizes.NewRow(), i - 10);
                dtCntFontSizes.Rows[i - 10]["name"] = i.ToString();
                dtCntFontSizes.Rows[i - 10]["id"] = i.ToString();
            }
            this.CobCntFontSize.DataSource = dtCntFontSizes;
            this.CobCntFontSize.ValueMember = "id";
            this.CobCntFontSize.DisplayMember = "name";
        }

        /// <summary>
        /// 保存页面内容设置
        /// </summary>
        private void SaveSettings()
        {
            LogisiticsBillPrintSettingDTO c5DataTransfer = new LogisiticsBillPrintSettingDTO();
            c5DataTransfer.showTitle = chkTitle.Checked;
            c5DataTransfer.titlecCntent = txtTitle.Text;
            c5DataTransfer.showPage = chkShowPage.Checked;
            c5DataTransfer.titleSize = cobFontSize.Text;

            c5DataTransfer.contentSize = CobCntFontSize.Text;
            

            c5DataTransfer.showMemo = chkShowMemo.Checked;
            c5DataTransfer.memo = txtMemo.Text;

            // Any selection other than the A4 item is stored as "A5", and that includes having no
            // selection.
            c5DataTransfer.paperSize = DataConvert.ToString(cmbPaperSize.SelectedItem) == "A4纸" ? "A4" : "A5";
            // "0" means several bills on one page and "1" means one bill per page.
            // AfterGettingSettings reads these values back the same way.
            c5DataTransfer.copiesPerPerper = rdoPrintMore.Checked ? "0" : "1";

            // If no item is selected, or the item is not one of the four, the default case leaves
            // printCopies at whatever the new DTO holds.
            switch (DataConvert.ToString(cmbPrintCopies.SelectedItem))
            {
                case "打印1联":
                    c5DataTransfer.printCopies = "1";
                    break;
                case "打印2联":
                    c5DataTransfer.printCopies = "2";
                    break;
                case "打印3联":
                    c5DataTransfer.printCopies = "3";
                    break;
                case "打印4联":
                    c5DataTransfer.printCopies = "4";
                    break;
                default:
                    break;
            }

            c5DataTransfer.showCopyTitle = chkShowCopyTitle.Checked;
            c5DataTransfer.copyTitle1 = txtCopyTitle1.Text;
            c5DataTransfer.copyTitle2 = txtCopyTitle2.Text;
            c5DataTransfer.copyTitle3 = txtCopyTitle3.Text;
            c5DataTransfer.copyTitle4 = txtCopyTitle4.Text;

            // DataConvert.ToInt turns the displayed size text into a number. Only the Size of each
            // font is used below, so the Bold style of the title font is not carried into the
            // report.
            System.Drawing.Font titleFont = new Font("宋体", DataConvert.ToInt(this.cobFontSize.Text), FontStyle.Bold);            
            System.Drawing.Font contentFont = new Font("宋体", DataConvert.ToInt(this.CobCntFontSize.Text), FontStyle.Regular);
            Report.Font.Point = contentFont.Size;

            // The group headers and footers of the template are changed in place: the control
            // named "title", the control named "memoBox", and any field box bound to "memo".
            foreach (IGRGroup group in Report.DetailGrid.Groups)
            {
                IGRHeaderBand headerBand = group.Header;
                IGRFooterBand footerBand = group.Footer;

                foreach (IGRControl ctrl in headerBand.Controls)
                {
                    if (ctrl.Name == "title")
                    {
                        if (this.chkTitle.Checked)
                        {
                            ctrl.Visible = true;
                            ctrl.Font.Point = titleFont.Size;
                            ctrl.AsStaticBox.Text = this.txtTitle.Text;
                        }
                        else
                        {
                            ctrl.Visible = false;
                        }
                    }

                    // memoBox is hidden when chkShowCopyTitle is checked. That checkbox reads as
                    // "do not print the copy name".
                    if (ctrl.Name == "memoBox")
                    {
                        if (this.chkShowCopyTitle.Checked)
                        {
                            ctrl.Visible = false;
                        }
                        else
                        {
                            ctrl.Visible = true;
                        }
                    }
                }

                foreach (IGRControl ctrl in footerBand.Controls)
                {
                    IGRFieldBox fieldBox = ctrl as IGRFieldBox;
                    if (fieldBox != null && fieldBox.DataField == "memo")
                    {
                        if (this.chkShowMemo.Checked)
                        {
                            fieldBox.Visible = true;
                        }
                        else
                        {
                            fieldBox.Visible = false;
                        }

                    }
                }
            }           

            // A5 maps to printer paper size 11, and every other value, A4 included, maps to 9.
            switch (c5DataTransfer.paperSize)
            {
                case "A5":
                    Report.Printer.PaperSize = 11;
                    break;
                default:
                    Report.Printer.PaperSize = 9;
                    break;
            }

            //每页打印多联
            if (this.rdoPrintMore.Checked)
            {
                foreach (IGRGroup group in Report.DetailGrid.Groups)
                {
                    group.Header.NewPage= GRNewPageStyle.grnpBefore;
                }
            }
            else
            {
                foreach (IGRGroup group in Report.DetailGrid.Groups)
                {
                    group.Header.NewPage = GRNewPageStyle.grnpAfter;
                }
            }

            string path = string.Empty;

            if (this.sysid == 5)
            {
                path = AppConfig.CurrentDomainDirectory + "Report\\\\亚马逊发货单.grf";
            }
            else
            {
                path = AppConfig.CurrentDomainDirectory + "Report\\\\发货单.grf";
            }

            

            // The template is written back only if the file is still there. The DTO goes to the
            // controller either way.
            if (File.Exists(path))
            {
                Report.SaveToFile(path);
            }
            this.Controller.OnWriteSettings(c5DataTransfer);
            // Setting isSaved here keeps the FormClosing prompt from appearing after OK.
            isSaved = true;
        }

        #region Event

        /// <summary>
        /// OK saves only when something was edited. Closing then raises FormClosing, and by that
        /// point isSaved or an unmodified state keeps the prompt from showing.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            //Save Settings
            if (this.isPageContentModified)
                SaveSettings();

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancel closes without saving directly. CloseForm still asks whether to save if there
            // were edits.
            this.Close();
        }

        /// <summary>
        /// Every way of closing goes through here, the title-bar button included, so all of them
        /// get the unsaved-changes prompt.
        /// </summary>
        private void DeleverBillSetCntForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            CloseForm(e);
        }

        /// <summary>
        /// The title text box is enabled only while the title checkbox is checked, and it gets
        /// focus when it becomes enabled.
        /// </summary>
        private void chkTitle_CheckedChanged(object sender, EventArgs e)
        {
            this.txtTitle.Enabled = this.chkTitle.Checked;
            if (this.txtTitle.Enabled)
            {
                if (this.txtTitle.Text.Length > 0)
                    this.txtTitle.Select();
                else
                    this.txtTitle.Focus();
            }
        }

        private void chkShowMemo_CheckedChanged(object sender, EventArgs e)
        {
            this.txtMemo.Enabled = this.chkShowMemo.Checked;
            if (this.txtMemo.Enabled)
            {
                if (this.txtMemo.Text.Length > 0)
                    this.txtMemo.Select();
                else
                    this.txtMemo.Focus();
            }
        }

        private void cobFontSize_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // SelectedValue is the id string from InitialComBox, so float.Parse gets a value such
            // as "18". This handler runs only on user selection, because it uses
            // SelectionChangeCommitted.
            this.txtFontSizePreview.Font = new Font(new FontFamily("宋体"), float.Parse(this.cobFontSize.SelectedValue.ToString()));
        }

        private void CobCntFontSize_SelectionChangeCommitted(object sender, EventArgs e)
        {
            this.txtCntFontSizePreview.Font = new Font(new FontFamily("宋体"), float.Parse(this.CobCntFontSize.SelectedValue.ToString()));
        }

        #endregion Event


        #region IDeleverBillSetCnt 成员

        /// <summary>
        /// Setting Checked here also runs chkTitle_CheckedChanged and chkShowMemo_CheckedChanged.
        /// That enables or disables the matching text boxes to agree with the stored flags.
        /// </summary>
        public void AfterGettingSettings(LogisiticsBillPrintSettingDTO dto, Exception ex)
        {
            if (ex == null)
            {
                this.chkTitle.Checked = dto.showTitle;
                this.txtTitle.Text = dto.titlecCntent;
                this.chkShowPage.Checked = dto.showPage;
                this.cobFontSize.SelectedValue = dto.titleSize;
                this.CobCntFontSize.SelectedValue = dto.contentSize;
                // The previews are built from the values just selected, so they rely on titleSize
                // and contentSize matching rows in the size lists.
                this.txtFontSizePreview.Font = new Font(new FontFamily("宋体"), float.Parse(this.cobFontSize.SelectedValue.ToString()));
                this.txtCntFontSizePreview.Font = new Font(new FontFamily("宋体"), float.Parse(this.CobCntFontSize.SelectedValue.ToString()));

                //memo show or not
                this.chkShowMemo.Checked = dto.showMemo;
                this.txtMemo.Text = dto.memo;

                //paper format
                this.cmbPaperSize.SelectedItem = dto.paperSize == "A4" ? "A4纸" : "A5纸";

                if (dto.copiesPerPerper == "0")
                {
                    this.rdoPrintMore.Checked = true;                    
                }
                else
                {
                    this.rdoPrintOne.Checked = true;
                }

                // An unknown printCopies value leaves the copies list unchanged.
                switch (dto.printCopies)
                {
                    case "1":
                        this.cmbPrintCopies.SelectedItem = "打印1联";                        
                        break;
                    case "2":
                        this.cmbPrintCopies.SelectedItem = "打印2联";                        
                        break;
                    case "3":
                        this.cmbPrintCopies.SelectedItem = "打印3联";                        
                        break;
                    case "4":
                        this.cmbPrintCopies.SelectedItem = "打印4联";                        
                        break;
                    default:
                        break;
                }

                this.chkShowCopyTitle.Checked = dto.showCopyTitle;
                this.txtCopyTitle1.Text = dto.copyTitle1;
                this.txtCopyTitle2.Text = dto.copyTitle2;
                this.txtCopyTitle3.Text = dto.copyTitle3;
                this.txtCopyTitle4.Text = dto.copyTitle4;
                
                
            }
            else
            {
                // If reading fails, the controls keep their designer defaults and the error
                // message is shown.
                MessageBox.Show("读取打印内容设置失败" + ex.Message, "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }        

        public void AfterBindOrderGoodsList(System.Data.DataTable dt)
        {
        }

        public void AfterBinding(System.Data.DataSet ds, Exception ex)
        {
        }

        public void AfterGetDeliveryAddress(System.Data.DataTable dtAddress, Exception ex)
        {
        }

        #endregion
        private void cmbPaperSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any selection other than the A4 item hides the several-per-page option and switches
            // to one bill per page. Choosing A4 again shows the option but does not change which
            // radio button is checked.
            if (this.cmbPaperSize.SelectedItem != "A4纸")
            {
                this.rdoPrintMore.Visible = false;
                this.rdoPrintOne.Checked = true;
            }
            else
            {
                this.rdoPrintMore.Visible = true;
            }
        }
    }
}
