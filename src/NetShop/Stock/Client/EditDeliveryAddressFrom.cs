/*
 * Shows a shop's delivery addresses in a grid and lets the user pick one, with links to edit,
 * delete and mark a default, plus a button to add a new address. Databind loads the rows from
 * SaleCheckController.GetDeliveryAddress and turns each row's city and district codes into
 * readable names. It keeps the source DataRow in each grid row's Tag. Commit, Cancel and
 * FormClosing each copy one grid row into the shared dto and put it in the form's Tag for the
 * caller. Commit also writes the default flag to bill_deliveryAddress through Save. Edit and New
 * open AddAddressForm and then reload the grid with Databind.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CommonUtil;
using DataUtil;
using NetShop;
using NetShop.Client.DTO;
using NetShop.Controls;
using NetShop.Stock.Controller;
using NetShop.OperateUtil;

namespace NetShop.Stock.Client
{
    public partial class EditDeliveryAddressFrom : Form
    {
        /// <summary>
        /// Id of the address to preselect when the grid loads; 0 means preselect the rows flagged
        /// isDefault instead. btnCommit overwrites it with the chosen id, so the later FormClosing
        /// match lands on that same row.
        /// </summary>
        int deliveryAddress_ID;
        /// <summary>
        /// Shop whose addresses are loaded and whose other rows Save resets; it is also passed on
        /// to AddAddressForm.
        /// </summary>
        int shopID;
        int taskId = 0;
        /// <summary>
        /// Kept as a string and turned into an int with DataConvert.ToInt each time it is passed to
        /// the controller or to AddAddressForm.
        /// </summary>
        string SysId;
        int wait;
        string messageInfo;
        SaleCheckController saleCheckController;
        /// <summary>
        /// The one result object shared by Commit, Cancel, FormClosing and the edit branch. Those
        /// handlers overwrite its fields in place rather than creating a new object, and it is set
        /// to null when the grid has no rows.
        /// </summary>
        DeliveryAddressDTO dto;
        /// <summary>
        /// Stores the arguments before InitializeComponent. It creates dto and the controller here
        /// because the Load handler calls Databind, which needs the controller, and the handlers
        /// fill dto without a null check.
        /// </summary>
        public EditDeliveryAddressFrom(int deliveryAddress_ID,int shopID,string sysId)
        {
            this.deliveryAddress_ID = deliveryAddress_ID;
            this.shopID = shopID;
            this.SysId = sysId;
            InitializeComponent();
            this.Icon = LoginOnLine.GetIcon();
            dto = new DeliveryAddressDTO();
            saleCheckController = new SaleCheckController();
        }

        /// <summary>
        /// Loads every address of the shop into the grid, builds the region text for each row and
        /// checks the row to preselect. It runs on Load and again after an edit or a new address.
        /// </summary>
        private void Databind()
        {
            try
            {

                // Columns are built only on the first call; later reloads reuse them and only
                // clear and refill the rows.
                if (this.dataGridView1.ColumnCount == 0)
                {
                    // Check-box column that marks the chosen address; the click handler keeps
                    // exactly one row checked after any cell click.
                    DataGridViewCheckBoxColumn column_chk = new DataGridViewCheckBoxColumn();
                    column_chk.HeaderText = "选择";
                    column_chk.Name = "check";
                    column_chk.Width = 40;
                    column_chk.DisplayIndex = 0;
                    this.dataGridView1.Columns.Add(column_chk);

                    DataGridViewLinkColumn column_edit = new DataGridViewLinkColumn();
                    column_edit.HeaderText = "";
                    column_edit.Name = "edit";
                    column_edit.Width = 34;
                    column_edit.DisplayIndex = 1;
                    this.dataGridView1.Columns.Add(column_edit);

                    DataGridViewLinkColumn column_del = new DataGridViewLinkColumn();
                    column_del.HeaderText = "";
                    column_del.Name = "del";
                    column_del.Width = 34;
                    column_del.DisplayIndex = 2;
                    this.dataGridView1.Columns.Add(column_del);

                    DataGridViewTextBoxColumn column_id = new DataGridViewTextBoxColumn();
                    column_id.HeaderText = "id";
                    column_id.Name = "id";
                    column_id.Width = 60;
                    column_id.ReadOnly = true;
                    column_id.DataPropertyName = "id";
                    column_id.Visible = false;
                    column_id.DisplayIndex = 4;
                    this.dataGridView1.Columns.Add(column_id);

                    DataGridViewTextBoxColumn column_delivery = new DataGridViewTextBoxColumn();
                    column_delivery.HeaderText = "发货人";
                    column_delivery.Name = "delivery";
                    column_delivery.Width = 70;
                    column_delivery.ReadOnly = true;
                    column_delivery.DisplayIndex = 5;
                    this.dataGridView1.Columns.Add(column_delivery);

                    DataGridViewTextBoxColumn column_contact = new DataGridViewTextBoxColumn();
                    column_contact.HeaderText = "联系人";
                    column_contact.Name = "contact";
                    column_contact.Width = 70;
                    column_contact.ReadOnly = true;
                    column_contact.DisplayIndex = 5;
                    this.dataGridView1.Columns.Add(column_contact);

                    DataGridViewTextBoxColumn column_address = new DataGridViewTextBoxColumn();
                    column_address.HeaderText = "所在地区";
                    column_address.Name = "address";
                    column_address.Width = 90;
                    column_address.ReadOnly = true;
                    column_address.DisplayIndex = 6;
                    this.dataGridView1.Columns.Add(column_address);

                    DataGridViewTextBoxColumn column_streetAddress = new DataGridViewTextBoxColumn();
                    column_streetAddress.HeaderText = "街道地址";
                    column_streetAddress.Width = 70;
                    column_streetAddress.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    column_streetAddress.Name = "streetAddress";
                    column_streetAddress.ReadOnly = true;
                    column_streetAddress.DisplayIndex = 7;
                    this.dataGridView1.Columns.Add(column_streetAddress);

                    DataGridViewTextBoxColumn column_zip = new DataGridViewTextBoxColumn();
                    column_zip.HeaderText = "邮编";
                    column_zip.Name = "zip";
                    column_zip.Width = 55;
                    column_zip.ReadOnly = true;
                    column_zip.DisplayIndex = 8;
                    column_zip.Visible = false;
                    this.dataGridView1.Columns.Add(column_zip);

                    DataGridViewTextBoxColumn column_telephone = new DataGridViewTextBoxColumn();
                    column_telephone.HeaderText = "电话";
                    column_telephone.Name = "telephone";
                    column_telephone.Width = 75;
                    column_telephone.ReadOnly = true;
                    column_telephone.DisplayIndex = 9;
                    column_zip.Visible = false;
                    this.dataGridView1.Columns.Add(column_telephone);

                    DataGridViewTextBoxColumn column_mobile = new DataGridViewTextBoxColumn();
                    column_mobile.HeaderText = "手机";
                    column_mobile.Name = "mobile";
                    column_mobile.Width = 75;
                    column_mobile.ReadOnly = true;
                    column_mobile.DisplayIndex = 10;
                    this.dataGridView1.Columns.Add(column_mobile);
     

                    // Added last, but DisplayIndex 3 shows it right after the edit and delete link
                    // columns.
                    DataGridViewLinkColumn columnDefault = new DataGridViewLinkColumn();
                    columnDefault.HeaderText = "是否为默认地址";
                    columnDefault.ToolTipText = "设为默认";
                    columnDefault.Name = "isdefault";
                    columnDefault.Width = 100;
                    columnDefault.Visible = true;
                    columnDefault.DisplayIndex = 3;
                    this.dataGridView1.Columns.Add(columnDefault);
                    // Set once the column is in the grid: mono's DataGridViewLinkColumn.Text throws while DataGridView is null.
                    columnDefault.Text = "设为默认";

                }

                // AutoGenerateColumns is off because rows are filled cell by cell below and not
                // through a DataSource.
                this.dataGridView1.AutoGenerateColumns = false;
                this.dataGridView1.AllowUserToAddRows = false;
                this.dataGridView1.RowHeadersVisible = false;
                this.dataGridView1.Rows.Clear();
                DataTable dtDistrict = new DataTable();
                // Returns the address rows and, through dtDistrict, a lookup table of district
                // codes with their parent and district names.
                DataTable result = saleCheckController.GetDeliveryAddress(this.shopID,CommonUtil.DataConvert.ToInt(SysId), out dtDistrict);
                string parentString=null ;
                string districtString=null ;
                string communityString=null ;
                string districtCode = string.Empty;
                if (result != null)
                {
                    foreach (DataRow item in result.Rows)
                    {
                        // Reset for each address so names from the previous row never carry over.
                        parentString = null;
                        districtString = null;
                        communityString = null;
                        // First tries the lookup table returned with the addresses. The city code
                        // gives the parent and district names, and the district code gives the
                        // third name part.
                        if (dtDistrict.Rows.Count > 0)
                        {
                            districtCode = item["city"].ToString().Trim();

                            if (!string.IsNullOrEmpty(districtCode))
                            {
                                // DataTable.Select filter, for example "districtCode ='C1'" for
                                // code C1; only the first match is used.
                                DataRow[] dr = dtDistrict.Select(string.Format("districtCode ='{0}'", districtCode ));
                                if (dr.Length > 0)
                                {
                                    parentString = dr[0]["parent"].ToString();
                                    districtString = dr[0]["district"].ToString();
                                } 
                            }


                            districtCode = item["district"].ToString().Trim();
                            if (!string.IsNullOrEmpty(districtCode))
                            {
                                DataRow[] dr = dtDistrict.Select(string.Format("districtCode ='{0}'", districtCode));
                                if (dr.Length > 0)
                                {
                                    communityString = dr[0]["district"].ToString();
                                }
                            }        
                        }

                        // Fallback when the city name was not found in the returned table, either
                        // because the table is empty or the code is missing. It queries
                        // sys_district directly, and the district name is looked up again,
                        // replacing any earlier communityString.
                        if (districtString == null)
                        {
                            districtCode = item["city"].ToString().Trim();

                            if (!string.IsNullOrEmpty(districtCode))
                            {
                                DataTable dt1 = new Entity("sys_district").FindDtByWhere("districtCode ={0}", districtCode);
                                if (dt1.Rows.Count > 0)
                                {
                                    parentString = dt1.Rows[0]["parent"].ToString();
                                    districtString = dt1.Rows[0]["district"].ToString();
                                }

                            }

                            districtCode = item["district"].ToString().Trim();
                            if (!string.IsNullOrEmpty(districtCode))
                            {
                                DataTable dt2 = new Entity("sys_district").FindDtByWhere("districtCode ={0}", districtCode);
                                if (dt2.Rows.Count > 0)
                                {
                                    communityString = dt2.Rows[0]["district"].ToString();
                                }

                            }        
                        }



                        //载入表格
                        int rowIndex = this.dataGridView1.Rows.Add();
                        DataGridViewRow row = this.dataGridView1.Rows[rowIndex];
                        row.Cells["id"].Value = item["id"].ToString();
                        row.Cells["contact"].Value = item["contact"].ToString();
                        // Region text: for parent P, city C and district D it reads "P C D". If no
                        // names were found, the null parts concatenate as empty strings and the
                        // cell holds just the two spaces.
                        row.Cells["address"].Value = parentString + " " + districtString + " " + communityString;
                        row.Cells["streetAddress"].Value = item["streetAddress"].ToString();
                        row.Cells["zip"].Value = item["zip"];
                        row.Cells["telephone"].Value = item["telephone"].ToString();
                        row.Cells["mobile"].Value = item["mobile"].ToString();
                        row.Cells["edit"].Value = "编辑";
                        row.Cells["del"].Value = "删除";
                        row.Cells["delivery"].Value = CommonUtil.DataConvert.ToString(item["deliveryName"]);  
                        // Link text is the only place the grid records the default. btnCommit
                        // later treats the row whose text is "默认地址" as the default to save.
                        if (CommonUtil.DataConvert.ToBoolean(item["isDefault"]))
                        {
                            row.Cells["isdefault"].Value = "默认地址";
                        }
                        else
                        {
                            row.Cells["isdefault"].Value = "设为默认地址";
                        }
                        row.Tag = item; 
                        this.dataGridView1.Rows[rowIndex].Tag = item;
                        int id = CommonUtil.DataConvert.ToInt(item["id"]);
                        bool isdefault = CommonUtil.DataConvert.ToBoolean(item["isDefault"]);
                        // With a given id, only the row with that id is checked. With id 0, every
                        // row flagged isDefault is checked.
                        if (this.deliveryAddress_ID != 0)
                        {
                            if (id == this.deliveryAddress_ID)
                            {
                                row.Cells["check"].Value = true;
                                row.Selected = true;
                            }
                            else
                            {
                                row.Cells["check"].Value = false;
                            }
                        }
                        else
                        {
                            if (isdefault == true)
                            {
                                row.Cells["check"].Value = true;
                                row.Selected = true;
                            }
                            else
                            {
                                row.Cells["check"].Value = false;
                            }
                        }
                    }
                }
                // Removes the row highlight set above, so the preselection shows only through the
                // check cell.
                this.dataGridView1.ClearSelection();
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// Fills the grid when the form first loads.
        /// </summary>
        private void EditDeliveryAddressFrom_Load(object sender, EventArgs e)
        {
            Databind();
        }

        /// <summary>
        /// Copies the checked row into dto and Tag, and persists the default flag for each row that
        /// shows "默认地址". The dialog closes with OK only if some row was checked; otherwise a
        /// message asks for a choice.
        /// </summary>
        private void btnCommit_Click(object sender, EventArgs e)
        {
            bool selectedAddr = false;
            for (int i = 0; i < this.dataGridView1.Rows.Count; i++)
            {
                // If more than one row is checked, the values of the last checked row are left in
                // dto.
                if (Convert.ToBoolean(this.dataGridView1.Rows[i].Cells["check"].Value))
                {
                    dto.ID = int.Parse(this.dataGridView1.Rows[i].Cells["id"].Value.ToString());
                    dto.Contact = this.dataGridView1.Rows[i].Cells["contact"].Value.ToString();
                    dto.Address = this.dataGridView1.Rows[i].Cells["address"].Value.ToString();
                    dto.Zip = this.dataGridView1.Rows[i].Cells["zip"].Value.ToString();
                    dto.Telephone = this.dataGridView1.Rows[i].Cells["telephone"].Value.ToString();
                    dto.Mobile = this.dataGridView1.Rows[i].Cells["mobile"].Value.ToString();
                    dto.IsDefault = this.dataGridView1.Rows[i].Cells["isDefault"].Value.ToString();
                    dto.StreetAddress = this.dataGridView1.Rows[i].Cells["streetAddress"].Value.ToString();
                    // The extra fields come from the source DataRow kept in Tag, since the grid
                    // has no columns for them.
                    if (this.dataGridView1.Rows[i].Tag != null)
                    {
                        DataRow row = this.dataGridView1.Rows[i].Tag as DataRow;
                        if (row != null)
                        {
                            dto.CompanyName = CommonUtil.DataConvert.ToString(row["companyname"]);
                            dto.DeliveryName = CommonUtil.DataConvert.ToString(row["deliveryname"]);
                            dto.Custom1 = CommonUtil.DataConvert.ToString(row["custom1"]);
                            dto.Custom2 = CommonUtil.DataConvert.ToString(row["custom2"]);
                            dto.Custom3 = CommonUtil.DataConvert.ToString(row["custom3"]);
                        }
                    }
                    deliveryAddress_ID = dto.ID;
                    this.Tag = dto;
                    selectedAddr = true;
                }
                // Runs for every row, checked or not, so a default changed through the link column
                // is written even when a different address is chosen.
                if(this.dataGridView1.Rows[i].Cells["isdefault"].Value.ToString()=="默认地址")
                {
                    int deliverId=int.Parse(this.dataGridView1.Rows[i].Cells["id"].Value.ToString());
                    Save(deliverId);
                }
            }
            if (selectedAddr)
            {
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                messageInfo = "请选择一个地址!";
                MessageBox.Show("请选择一个地址!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Sets isDefault to 1 on the given key, then to 0 on every other row found by the id
        /// filter. The filter is limited to this shop, so other shops' rows are not reset.
        /// </summary>
        void Save(int deliveryId)
        {
            // Marks the given id as default with isDefault = 1, then sets isDefault = 0 on the
            // shop's other rows. For id 7 and shop 3, the filter is "id <>7 and shopId={0}" with 3
            // as the parameter.
            Entity addressEntity = new Entity("bill_deliveryAddress");
            addressEntity = addressEntity.FindByKey(deliveryId);
            if (addressEntity != null)
            {
                addressEntity["isDefault"] = 1;
                addressEntity.UpdateByKey();

            }
            IList<Entity> list = addressEntity.FindByWhere("id <>" + deliveryId + " and shopId={0}", this.shopID);

            foreach (Entity en in list)
            {
                en["isDefault"] = 0;
                en.UpdateByKey();
            }

        }



        /// <summary>
        /// Stops the timer and returns the first grid row in dto, or null when the grid is empty.
        /// Setting DialogResult to Cancel and calling Close then leads into FormClosing, which can
        /// replace these values.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            tmrRefresh.Enabled = false;
            if (this.dataGridView1.Rows.Count == 0)
            {
                dto = null;
                this.Tag = null;
            }
            else
            {
                dto.ID = int.Parse(this.dataGridView1.Rows[0].Cells["id"].Value.ToString());
                dto.Contact = this.dataGridView1.Rows[0].Cells["contact"].Value.ToString();
                dto.Address = this.dataGridView1.Rows[0].Cells["address"].Value.ToString();
                dto.Zip = this.dataGridView1.Rows[0].Cells["zip"].Value.ToString();
                dto.Telephone = this.dataGridView1.Rows[0].Cells["telephone"].Value.ToString();
                dto.Mobile = this.dataGridView1.Rows[0].Cells["mobile"].Value.ToString();
                dto.IsDefault = this.dataGridView1.Rows[0].Cells["isDefault"].Value.ToString();
                dto.StreetAddress = this.dataGridView1.Rows[0].Cells["streetAddress"].Value.ToString();
                if (this.dataGridView1.Rows[0].Tag != null)
                {
                    DataRow row = this.dataGridView1.Rows[0].Tag as DataRow;
                    if (row != null)
                    {
                        dto.CompanyName = CommonUtil.DataConvert.ToString(row["companyname"]);
                        dto.DeliveryName = CommonUtil.DataConvert.ToString(row["deliveryname"]);
                        dto.Custom1 = CommonUtil.DataConvert.ToString(row["custom1"]);
                        dto.Custom2 = CommonUtil.DataConvert.ToString(row["custom2"]);
                        dto.Custom3 = CommonUtil.DataConvert.ToString(row["custom3"]);
                    }
                }
               
            }
            this.Tag = dto;
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// On every close, including after Commit and Cancel, it rewrites dto from the row whose id
        /// equals deliveryAddress_ID. It leaves Tag unchanged when no row matches, and with an
        /// empty grid it returns null in Tag.
        /// </summary>
        private void EditDeliveryAddressFrom_FormClosing(object sender, FormClosingEventArgs e)
        {
            tmrRefresh.Enabled = false;
            if (this.dataGridView1.Rows.Count == 0)
            {
                dto = null;
                this.Tag = null;
                return;
            }
            // Because dto is the same object that Cancel filled from the first row, a matching row
            // here overwrites those values.
            for (int i = 0; i < this.dataGridView1.Rows.Count; i++){
                if (int.Parse(this.dataGridView1.Rows[i].Cells["id"].Value.ToString()) == this.deliveryAddress_ID)
                {
                    dto.ID = int.Parse(this.dataGridView1.Rows[i].Cells["id"].Value.ToString());
                    dto.Contact = this.dataGridView1.Rows[i].Cells["contact"].Value.ToString();
                    dto.Address = this.dataGridView1.Rows[i].Cells["address"].Value.ToString();
                    dto.Zip = this.dataGridView1.Rows[i].Cells["zip"].Value.ToString();
                    dto.Telephone = this.dataGridView1.Rows[i].Cells["telephone"].Value.ToString();
                    dto.Mobile = this.dataGridView1.Rows[i].Cells["mobile"].Value.ToString();
                    dto.IsDefault = this.dataGridView1.Rows[i].Cells["isDefault"].Value.ToString();
                    dto.StreetAddress = this.dataGridView1.Rows[i].Cells["streetAddress"].Value.ToString();
                    if (this.dataGridView1.Rows[i].Tag != null)
                    {
                        DataRow row = this.dataGridView1.Rows[i].Tag as DataRow;
                        if(row!=null)
                        {
                            dto.CompanyName = CommonUtil.DataConvert.ToString(row["companyname"]);
                            dto.DeliveryName = CommonUtil.DataConvert.ToString(row["deliveryname"]);
                            dto.Custom1 = CommonUtil.DataConvert.ToString(row["custom1"]);
                            dto.Custom2 = CommonUtil.DataConvert.ToString(row["custom2"]);
                            dto.Custom3 = CommonUtil.DataConvert.ToString(row["custom3"]);
                        }
                    }
                    this.Tag = dto;
                }
            }
        }

        /// <summary>
        /// Any click on a data cell checks that row and unchecks all others, making the check
        /// column a single choice. The column name then picks the action: set default, edit, or
        /// delete. Clicks on headers, where an index is -1, are ignored.
        /// </summary>
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                #region 选择地址
                for (int i = 0; i < this.dataGridView1.Rows.Count; i++)
                {
                    if (i == e.RowIndex)
                    {
                        this.dataGridView1.Rows[i].Cells["check"].Value = true;
                    }
                    else
                    {
                        this.dataGridView1.Rows[i].Cells["check"].Value = false;
                    }
                }

                #endregion

                #region 是否为默认地址
                // Changes only the grid text and look; nothing is saved until btnCommit calls Save
                // for the row showing "默认地址". The change applies only when the clicked row is
                // selected.
                if (this.dataGridView1.Columns[e.ColumnIndex].Name == "isdefault")
                {
                    DataGridViewRow row = this.dataGridView1.Rows[e.RowIndex];
                    if (row.Selected)
                    {
                        DataGridViewLinkCell cell = this.dataGridView1.Rows[e.RowIndex].Cells["isdefault"] as DataGridViewLinkCell;
                        cell.Value = "默认地址";
                        cell.ReadOnly = false;
                        cell.VisitedLinkColor = Color.FromArgb(128, 0, 128);
                        // Every other row is reset to "设为默认地址", so at most one row shows "默认地址"
                        // after this click.
                        for (int i = 0; i < this.dataGridView1.Rows.Count; i++)
                        {
                            if (i != e.RowIndex)
                            {
                                DataGridViewLinkCell clearcell = this.dataGridView1.Rows[i].Cells["isdefault"] as DataGridViewLinkCell;
                                clearcell.VisitedLinkColor = Color.FromArgb(0, 0, 255);
                                clearcell.ReadOnly = true;
                                clearcell.Value = "设为默认地址";
                            }
                        }
                    }

                }

                #endregion

                #region 编辑
                // Passes the checked rows' source DataRows to AddAddressForm. On OK it takes the
                // edited dto from that form's Tag, reloads the grid and checks the row whose id
                // matches dto.ID.
                if (this.dataGridView1.Columns[e.ColumnIndex].Name == "edit")
                {
                    bool selected = false;
                    List<DataRow> rows = new List<DataRow>();
                    for (int i = 0; i < this.dataGridView1.Rows.Count; i++)
                    {
                        if (Convert.ToBoolean(this.dataGridView1.Rows[i].Cells["check"].Value))
                        {
                            selected = true;
                            DataRow row = this.dataGridView1.Rows[i].Tag as DataRow;
                            rows.Add(row);
                        }
                    }
                    if (!selected)
                    {
                        MessageBox.Show("请勾选要编辑地址信息!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    AddAddressForm addAddressForm = new AddAddressForm(this.shopID, CommonUtil.DataConvert.ToInt(SysId));
                    addAddressForm.BindGrid(rows);
                    if (addAddressForm.ShowDialog() == DialogResult.OK)
                    {
                        dto = addAddressForm.Tag as DeliveryAddressDTO;
                        this.dataGridView1.Rows.Clear();
                        // Databind clears the rows itself and restores its own preselection; the
                        // loop below then replaces that check with the edited address.
                        Databind();
                        this.dataGridView1.ClearSelection();
                        for (int i = 0; i < this.dataGridView1.Rows.Count; i++)
                        {
                            if (int.Parse(this.dataGridView1.Rows[i].Cells["id"].Value.ToString()) == dto.ID)
                            {
                                this.dataGridView1.Rows[i].Cells["check"].Value = true;
                                this.dataGridView1.Rows[i].Selected = true;
                            }
                            else
                            {
                                this.dataGridView1.Rows[i].Cells["check"].Value = false;
                            }

                        }
                        addAddressForm.Close();
                    }

                }
                #endregion

                #region 删除
                // After a Yes confirmation, removes the checked rows from the grid and deletes the
                // id held in deliveryAddressIds from bill_deliveryAddress.
                if (this.dataGridView1.Columns[e.ColumnIndex].Name == "del")
                {
                    DialogResult dr = MessageBox.Show("您确定删除地址信息吗？", "提示信息", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
 
                    if (dr == DialogResult.Yes)
                    {

                        bool selected = false;
                        string deliveryAddressIds=null;
                        for (int i = 0; i < this.dataGridView1.Rows.Count; i++)
                        {
                            if (Convert.ToBoolean(this.dataGridView1.Rows[i].Cells["check"].Value))
                            {
                                selected = true;

                                deliveryAddressIds = this.dataGridView1.Rows[i].Cells["ID"].Value.ToString();
                                this.dataGridView1.Rows.Remove(this.dataGridView1.Rows[i]);
                            }
                        }
                        // Called with the id of the last checked row that was found; if none was
                        // found, the argument is still null.
                        DeleteDeliverAddress(deliveryAddressIds);
                        if (!selected)
                        {
                            MessageBox.Show("请勾选要删除的地址信息!", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    
                    }
                }
                #endregion
            }
        }

        /// <summary>
        /// Opens AddAddressForm with no rows to bind; on OK the grid is reloaded. Databind's
        /// preselection rules decide which row is checked, not the new address.
        /// </summary>
        private void btnNewAddr_Click(object sender, EventArgs e)
        {
            AddAddressForm addAddressForm = new AddAddressForm(this.shopID, CommonUtil.DataConvert.ToInt(SysId));
            if (addAddressForm.ShowDialog() == DialogResult.OK)
            {
                addAddressForm.Close();
                this.dataGridView1.Rows.Clear();
                Databind();
            }
        }

        #region 删除地址

        /// <summary>
        /// Deletes the bill_deliveryAddress record whose key equals the given id string.
        /// </summary>
        void DeleteDeliverAddress(string deliveryAddressIds)
        {
            Entity deliverAddress = new Entity("bill_deliveryAddress");
            deliverAddress.DeleteByKey(deliveryAddressIds);
        }
        #endregion
    }
}
