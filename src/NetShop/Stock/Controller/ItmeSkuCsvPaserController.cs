/*
 * Reads the 库存列表 sheet of a stock-initialisation workbook on a BackgroundWorker and turns each row
 * into an ImportStockInitDTO, which a caller fetches afterwards through GetImportStockInitData.
 * ImportCsvData loads the sheet, sends the row count, then reports progress per row while
 * HandleExcellItem maps the columns. A missing SKU-code column aborts the whole import, while any
 * other bad row is logged and counted as an error. Results and failures reach the UI only through
 * MessageSend, raised by SendMessage with CsvEventArgs, where a maxProgress of -1 marks the end.
 * The worker needs progress reporting turned on, since BackgroundWorker.ReportProgress throws
 * otherwise and it is called for every row.
 */
using System;
using System.Collections.Generic;
using System.Text;
using NetShop.Common;
using System.IO;
using System.Data;
using System.ComponentModel;
using CommonUtil;
using DataUtil;
using System.Data.SqlClient;
using NetShop.Stock.Service;
using NetShopEngine;

namespace NetShop.Stock.Controller
{

    public class ItmeSkuCsvPaserController
    {
        /// <summary>
        /// SendMessage raises this event without a null check, so a handler must be attached before
        /// ImportCsvData runs or the first message throws.
        /// </summary>
        public delegate void MessageEventHandler(object sender, CsvEventArgs e);
        public event MessageEventHandler MessageSend;

        /// <summary>
        /// Workbook path read by ImportCsvData and also handed to GetFileEncoding.
        /// </summary>
        protected string csvPath = string.Empty;

        protected char delimiter = ',';

        protected readonly int maxDisplayLength = 25;

        /// <summary>
        /// Rows that mapped without error; it is never cleared, so repeated imports on one instance
        /// append to it.
        /// </summary>
        private IList<ImportStockInitDTO> itemList = new List<ImportStockInitDTO>();

        /// <summary>
        /// Sent to listeners together with the final summary message.
        /// </summary>
        protected IList<int> lstNewItemIds = new List<int>();

        /// <summary>
        /// Taken from the DoWork sender at the start of each import and used for progress and
        /// cancellation checks.
        /// </summary>
        protected System.ComponentModel.BackgroundWorker bgWorker;
        protected NetShop.Common.CsvReader reader;
        protected Encoding _fileEncoding = Encoding.Default;
        protected bool useDefaultValue;
        private StockInitService stockInitService;

        /// <summary>
        /// Records the workbook path and creates the StockInitService.
        /// </summary>
        public ItmeSkuCsvPaserController(string csvPath, char delimiter,string picPath)
        {
            this.csvPath = csvPath;
            this.stockInitService = new StockInitService();
        }

        /// <summary>
        /// A sheet without the SKU-code column is rethrown under the fixed message. The caller
        /// matches on that exact text, so both strings have to stay identical. Any other conversion
        /// error is logged and rethrown, so the row is not added.
        /// </summary>
        private void HandleExcellItem(ImportStockInitDTO stockInitDTO, DataRow dr)
        {
            try
            {
                // Checked before any cell is read, so a sheet with another layout fails on its
                // first row with the fixed message instead of a DataRow column-not-found error.
                if (!dr.Table.Columns.Contains("规格编码"))
                {
                    throw new Exception("选择的Excel文件与平台不一致");
                }
                stockInitDTO.WareHouseName = DataConvert.ToString(dr["仓库"]);            
                stockInitDTO.ItemCode = DataConvert.ToString(dr["货品编码"]);
                stockInitDTO.SkuCode = DataConvert.ToString(dr["规格编码"]);
                // The DataConvert helpers turn each cell into its numeric type; a conversion that
                // throws lands in the catch below.
                stockInitDTO.AvailabeNums = DataConvert.ToDouble(dr["库存数"]);
                stockInitDTO.StandardSalePrice = DataConvert.ToDecimal(dr["标准售价"]);
                stockInitDTO.StandardPurchasePrice = DataConvert.ToDecimal(dr["标准进价"]);
                stockInitDTO.CostPrice = DataConvert.ToDecimal(dr["成本均价"]);
                stockInitDTO.OtherPrice = DataConvert.ToDecimal(dr["其他费用"]);
            }
            catch (Exception e)
            {
                if (e.Message == "选择的Excel文件与平台不一致")
                {
                    // A new exception carrying only the text is thrown, so the stack trace is lost
                    // but the exact message the caller compares is kept.
                    throw new Exception(e.Message);
                }
                ExceptionLog.WriteLog(e);
                throw;
            }
        }
        
