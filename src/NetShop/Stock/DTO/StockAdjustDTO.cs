/*
 * Holds one stock transfer order as a plain mutable record. Every property reads and writes its
 * own private field with no checks, so any value passes through, including negative counts and
 * unset dates. The fields form groups: identity (id, code, creation time), and the source and
 * destination warehouses, each stored as an id plus a display name. Then come quantities, state,
 * and several people, each stored as an id alongside a name. Last are int markers, each with a
 * person and a date, for the source-out, destination-in and printed steps. Unset ints read 0,
 * strings null and DateTime fields DateTime.MinValue.
 */
using System;

namespace NetShop.Stock.DTO
{
    /// <summary>
    /// 调拨单vo
    /// </summary>
    public class StockAdjustDTO
    {
        /// <summary>
        /// Stays 0 until assigned, as every int field here does.
        /// </summary>
        private int id;

        public int Id
        {
            get { return id; }
            set { id = value; }
        }
        private string code;

        public string Code
        {
            get { return code; }
            set { code = value; }
        }
        private DateTime createTime;

        public DateTime CreateTime
        {
            get { return createTime; }
            set { createTime = value; }
        }

        /// <summary>
        /// The warehouse id and name are separate fields and nothing keeps them in step, so both
        /// must be set together.
        /// </summary>
        private int sourceWarehouseId;

        public int SourceWarehouseId
        {
            get { return sourceWarehouseId; }
            set { sourceWarehouseId = value; }
        }
        private string sourceWarehouse;

        public string SourceWarehouse
        {
            get { return sourceWarehouse; }
            set { sourceWarehouse = value; }
        }
        /// <summary>
        /// The destination side of the transfer, paired as an id plus a name like the source side.
        /// </summary>
        private int destWarehouseId;

        public int DestWarehouseId
        {
            get { return destWarehouseId; }
            set { destWarehouseId = value; }
        }
        private string destWarehouse;

        public string DestWarehouse
        {
            get { return destWarehouse; }
            set { destWarehouse = value; }
        }
        /// <summary>
        /// itemNums and nums are double, so fractional quantities are representable, and nothing
        /// ties nums to itemNums.
        /// </summary>
        private double itemNums;

        public double ItemNums
        {
            get { return itemNums; }
            set { itemNums = value; }
        }
        private double nums;

        public double Nums
        {
            get { return nums; }
            set { nums = value; }
        }
        /// <summary>
        /// State is a bare int, and the class gives its values no meaning.
        /// </summary>
        private int state;

        public int State
        {
            get { return state; }
            set { state = value; }
        }
        /// <summary>
        /// Each person appears as an id field followed by a name field, and the DTO never resolves
        /// one from the other.
        /// </summary>
        private int manipulaterId;

        public int ManipulaterId
        {
            get { return manipulaterId; }
            set { manipulaterId = value; }
        }
        private string manipulater;

        public string Manipulater
        {
            get { return manipulater; }
            set { manipulater = value; }
        }
        private int functionaryId;

        public int FunctionaryId
        {
            get { return functionaryId; }
            set { functionaryId = value; }
        }
        private string functionary;

        public string Functionary
        {
            get { return functionary; }
            set { functionary = value; }
        }
        private int checkPersonId;

        public int CheckPersonId
        {
            get { return checkPersonId; }
            set { checkPersonId = value; }
        }
        private string checkPerson;

        public string CheckPerson
        {
            get { return checkPerson; }
            set { checkPerson = value; }
        }
        /// <summary>
        /// Reads DateTime.MinValue until assigned, which callers must tell apart from a real check
        /// date.
        /// </summary>
        private DateTime checkDate;

        public DateTime CheckDate
        {
            get { return checkDate; }
            set { checkDate = value; }
        }
        /// <summary>
        /// sourceOut, destIn and printed are int markers, each grouped with a person id, a person
        /// name and a date. The class does not link a marker to its companion fields.
        /// </summary>
        private int sourceOut;

        public int SourceOut
        {
            get { return sourceOut; }
            set { sourceOut = value; }
        }
        private int sourceOutPersonId;

        public int SourceOutPersonId
        {
            get { return sourceOutPersonId; }
            set { sourceOutPersonId = value; }
        }
        private string sourceOutPerson;

        public string SourceOutPerson
        {
            get { return sourceOutPerson; }
            set { sourceOutPerson = value; }
        }
        private DateTime sourceOUtDate;

        public DateTime SourceOUtDate
        {
            get { return sourceOUtDate; }
            set { sourceOUtDate = value; }
        }
        private int destIn;

        public int DestIn
        {
            get { return destIn; }
            set { destIn = value; }
        }
        private int destInPersonId;

        public int DestInPersonId
        {
            get { return destInPersonId; }
            set { destInPersonId = value; }
        }
        private string destInPerson;

        public string DestInPerson
        {
            get { return destInPerson; }
            set { destInPerson = value; }
        }
        private DateTime destInDate;

        public DateTime DestInDate
        {
            get { return destInDate; }
            set { destInDate = value; }
        }
        private int printedPersonId;

        public int PrintedPersonId
        {
            get { return printedPersonId; }
            set { printedPersonId = value; }
        }
        private string printedPerson;

        public string PrintedPerson
        {
            get { return printedPerson; }
            set { printedPerson = value; }
        }
        private int printed;

        public int Printed
        {
            get { return printed; }
            set { printed = value; }
        }
        private DateTime printedDate;

        public DateTime PrintedDate
        {
            get { return printedDate; }
            set { printedDate = value; }
        }

        /// <summary>
        /// A plain string carried with the order, which no logic in this class reads.
        /// </summary>
        private string sszgUserName;

        public string SszgUserName
        {
            get { return sszgUserName; }
            set { sszgUserName = value; }
        }
        private string remark;

        public string Remark
        {
            get { return remark; }
            set { remark = value; }
        }
        private DateTime modifyTime;

        public DateTime ModifyTime
        {
            get { return modifyTime; }
            set { modifyTime = value; }
        }


    }
}
