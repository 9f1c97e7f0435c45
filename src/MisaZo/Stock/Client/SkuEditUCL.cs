/*
 * A WinForms user control that shows and edits SKU properties as rows of a four-column table. Each
 * row holds a panel with a delete picture, a name text box, a colon label, and a flow panel of
 * value boxes that ends in an add picture. InitionSkuDetail builds the rows from a SkuDTO and
 * fills _property2Values, which holds the committed names and values and is the source whenever
 * ReloadSkuDetail rebuilds the table. The OK button moves between three states: from normal view
 * it opens every row for editing, and in the new-row or edit-all state it checks the boxes,
 * commits them to the dictionary and returns to normal. Cancel either drops the appended row or
 * rebuilds the table from the dictionary, and an edit-all commit also records renamed properties
 * and values for callers.
 */
namespace NetShop.Stock.Client
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;
    using NetShop.Controls;
    using NetShop.Stock.DTO;
    using NetShop.Stock.Properties;

    public class SkuEditUCL : UserControl
    {
        private System.ComponentModel.IContainer components = null;
        private MyTabControl tcSkuDetail;
        private TabPage tpSkuDetail;
        private Button btnCancel;
        private Button btnOk;
        private Button btnNewRow;

        /// <summary>
        /// Number of property rows in the table; ChangeState enables the new-row button only while
        /// it is below 5, the same count as the table's five row styles.
        /// </summary>
        private int _rowCount=0;

        private TableLayoutPanel tableLayoutPanel1;
        private MyToolTip ToolTip;

        /// <summary>
        /// Current mode; btnOk_Click and btnCancel_Click branch on it, and only ChangeState sets
        /// it.
        /// </summary>
        private EditStateEnum _editState = EditStateEnum.Nomal;

        /// <summary>
        /// 存储修改了属性名称的属性。旧属性名称_新属性名称
        /// </summary>
        public Dictionary<string, string> OldProperty2newProperty
        {
            // Filled only when OK finishes an edit-all pass, and cleared at the start of each
            // pass. Keys are the 1-based row number, an underscore and the DTO name, so renaming
            // row 2 from Color to Colour stores "2_Color" mapped to "Colour".
            get 
            {
                return _oldProperty2newProperty;
            }
        }
        /// <summary>
        /// 存储修改了属性值名称的属性值。旧属性值名称_新属性值名称
        /// </summary>
        public Dictionary<string, string> OldPropertyValue2newPropertyValue
        {
            // Filled alongside the property renames. Keys add the value DTO's SkuPropertyId, so
            // renaming Red to Crimson in row 3 of a property with id 7 stores "3_7_Red" mapped to
            // "Crimson".
            get
            {
                return _oldPropertyValue2newPropertyValue;
            }
        }

        private Dictionary<string, string> _oldProperty2newProperty = new Dictionary<string, string>();
        private Dictionary<string, string> _oldPropertyValue2newPropertyValue = new Dictionary<string, string>();
        /// <summary>
        /// Committed property names mapped to their value lists in display order; ReloadSkuDetail
        /// rebuilds the table from it and an edit-all commit replaces it whole.
        /// </summary>
        private Dictionary<string, List<string>> _property2Values = new Dictionary<string, List<string>>();

        public SkuEditUCL()
        {
            this.InitializeComponent();
        }
        /// <summary>
        /// 初始化主题详情
        /// </summary>
        /// <param name="skuDto"></param>
        public void InitionSkuDetail(SkuDTO skuDto) 
        {
            // A null DTO returns at once and leaves the current table as it is.
            if (skuDto == null) 
            {
                return;
            }
            this.tableLayoutPanel1.Controls.Clear();

            Panel panel = null;
            PictureBox pic = null;
            foreach (SkuPropertyDTO skuProperty in skuDto.SkuPropertys)
            {
                panel = new Panel();
                panel.Dock = DockStyle.Fill;

                // The delete picture's Tag is the property name, which pic_Click_Del uses as the
                // key to remove from _property2Values.
                pic = new PictureBox()
                {
                    Visible = true,
                    Tag = skuProperty.Name,
                    Image = Resources.删除,
                    SizeMode = PictureBoxSizeMode.AutoSize
                };
                pic.Click += new EventHandler(pic_Click_Del);

                panel.Controls.Add(pic);
                this.tableLayoutPanel1.Controls.Add(panel);

                // Tag keeps the property DTO so an edit-all commit can compare the typed name
                // against the loaded one and record a rename.
                TextBox tbSkuPropertyName = new TextBox()
                {
                    Text = skuProperty.Name,
                    Tag = skuProperty,
                    ReadOnly = true,
                    Size = new Size(50, 21),
                    BorderStyle = BorderStyle.FixedSingle
                };
                this.tableLayoutPanel1.Controls.Add(tbSkuPropertyName);

                Label lbSeperate = new Label()
                {
                    Text = "：",
                    TextAlign = System.Drawing.ContentAlignment.BottomLeft
                };
                this.tableLayoutPanel1.Controls.Add(lbSeperate);

                FlowLayoutPanel flow = new FlowLayoutPanel() 
                {
                    Dock = DockStyle.Fill,
                    Name = "flow"
                };
                this.tableLayoutPanel1.Controls.Add(flow);

                // Collects the value names in DTO order for _property2Values.
                List<string> valuelist = new List<string>();
                TextBox tbValue = null;
                foreach (SkuPropertyValueDTO item in skuProperty.SkuPropertyValues)
                {
                    // Each value box keeps its value DTO in Tag for the same rename check at value
                    // level.
                    tbValue = new TextBox()
                    {
                        Text = item.Name,
                        Tag=item,
                        ReadOnly=true,
                        Size = new Size(50, 21),
                        BorderStyle = BorderStyle.FixedSingle
                    };
                    this.ToolTip.SetToolTip(tbValue, item.Name);
                    flow.Controls.Add(tbValue);
                    valuelist.Add(item.Name);
                }
                // The add picture stays hidden until ChangeState enters edit-all mode; it is added
                // last so new value boxes can be inserted in front of it.
                pic = new PictureBox()
                {
                    Visible=false,
                    Image = Resources.添加,
                    SizeMode = PictureBoxSizeMode.AutoSize
                };
                pic.Click += new EventHandler(pic_Click_Add);
                flow.Controls.Add(pic);

                //存储分类和其相对应的分类值
                this._property2Values.Add(skuProperty.Name, valuelist);

                // Counts the loaded rows so ChangeState can apply the five-row limit.
                this._rowCount++;
            }
            // Normal mode makes every box read-only and shows the delete pictures.
            this.ChangeState(EditStateEnum.Nomal);
       }
        /// <summary>
        /// 返回

        /// 键为属性分类，值为属性值列表.
        /// </summary>
        public Dictionary<string, List<string>> Property2Values
        {
            get 
            {
                return this._property2Values;
            }
        }
        #region 控件事件

        /// <summary>
        /// Appends a blank row in the same four-control shape, always at the end of the table,
        /// which OK and Cancel rely on when they address the last four controls.
        /// </summary>
        private void btnNewRow_Click(object sender, EventArgs e)
        {
            Panel panel = new Panel()
            {
                Dock = DockStyle.Fill
            };
            // Hidden, with no Tag, until OK accepts the row and stores its name in Tag.
            PictureBox pic = new PictureBox()
            {
                Visible = false,
                Tag=null,
                Image = NetShop.Stock.Properties.Resources.删除,
                SizeMode = PictureBoxSizeMode.AutoSize
            };
            pic.Click += new EventHandler(pic_Click_Del);
            panel.Controls.Add(pic);
            this.tableLayoutPanel1.Controls.Add(panel);

            TextBox tbSkuPropertyName = new TextBox()
            {
                Size = new Size(50, 21),
                BorderStyle = BorderStyle.FixedSingle
            };
            this.tableLayoutPanel1.Controls.Add(tbSkuPropertyName);

            Label lbSeperate = new Label()
            {
                Text = "：",
                TextAlign = System.Drawing.ContentAlignment.BottomLeft
            };
            this.tableLayoutPanel1.Controls.Add(lbSeperate);

            FlowLayoutPanel flow = new FlowLayoutPanel()
            {
                Dock = DockStyle.Fill,
                Name = "flow"
            };
            this.tableLayoutPanel1.Controls.Add(flow);
            // Offers ten blank value boxes; blanks are dropped when OK accepts the row, and the
            // add picture below can append more.
            for (int i = 0; i < 10; i++)
            {
                TextBox tbValue = new TextBox()
                {
                    Size = new Size(50, 21),
                    BorderStyle = BorderStyle.FixedSingle
                };
                flow.Controls.Add(tbValue);
            }
            pic = new PictureBox()
            {
                Image = NetShop.Stock.Properties.Resources.添加,
                SizeMode = PictureBoxSizeMode.AutoSize
            };
            pic.Click += new EventHandler(pic_Click_Add);
            flow.Controls.Add(pic);
            // Counted at once; Cancel subtracts it again if the row is dropped.
            this._rowCount++;

            // New-row mode hides every delete picture but leaves the other rows read-only, so only
            // the new row's boxes take input.
            this.ChangeState(EditStateEnum.NewRow);
        }
        /// <summary>
        /// 删除按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pic_Click_Del(object sender, EventArgs e)
        {
            // Delete pictures are only visible in normal mode, so the row removed is a committed
            // one whose Tag holds its current name.
            PictureBox pic = sender as PictureBox;
            string name = CommonUtil.DataConvert.ToString(pic.Tag);
            if (_property2Values.ContainsKey(name))
            {
                _property2Values.Remove(name);
            }

            // Rebuilds the whole table from the dictionary rather than removing the four controls,
            // which also resets the row count.
            this.ReloadSkuDetail(EditStateEnum.Nomal);
        }
        /// <summary>
        /// 添加按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pic_Click_Add(object sender, EventArgs e)
        {
            // Works out the row from the picture's parent flow panel, so one handler serves every
            // row.
            PictureBox pic = sender as PictureBox;
            FlowLayoutPanel flow = pic.Parent as FlowLayoutPanel;

            TextBox tbValue = new TextBox()
            {
                Size = new Size(50, 21),
                BorderStyle = BorderStyle.FixedSingle
            };

            // Removing and re-adding the picture keeps it after the new box, as the last control
            // in the flow.
            flow.Controls.Remove(pic);
            flow.Controls.Add(tbValue);
            flow.Controls.Add(pic);
        }
        /// <summary>
        /// 完成编辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // In normal mode the OK button only switches to editing every row; it commits nothing.
            if (this._editState == EditStateEnum.Nomal) 
            {
                this.ChangeState(EditStateEnum.EditAll);
                return;
            }
            if (this._editState == EditStateEnum.NewRow)
            {
                // Clears pink marks from an earlier failed attempt before checking again.
                this.ClearAllRedBackClore();

                // The new row is the last four controls: its panel at length - 4, name box at
                // length - 3 and flow panel at length - 1.
                int length=this.tableLayoutPanel1.Controls.Count;
                Panel panel = this.tableLayoutPanel1.Controls[length - 4]as Panel;
                PictureBox pic = panel.Controls[0] as PictureBox;
                pic.Visible = true;

                TextBox tbProperty = this.tableLayoutPanel1.Controls[length - 3] as TextBox;
                string propertyName = tbProperty.Text.Trim();
                if (string.IsNullOrEmpty(propertyName))
                {
                    MessageBox.Show("属性名称不能为空","提示",MessageBoxButtons.OK,MessageBoxIcon.Information);
                    tbProperty.BackColor = Color.Pink;
                    return;
                }
                // Uniqueness is checked against the committed names, since the new row is not yet
                // in the dictionary.
                if (this.Property2Values.ContainsKey(propertyName))
                {
                    MessageBox.Show("属性名称必须唯一", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    tbProperty.BackColor = Color.Pink;
                    return;
                }
                pic.Tag = propertyName;
                FlowLayoutPanel flow=this.tableLayoutPanel1.Controls[length-1] as FlowLayoutPanel;
                List<string> list = new List<string>();
                // Blank value boxes are gathered but only removed after every check passes, so a
                // failed attempt leaves the row as typed.
                List<TextBox> addlist = new List<TextBox>();
                foreach (Control c in flow.Controls)
                {
                    if (c is TextBox)
                    {
                        TextBox textbox = c as TextBox;
                        string name = textbox.Text.Trim();
                        if (string.IsNullOrEmpty(name))
                        {
                            addlist.Add(textbox);
                            continue;
                        }
                        if (list.Contains(name))
                        {
                            MessageBox.Show("同一分类下，值不能重复", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            textbox.BackColor = Color.Pink;
                            return;
                        }

                        list.Add(name);
                    }
                }
                // At least one non-blank value is required; this failure leaves the row in new-row
                // mode with no box marked.
                if (list.Count == 0) 
                {
                    MessageBox.Show("属性值个数不能少于1个。请输入" + propertyName + "的属性值", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                foreach (TextBox item in addlist)
                {
                    flow.Controls.Remove(item);
                }

                // Adds through the property, which returns the same dictionary as
                // _property2Values.
                this.Property2Values.Add(propertyName, list);
                this.ChangeState(EditStateEnum.Nomal);
                return;
            }
            // Walks every direct child of the table in order; Labels are skipped, and value boxes
            // sit inside the flow panels, so only name boxes match TextBox at this level.
            if (this._editState == EditStateEnum.EditAll)
            {
                this.ClearAllRedBackClore();
                // Built apart from _property2Values so that a failed check leaves the committed
                // data unchanged.
                Dictionary<string, List<string>> newData = new Dictionary<string, List<string>>();

                this._oldProperty2newProperty.Clear();
                this._oldPropertyValue2newPropertyValue.Clear();
                string propertyName=string.Empty;
                int rowCount=0;
                // Each row adds four controls in a fixed order: Panel, name TextBox, Label,
                // FlowLayoutPanel. propertyName is set by a row's name box and used by the
                // FlowLayoutPanel that follows it; picDel is set by the row's Panel and tagged by
                // the name box.
                PictureBox picDel = null;
                foreach (Control item in this.tableLayoutPanel1.Controls)
                {
                    // FlowLayoutPanel derives from Panel, so it has to be excluded to find only
                    // the delete-picture panel.
                    if (item is Panel&&!(item is FlowLayoutPanel))
                    {
                        Panel panel = item as Panel;
                        picDel = panel.Controls[0] as PictureBox;
                    }
                    if (item is TextBox)
                    {
                        // Counts name boxes, giving the 1-based row number used in the rename
                        // keys.
                        rowCount++;
                        TextBox tbProperty = item as TextBox;
                        propertyName = tbProperty.Text.Trim();

                        SkuPropertyDTO skuDto = item.Tag as SkuPropertyDTO;
                        // Only loaded rows carry a DTO, so rows added through the new-row button
                        // never produce a rename entry.
                        if (skuDto != null && skuDto.Name != propertyName)
                        {
                            this._oldProperty2newProperty.Add(rowCount + "_" + skuDto.Name, propertyName);
                        }

                        if (string.IsNullOrEmpty(propertyName))
                        {
                            MessageBox.Show("属性名称不能为空", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            tbProperty.BackColor = Color.Pink;
                            return;
                        }
                        if (newData.ContainsKey(propertyName))
                        {
                            MessageBox.Show("属性名称必须唯一", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            tbProperty.BackColor = Color.Pink;
                            return;
                        }
                        // Re-tagging the delete picture with the new name keeps pic_Click_Del and
                        // ReloadSkuDetail in step with the renamed dictionary key.
                        if (picDel != null)
                        {
                            picDel.Tag = propertyName;
                        }
                    }

                    // The name check keeps a flow panel from being read before its row's name box
                    // has set propertyName.
                    if (item is FlowLayoutPanel&&!string.IsNullOrEmpty(propertyName))
                    {
                        FlowLayoutPanel flow = item as FlowLayoutPanel;
                        List<string> list = new List<string>();
                        List<TextBox> addlist = new List<TextBox>();
                        foreach (Control c in flow.Controls)
                        {
                            if (c is TextBox)
                            {
                                TextBox textbox = c as TextBox;
                                string name = textbox.Text.Trim();
                                if (string.IsNullOrEmpty(name))
                                {
                                    addlist.Add(textbox);
                                    continue;
                                }
                                if (list.Contains(name))
                                {
                                    MessageBox.Show("同一分类下，值不能重复", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    textbox.BackColor = Color.Pink;
                                    return;
                                }

                                list.Add(name);

                                SkuPropertyValueDTO skuValueDto = textbox.Tag as SkuPropertyValueDTO;
                                // Unchanged values and values with no DTO are not recorded.
                                if (skuValueDto != null && skuValueDto.Name != name)
                                {
                                    this._oldPropertyValue2newPropertyValue.Add(rowCount + "_" + skuValueDto.SkuPropertyId + "_" + skuValueDto.Name, name);
                                }
                            }
                        }
                        // Blank value boxes are dropped, so the flow again holds only real values
                        // followed by the add picture.
                        foreach (TextBox tb in addlist)
                        {
                            flow.Controls.Remove(tb);
                        }
                        newData.Add(propertyName, list);
                    }
                }

                // Replaces the committed data only after every row passed its checks.
                this._property2Values = newData;
                this.ChangeState(EditStateEnum.Nomal);
            }

            
        }
        /// <summary>
        /// 设置主题编辑状态
        /// </summary>
        /// <param name="eidtState"></param>
        private void ChangeState(EditStateEnum eidtState)
        {
            // Sets the mode, then resets buttons and per-row controls; enableControl true means
            // editable.
            this._editState = eidtState;

            bool enableControl = false;
            this.btnCancel.Enabled = false;
            this.btnNewRow.Enabled = false;
            if (eidtState == EditStateEnum.EditAll) 
            {
                enableControl = true;
                this.btnOk.Text = "完成";
                this.btnCancel.Enabled = true;
            }
            if (eidtState == EditStateEnum.Nomal) 
            {
                enableControl = false;
                this.btnOk.Text = "编辑";
                if (this._rowCount < 5)
                {
                    this.btnNewRow.Enabled = true;
                }
            }
            // New-row mode only hides the delete pictures and returns before the loop below, so
            // existing rows keep their read-only state and hidden add pictures.
            if (eidtState == EditStateEnum.NewRow) 
            {
                enableControl = true;
                this.btnOk.Text = "完成";
                this.btnCancel.Enabled = true;
                foreach (Control item in this.tableLayoutPanel1.Controls)
                {
                    if (item is Panel && !(item is FlowLayoutPanel))
                    {
                        Panel panel = item as Panel;
                        PictureBox pic = panel.Controls[0] as PictureBox;
                        pic.Visible = !enableControl;
                    }
                }
                return;
            }

            // Shared by normal and edit-all modes: delete pictures show only when not editing, add
            // pictures show only while editing, and every name and value box follows the read-only
            // flag.
            foreach (Control item in this.tableLayoutPanel1.Controls)
            {
                if (item is Panel && !(item is FlowLayoutPanel))
                {
                    Panel panel = item as Panel;
                    PictureBox pic = panel.Controls[0] as PictureBox;
                    pic.Visible = !enableControl;
                }
                if (item is TextBox)
                {
                    TextBox tbProperty = item as TextBox;
                    tbProperty.ReadOnly = !enableControl;
                }
                if (item is FlowLayoutPanel)
                {
                    FlowLayoutPanel flow = item as FlowLayoutPanel;
                    foreach (Control c in flow.Controls)
                    {
                        if (c is TextBox)
                        {
                            TextBox textbox = c as TextBox;
                            textbox.ReadOnly = !enableControl;
                            // Refreshes the tooltip so it shows the box's current text after
                            // edits.
                            this.ToolTip.SetToolTip(textbox, textbox.Text);
                        }
                        if (c is PictureBox)
                        {
                            PictureBox pic = c as PictureBox;
                            pic.Visible = enableControl;
                        }
                    }
                }
            }
           
        }
        /// <summary>
        /// 取消编辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        { 
            //取消添加新行
            if (this._editState == EditStateEnum.NewRow) 
            {
                // Removes from the highest index down, so each lower index still points at the
                // same control after the one above it is gone.
                this._rowCount--;
                int length = this.tableLayoutPanel1.Controls.Count;
                this.tableLayoutPanel1.Controls.RemoveAt(length - 1);
                this.tableLayoutPanel1.Controls.RemoveAt(length - 2);
                this.tableLayoutPanel1.Controls.RemoveAt(length - 3);
                this.tableLayoutPanel1.Controls.RemoveAt(length - 4);
                
                this.ChangeState(EditStateEnum.Nomal);
                return;
            }
            //编辑所有
            if (this._editState == EditStateEnum.EditAll)
            {
                // Discards all edits by rebuilding every row from the last committed dictionary.
                this.ReloadSkuDetail(EditStateEnum.Nomal);
            }
        }
        /// <summary>
        /// 加载主题详情控件
        /// </summary>
        /// <param name="editState"></param>
        private void ReloadSkuDetail(EditStateEnum editState) 
        {
            // Each row's name box and value flow, by the name on the row's delete picture, so the
            // rebuilt boxes keep their DTOs.
            Dictionary<string, Control[]> oldRows = new Dictionary<string, Control[]>();
            for (int i = 0; i + 3 < this.tableLayoutPanel1.Controls.Count; i += 4)
            {
                // Reads the table in steps of four: the delete picture at i gives the key, the
                // name box is at i + 1 and the flow panel at i + 3.
                oldRows[CommonUtil.DataConvert.ToString(this.tableLayoutPanel1.Controls[i].Controls[0].Tag)] = new Control[] { this.tableLayoutPanel1.Controls[i + 1], this.tableLayoutPanel1.Controls[i + 3] };
            }
            this.tableLayoutPanel1.Controls.Clear();
            // The row count always matches the dictionary after a rebuild, whatever rows were
            // added or dropped before.
            this._rowCount = this._property2Values.Count;

            Panel panel = null;
            PictureBox pic = null;

            foreach (KeyValuePair<string,List<string>> skuProperty in _property2Values)
            {
                panel = new Panel();
                panel.Dock = DockStyle.Fill;

                pic = new PictureBox()
                {
                    Visible = true,
                    Tag = skuProperty.Key,
                    Image = Resources.删除,
                    SizeMode = PictureBoxSizeMode.AutoSize
                };
                pic.Click += new EventHandler(pic_Click_Del);

                panel.Controls.Add(pic);
                this.tableLayoutPanel1.Controls.Add(panel);

                // The rebuilt boxes carry the DTOs of the boxes they replace (a value's by its
                // place in the row), so a later rename is still recorded.
                Control[] oldRow = null;
                // Rows with no earlier match, such as ones added with the new-row button, get no
                // DTO in Tag.
                oldRows.TryGetValue(skuProperty.Key, out oldRow);
                TextBox tbSkuPropertyName = new TextBox()
                {
                    Text = skuProperty.Key,
                    Tag = oldRow == null ? null : oldRow[0].Tag,
                    ReadOnly = true,
                    Size = new Size(50, 21),
                    BorderStyle = BorderStyle.FixedSingle
                };
                this.tableLayoutPanel1.Controls.Add(tbSkuPropertyName);

                Label lbSeperate = new Label()
                {
                    Text = "：",
                    TextAlign = System.Drawing.ContentAlignment.BottomLeft
                };
                this.tableLayoutPanel1.Controls.Add(lbSeperate);

                FlowLayoutPanel flow = new FlowLayoutPanel()
                {
                    Dock = DockStyle.Fill,
                    Name = "flow"
                };
                this.tableLayoutPanel1.Controls.Add(flow);

                TextBox tbValue = null;
                foreach (string item in skuProperty.Value)
                {
                    // The value's list position equals its old box's position in the flow, since
                    // blank boxes are removed and the add picture is last; with values S and M, M
                    // takes the Tag of flow control 1.
                    int index = skuProperty.Value.IndexOf(item);
                    tbValue = new TextBox()
                    {
                        Text = item,
                        Tag = oldRow != null && index < oldRow[1].Controls.Count ? oldRow[1].Controls[index].Tag : null,
                        ReadOnly = true,
                        Size = new Size(50, 21),
                        BorderStyle = BorderStyle.FixedSingle
                    };
                    flow.Controls.Add(tbValue);
                    this.ToolTip.SetToolTip(tbValue, tbValue.Text);
                }
                pic = new PictureBox()
                {
                    Visible=false,
                    Image = Resources.添加,
                    SizeMode = PictureBoxSizeMode.AutoSize
                };
                pic.Click += new EventHandler(pic_Click_Add);
                flow.Controls.Add(pic);

            }

            // Callers pass normal mode, which sets read-only boxes and visible delete pictures for
            // the rebuilt rows.
            this.ChangeState(editState);
        }
        /// <summary>
        /// 清空校验产生的脏数据
        /// </summary>
        private void ClearAllRedBackClore() 
        {
            // Only name boxes and value boxes can be marked pink by the checks; Color.Empty lets
            // each box fall back to its default color.
            foreach (Control item in this.tableLayoutPanel1.Controls)
            {
                if (item is TextBox)
                {
                    TextBox tbProperty = item as TextBox;
                    tbProperty.BackColor = Color.Empty;
                }
                if (item is FlowLayoutPanel)
                {
                    FlowLayoutPanel flow = item as FlowLayoutPanel;
                    foreach (Control c in flow.Controls)
                    {
                        if (c is TextBox)
                        {
                            TextBox textbox = c as TextBox;
                            textbox.BackColor = Color.Empty;
                        }
                    }
                }
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the tab page with the row table and the three buttons; the table's four columns
        /// hold each row's panel, name box, label and flow panel.
        /// </summary>
        private void InitializeComponent()
        {
            this.tcSkuDetail = new NetShop.Controls.MyTabControl();
            this.tpSkuDetail = new System.Windows.Forms.TabPage();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnNewRow = new System.Windows.Forms.Button();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ToolTip = new NetShop.Controls.MyToolTip();
            this.tcSkuDetail.SuspendLayout();
            this.tpSkuDetail.SuspendLayout();
            this.SuspendLayout();
            // 
            // tcSkuDetail
            // 
            this.tcSkuDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tcSkuDetail.Controls.Add(this.tpSkuDetail);
            this.tcSkuDetail.Location = new System.Drawing.Point(3, 3);
            this.tcSkuDetail.Name = "tcSkuDetail";
            this.tcSkuDetail.SelectedIndex = 0;
            this.tcSkuDetail.Size = new System.Drawing.Size(843, 362);
            this.tcSkuDetail.TabIndex = 16;
            // 
            // tpSkuDetail
            // 
            this.tpSkuDetail.BackColor = System.Drawing.SystemColors.Control;
            this.tpSkuDetail.Controls.Add(this.btnCancel);
            this.tpSkuDetail.Controls.Add(this.btnOk);
            this.tpSkuDetail.Controls.Add(this.btnNewRow);
            this.tpSkuDetail.Controls.Add(this.tableLayoutPanel1);
            this.tpSkuDetail.Location = new System.Drawing.Point(4, 21);
            this.tpSkuDetail.Name = "tpSkuDetail";
            this.tpSkuDetail.Padding = new System.Windows.Forms.Padding(3);
            this.tpSkuDetail.Size = new System.Drawing.Size(835, 337);
            this.tpSkuDetail.TabIndex = 0;
            this.tpSkuDetail.Text = "详情";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(180, 301);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(92, 301);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "确定";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnNewRow
            // 
            this.btnNewRow.Location = new System.Drawing.Point(5, 301);
            this.btnNewRow.Name = "btnNewRow";
            this.btnNewRow.Size = new System.Drawing.Size(75, 23);
            this.btnNewRow.TabIndex = 1;
            this.btnNewRow.Text = "添加一行";
            this.btnNewRow.UseVisualStyleBackColor = true;
            this.btnNewRow.Click += new System.EventHandler(this.btnNewRow_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Location = new System.Drawing.Point(6, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(826, 275);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // SkuEditUCL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tcSkuDetail);
            this.Name = "SkuEditUCL";
            this.Size = new System.Drawing.Size(849, 368);
            this.tcSkuDetail.ResumeLayout(false);
            this.tpSkuDetail.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Nomal is read-only view, NewRow is appending one row at the end, EditAll is editing
        /// every row at once.
        /// </summary>
        private enum EditStateEnum : short
        {
            Nomal,
            NewRow,
            EditAll
        }
    }
}