        /// <summary>
        /// 导入CSV文件
        /// </summary>
        public void ImportCsvData(object sender, DoWorkEventArgs e)
        {
            //处理编码
            _fileEncoding = GetFileEncoding(this.csvPath);
            ImportStockInitDTO stockInitDTO = null;
            DataTable myDt = null;
            int myErrorRows = 0;//记录导入过程中错误记录数
            // A sender that is not a BackgroundWorker leaves bgWorker null; the first
            // CancellationPending check then throws, and the general catch reports that failure.
            bgWorker = sender as BackgroundWorker;
            // Incremented before each row is parsed, so it counts rows attempted and only drives
            // the progress bar; the success figure in the summary comes from myErrorRows instead.
            int successRows = 0;//记录导入过程中成功记录数
            StreamReader streamReader = null;
            FileInfo file = new FileInfo(this.csvPath);
            try
            {
                try
                {
                    // Loads the named sheet of the workbook into a DataTable.
                    myDt = NetShop.Common.ExcelOperation.ExcelToDataSet(this.csvPath,"库存列表");
                    // Whenever the sheet has more than one row, the last row is dropped: 10 rows
                    // read become 9 rows imported, while a one-row sheet keeps its row.
                    if (myDt.Rows.Count > 1)
                        myDt.Rows.RemoveAt(myDt.Rows.Count - 1);
                    // First message: empty text with the row count as maxProgress, which sizes the
                    // listener's progress bar.
                    SendMessage("", myDt.Rows.Count, null,null);
                    if (bgWorker.CancellationPending)
                    {
                        e.Cancel = true;
                    }
                        foreach (DataRow dr in myDt.Rows)
                        {
                            try
                            {
                                stockInitDTO = new ImportStockInitDTO();
                                bgWorker.ReportProgress(++successRows,
                                    ("正在导入: " + stockInitDTO.SkuCode + "..."));//进度条
                                IDbHelper dbHelp = DbHelperFactory.GetDbHelper(); 
                                // The DTO is added only after mapping succeeds, so a failing row
                                // is counted in myErrorRows and never reaches itemList.
                                HandleExcellItem(stockInitDTO, dr);
                                itemList.Add(stockInitDTO);
                            }
                            catch (Exception ex)
                            {
                                // The layout-mismatch text becomes a KeyNotFoundException so that
                                // it escapes this per-row catch and ends the whole import in the
                                // matching outer handler.
                                if (ex.Message == "选择的Excel文件与平台不一致")
                                {
                                    throw new KeyNotFoundException();
                                }
                                ExceptionLog.WriteLog("导入Excel时出错，部分字段可能缺失，" + ex.ToString());
                                myErrorRows++;
                            }
                        }
                        int itemCount = itemList.Count;
                        if (bgWorker.CancellationPending)
                        {
                            //用户取消
                            e.Cancel = true;
                        }

                    //计算总行数和可用行数
                    string msg = "总共有" + myDt.Rows.Count.ToString() + "条数据，成功导入了" + (myDt.Rows.Count - myErrorRows) + "条数据...";
                    // Example: 9 rows with 2 failures give a total of 9 and 7 imported; the
                    // success count is also passed as a string, and -1 tells listeners that the
                    // run is over.
                    SendMessage(msg, -1, (myDt.Rows.Count - myErrorRows).ToString(),lstNewItemIds);//进度条结束，即关闭窗口
                }
                catch (KeyNotFoundException)
                {
                    // Every failure path sets Result to 错误 and sends a -1 message with a null
                    // success count and a null id list, which is how listeners tell failure from
                    // success.
                    e.Result = "错误";
                    SendMessage("发生错误：选择文件与平台个数不一致，请重新选择文件或平台", -1, null,null);//进度条结束，即关闭窗口
                }
                catch (MissingFieldCsvException ex)
                {
                    ExceptionLog.WriteLog(ex);
                    e.Result = "错误";
                    SendMessage("发生错误：文件数据错误，字段缺失", -1, null, null);//进度条结束，即关闭窗口
                }
                catch (MalformedCsvException ex)
                {
                    ExceptionLog.WriteLog(ex);
                    e.Result = "错误";
                    SendMessage("发生错误：不能解析文件,请选择与导入文件相匹配的平台", -1, null, null);//进度条结束，即关闭窗口
                }
                catch (Exception ex)
                {//出错时返回
                    string message = ex.Message;
                    // When the exception text contains this resource-lookup wording, it is
                    // replaced by a prompt to choose a correctly formatted file.
                    if (ex.Message.IndexOf("未能找到任何适合于指定的区域性或非特定区域性的资源") >= 0)
                    {
                        message = "请选择正确的csv格式导入";
                    }
                    ExceptionLog.WriteLog((message));
                    e.Result = "错误";
                    SendMessage("发生错误：" + message, -1, null, null);//进度条结束，即关闭窗口
                }
            }
            finally
            {
                if (streamReader != null)
                {
                    streamReader.Close();
                    streamReader.Dispose();
                }
            }
        }

        /// <summary>
        /// 获取导入的数据
        /// </summary>
        /// <returns></returns>
        public IList<ImportStockInitDTO> GetImportStockInitData()
        {
            // Returns the list field itself, not a copy, so it holds every row that ImportCsvData
            // has added so far.
            return itemList;
        }

        /// <summary>
        /// 发消息的方法
        /// </summary>
        /// <param name="message">消息</param>
        /// <param name="maxProgress">文件最大行数</param>
        protected void SendMessage(string message,int maxProgress,string successCount, IList<int> lstNewItemIds)
        {
            this.MessageSend(this, new CsvEventArgs(message, maxProgress, successCount,lstNewItemIds));
        }
        /// <summary>
        /// Asks TxtFileEncoding for the file's encoding and resolves it again by its BodyName; an
        /// empty path or an empty BodyName gives Encoding.Default.
        /// </summary>
        protected Encoding GetFileEncoding(string fileName)
        {
            System.Text.Encoding encode;
            string encodingName = string.Empty;
            if (!string.IsNullOrEmpty(fileName))
            {
                TxtFileEncoding cd = new TxtFileEncoding();
                System.Text.Encoding fileEncode = cd.GetEncoding(fileName);
                encodingName = fileEncode.BodyName.ToString();
            }
            if (!string.IsNullOrEmpty(encodingName))
            {
                encode = Encoding.GetEncoding(encodingName);
            }
            else
            {
                encode = Encoding.Default;
            }
            return encode;
        }
    }

    /*************触发消息的类定义**************/
    public class CsvEventArgs : NetShop.Client.Controller.MessageEventArgs
    {

        /// <summary>
        /// Extra payload on top of the base message arguments; the constructor passes message,
        /// maxProgress and successCount to the base and then assigns them again itself.
        /// </summary>
        public IList<int> lstNewItemIds { get; set; }

        public CsvEventArgs(string message, int maxProgress, string successCount, IList<int> lstNewItemIds)
            : base(message, maxProgress, successCount) //调用父类的构造函数
        {
            this.message = message;
            this.maxProgress = maxProgress;
            this.successCount = successCount;
            this.lstNewItemIds = lstNewItemIds;
        }
    }
}
