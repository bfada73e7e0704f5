/*
 * Provides an editable grid of room-type listings and a modal dialog around it. ShowEditForm
 * builds the control, calls LoadData to fill the grid from Listings left-joined to ListingsExtra,
 * and wires the Add, Save and Close buttons to AddNew, SaveData and closing. Edits go straight
 * into the DataTable behind a DataView, and the Sample column is painted from each row's stored
 * fore and back colors. SaveData walks every table row and writes it back as an update or insert
 * into Listings, then into ListingsExtra using the Listings id.
 */
namespace rental.Room
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using memdb;
    using memdb.controls;
    using SeasonWorkshopCore.Database;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class RoomTypeEdit : UserControl
    {
        private GridControl aMainGrid;
        private GridView aMainGridView;
        /// <summary>
        /// Shared by the Fore Color and Back Color columns. StoreColorAsInteger makes cell values
        /// ARGB integers, which AMainGridView_CustomDrawCell reads with Color.FromArgb and SaveData
        /// writes out as numbers.
        /// </summary>
        private RepositoryItemColorEdit aColorEditor;
        private RepositoryItemSpinEdit aIndexEditor;
        private IContainer components = null;

        public RoomTypeEdit()
        {
            this.InitializeComponent();
            // InitializeComponent must run first so the view exists. Column setup in InitDataTable
            // follows the common grid setup, and data is bound later by LoadData.
            Common.InitGrid(this.aMainGridView);
            Common.SetApperance(this.aMainGridView, Common.GetFont(14f, FontStyle.Regular));
            this.aMainGridView.OptionsBehavior.Editable = true;
            this.InitDataTable();
        }

        private void AMainGridView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Commits the edited cell into its DataRow at once, so the Sample cell, which reads
            // the row rather than the open editor, repaints with the new color.
            this.aMainGridView.UpdateCurrentRow();
        }

        private void AMainGridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Only the Sample column ("color") is owner-drawn. Other cells keep default painting
            // because e.Handled stays false for them.
            if (e.Column.FieldName == "color")
            {
                DataRow dataRow = this.aMainGridView.GetDataRow(e.RowHandle);
                if (dataRow != null)
                {
                    try
                    {
                        // Colors come from the row's ARGB integers, with White text and a
                        // Transparent fill passed as defaults to main.GetValue. Any conversion
                        // error is caught, which leaves the cell to default drawing.
                        Color fore = Color.FromArgb(Convert.ToInt32(main.GetValue(dataRow, "lst_forecolor", Color.White.ToArgb())));
                        Color back = Color.FromArgb(Convert.ToInt32(main.GetValue(dataRow, "lst_backcolor", Color.Transparent.ToArgb())));
                        using (SolidBrush backBrush = new SolidBrush(back), foreBrush = new SolidBrush(fore))
                        using (StringFormat format = new StringFormat {
                            Alignment = StringAlignment.Center,
                            LineAlignment = StringAlignment.Center
                        })
                        {
                            e.Graphics.FillRectangle(backBrush, e.Bounds);
                            e.Graphics.DrawString("Sample", this.Font, foreBrush, e.Bounds, format);
                        }
                        e.Handled = true;
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Returns true only when the dialog closes with OK, which happens only after SaveData
        /// reports success. Closing by the Close button or the window yields false.
        /// </summary>
        public static bool ShowEditForm()
        {
            bool retVal = false;
            RoomTypeEdit _Edit = new RoomTypeEdit();
            _Edit.LoadData();
            using (editform _ListForm = new editform())
            {
                _ListForm.ButtonPanelDockStyle = DockStyle.Top;
                _ListForm.Text = "Room Type";
                // A failed save leaves the dialog open, so the user can correct the rows and
                // retry.
                Action _SaveAction = delegate {
                    if (_Edit.SaveData())
                    {
                        _ListForm.DialogResult = DialogResult.OK;
                        _ListForm.Close();
                    }
                };
                Action _AddNewAction = delegate {
                    _Edit.AddNew();
                };
                _ListForm.AddButton("Add", "add", Keys.F3, true, delegate (object sender2, ButtonClickArgs e2) {
                    _AddNewAction();
                }, null, true, "");
                _ListForm.AddButton("Save", "save", Keys.F4, false, delegate (object sender2, ButtonClickArgs e2) {
                    _SaveAction();
                }, null, true, "");
                _ListForm.AddButton("Close", "cancel", Keys.F12, false, delegate (object sender2, ButtonClickArgs e2) {
                    _ListForm.Close();
                }, null, true, "");
                _ListForm.RefreshButton();
                _ListForm.AddContent(_Edit, true);
                Common.InitForm(_ListForm);
                _ListForm.Shown += delegate (object sender, EventArgs e) {
                };
                if (_ListForm.ShowDialog() == DialogResult.OK)
                {
                    retVal = true;
                }
            }
            return retVal;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Field names must match the columns returned by LoadData's query. The Sample column maps
        /// to "color" and is not made editable here, because its content is painted in
        /// AMainGridView_CustomDrawCell.
        /// </summary>
        public void InitDataTable()
        {
            Common.AddNewColumn(this.aMainGridView, "Name", "lst_name", 150, FormatType.None, "", HorzAlignment.Near, false, false, false).OptionsColumn.FixedWidth = true;
            Common.AddNewColumn(this.aMainGridView, "Index", "lst_index", 100, FormatType.Numeric, "f0", HorzAlignment.Near, false, false, false).OptionsColumn.FixedWidth = true;
            Common.AddNewColumn(this.aMainGridView, "Fore Color", "lst_forecolor", 180, FormatType.None, "", HorzAlignment.Center, false, false, false).OptionsColumn.FixedWidth = true;
            Common.AddNewColumn(this.aMainGridView, "Back Color", "lst_backcolor", 180, FormatType.None, "", HorzAlignment.Center, false, false, false).OptionsColumn.FixedWidth = true;
            Common.AddNewColumn(this.aMainGridView, "Remark", "lst_remark", 200, FormatType.None, "", HorzAlignment.Near, false, false, false);
            Common.AddNewColumn(this.aMainGridView, "Sample", "color", 120, FormatType.None, "", HorzAlignment.Center, false, false, false).OptionsColumn.FixedWidth = true;
            // Both color columns use the same editor instance.
            this.aMainGridView.Columns["lst_forecolor"].ColumnEdit = this.aColorEditor;
            this.aMainGridView.Columns["lst_backcolor"].ColumnEdit = this.aColorEditor;
            this.aMainGridView.Columns["lst_name"].OptionsColumn.AllowEdit = true;
            this.aMainGridView.Columns["lst_index"].OptionsColumn.AllowEdit = true;
            this.aMainGridView.Columns["lst_forecolor"].OptionsColumn.AllowEdit = true;
            this.aMainGridView.Columns["lst_backcolor"].OptionsColumn.AllowEdit = true;
            this.aMainGridView.Columns["lst_remark"].OptionsColumn.AllowEdit = true;
        }

        /// <summary>
        /// Builds the grid, view and two repository editors between BeginInit/EndInit and
        /// SuspendLayout/ResumeLayout, so their settings apply together. It also hooks the
        /// CustomDrawCell and CellValueChanged handlers that the rest of the class relies on.
        /// </summary>
        private void InitializeComponent()
        {
            GridFormatRule gridFormatRule1 = new GridFormatRule();
            FormatConditionRuleValue formatConditionRuleValue1 = new FormatConditionRuleValue();
            GridFormatRule gridFormatRule2 = new GridFormatRule();
            FormatConditionRuleValue formatConditionRuleValue2 = new FormatConditionRuleValue();
            GridFormatRule gridFormatRule3 = new GridFormatRule();
            FormatConditionRuleValue formatConditionRuleValue3 = new FormatConditionRuleValue();
            SerializableAppearanceObject serializableAppearanceObject1 = new SerializableAppearanceObject();
            this.aMainGrid = new GridControl();
            this.aMainGridView = new GridView();
            this.aColorEditor = new RepositoryItemColorEdit();
            this.aIndexEditor = new RepositoryItemSpinEdit();
            this.aMainGrid.BeginInit();
            this.aMainGridView.BeginInit();
            this.aColorEditor.BeginInit();
            this.aIndexEditor.BeginInit();
            base.SuspendLayout();
            this.aMainGrid.Dock = DockStyle.Fill;
            this.aMainGrid.Location = new Point(0, 0);
            this.aMainGrid.MainView = this.aMainGridView;
            this.aMainGrid.Name = "aMainGrid";
            this.aMainGrid.RepositoryItems.AddRange(new RepositoryItem[] { this.aColorEditor, this.aIndexEditor });
            this.aMainGrid.Size = new Size(1010, 514);
            this.aMainGrid.TabIndex = 1;
            this.aMainGrid.ViewCollection.AddRange(new BaseView[] { this.aMainGridView });
            gridFormatRule1.ApplyToRow = true;
            gridFormatRule1.Name = "EnabledRule";
            formatConditionRuleValue1.Appearance.BackColor = Color.FromArgb(224, 224, 224);
            formatConditionRuleValue1.Appearance.ForeColor = Color.Black;
            formatConditionRuleValue1.Appearance.Options.UseBackColor = true;
            formatConditionRuleValue1.Appearance.Options.UseForeColor = true;
            formatConditionRuleValue1.Condition = FormatCondition.NotEqual;
            formatConditionRuleValue1.Value1 = "";
            gridFormatRule1.Rule = formatConditionRuleValue1;
            gridFormatRule2.Name = "StatusRule";
            formatConditionRuleValue2.Appearance.BackColor = Color.Red;
            formatConditionRuleValue2.Appearance.ForeColor = Color.White;
            formatConditionRuleValue2.Appearance.Options.UseBackColor = true;
            formatConditionRuleValue2.Appearance.Options.UseForeColor = true;
            formatConditionRuleValue2.Condition = FormatCondition.NotEqual;
            formatConditionRuleValue2.Value1 = "";
            gridFormatRule2.Rule = formatConditionRuleValue2;
            gridFormatRule3.Name = "OccupiedRule";
            formatConditionRuleValue3.Appearance.BackColor = Color.FromArgb(0, 192, 0);
            formatConditionRuleValue3.Appearance.ForeColor = Color.White;
            formatConditionRuleValue3.Appearance.Options.UseBackColor = true;
            formatConditionRuleValue3.Appearance.Options.UseForeColor = true;
            formatConditionRuleValue3.Condition = FormatCondition.NotEqual;
            formatConditionRuleValue3.Value1 = "";
            gridFormatRule3.Rule = formatConditionRuleValue3;
            this.aMainGridView.FormatRules.Add(gridFormatRule1);
            this.aMainGridView.FormatRules.Add(gridFormatRule2);
            this.aMainGridView.FormatRules.Add(gridFormatRule3);
            this.aMainGridView.GridControl = this.aMainGrid;
            this.aMainGridView.Name = "aMainGridView";
            this.aMainGridView.CustomDrawCell += new RowCellCustomDrawEventHandler(this.AMainGridView_CustomDrawCell);
            this.aMainGridView.CellValueChanged += new CellValueChangedEventHandler(this.AMainGridView_CellValueChanged);
            this.aColorEditor.AutoHeight = false;
            this.aColorEditor.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.aColorEditor.Name = "aColorEditor";
            this.aColorEditor.StoreColorAsInteger = true;
            this.aIndexEditor.AutoHeight = false;
            this.aIndexEditor.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo, "", -1, true, false, false, ImageLocation.MiddleCenter, null, new KeyShortcut(Keys.None), serializableAppearanceObject1, "", null, null, true) });
            this.aIndexEditor.IsFloatValue = false;
            this.aIndexEditor.Mask.EditMask = "N00";
            this.aIndexEditor.Name = "aIndexEditor";
            base.AutoScaleDimensions = new SizeF(10f, 20f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.aMainGrid);
            this.Font = new Font("Microsoft JhengHei UI", 12f);
            base.Margin = new Padding(5);
            base.Name = "RoomTypeEdit";
            base.Size = new Size(1010, 514);
            this.aMainGrid.EndInit();
            this.aMainGridView.EndInit();
            this.aColorEditor.EndInit();
            this.aIndexEditor.EndInit();
            base.ResumeLayout(false);
        }

        public void LoadData()
        {
            // The left join keeps room types that have no ListingsExtra row; their extra_auto_id
            // and color fields come back null. Rows are ordered by lst_index, and the room-type
            // enum is embedded as its integer value.
            string sql = string.Format(@"select Listings.* 
                                            , ListingsExtra._auto_id as extra_auto_id , ListingsExtra.lst_forecolor, ListingsExtra.lst_backcolor, ListingsExtra.lst_remark
                                            from Listings 
                                            left join ListingsExtra on Listings._auto_id = ListingsExtra.lst_auto_id
                                            where lst_type = {0}
                                            order by lst_index", (int)ListingType.RoomType);
            DataTable table = Common.DBController.Fill(sql);
            // SaveData writes back only when the source is a DataView, so the table must stay
            // wrapped like this.
            this.aMainGrid.DataSource = new DataView(table);
        }

        public bool SaveData()
        {
            bool retVal = false;
            // CloseEditor and then UpdateCurrentRow push any cell still being edited into its
            // DataRow. Without them the last edit would not be read below.
            this.aMainGridView.CloseEditor();
            this.aMainGridView.UpdateCurrentRow();
            if (this.aMainGrid.DataSource is DataView)
            {
                // Iterates the underlying table rather than the view, so every row is written on
                // each save, whether changed or not.
                foreach (DataRow row in ((DataView) this.aMainGrid.DataSource).Table.Rows)
                {
                    string sql = "";
                    // Example: a new row named Suite with index 3 has no _auto_id, so if
                    // main.GetValue returns its -1 default, Listings gets an INSERT. The id
                    // reported back, say 42, then becomes lst_auto_id, and with extra_auto_id also
                    // -1, ListingsExtra gets an INSERT referencing 42.
                    long lst_auto_id = Convert.ToInt64(main.GetValue(row, "_auto_id", -1));
                    long extra_auto_id = Convert.ToInt64(main.GetValue(row, "extra_auto_id", -1));
                    long lst_index = Convert.ToInt32(main.GetValue(row, "lst_index", 0));
                    string lst_name = row["lst_name"].ToString();
                    // Rows with a positive Listings id are updated, and lst_othername is kept
                    // equal to lst_name. New rows are inserted as enabled, with amount 0 and the
                    // room-type value.
                    if (lst_auto_id > 0)
                    {
                        sql = string.Format(@"update Listings 
                                            set lst_index = {1} 
                                            , lst_name = '{2}'
                                            , lst_othername = '{2}'
                                            where _auto_id = {0}", Common.ReplaceSqlQuote(new object[] { lst_auto_id, lst_index, lst_name }));
                    }
                    else
                    {
                        sql = string.Format(@"INSERT INTO [Listings]
                                                       ([lst_name]
                                                       ,[lst_othername]
                                                       ,[lst_index]
                                                       ,[lst_type]
                                                       ,[lst_enabled]
                                                        ,[lst_amount])
                                                 VALUES
                                                       ('{0}'
                                                       ,'{0}'
                                                       ,{1}
                                                       ,{2}
                                                       ,1
                                                        ,0)", Common.ReplaceSqlQuote(new object[] { lst_name, lst_index, (int)ListingType.RoomType }));
                    }
                    // The third argument is true only for inserts; after such a command,
                    // ResultAutoID is read as the new Listings id so the ListingsExtra row can
                    // reference it.
                    CommandInfo _Command = new CommandInfo(sql, SeasonWorkshopCore.Database.CommandType.Text, lst_auto_id <= 0);
                    retVal = Common.DBController.Execute(_Command);
                    if (lst_auto_id <= 0) lst_auto_id = _Command.ResultAutoID;
                    // ListingsExtra is written only if the Listings statement succeeded. A failure
                    // skips it, but the loop still goes on to the next row.
                    if (retVal)
                    {
                        if (extra_auto_id > 0)
                        {
                            sql = @"update [ListingsExtra]
                                   SET [lst_forecolor] = {2}
                                      ,[lst_backcolor] = {3}
                                      ,[lst_remark] = '{4}'
                                    where _auto_id = {0}
                                ";
                        }
                        else
                        {
                            sql = @"INSERT INTO [ListingsExtra]
                                       ([lst_auto_id]
                                       ,[lst_forecolor]
                                       ,[lst_backcolor]
                                       ,[lst_remark])
                                 VALUES
                                       ({1}
                                       ,{2}
                                       ,{3}
                                       ,'{4}')";
                        }
                        // Both templates are formatted with one argument array. The update uses
                        // {0} as the ListingsExtra id, the insert uses {1} as the Listings id, and
                        // neither uses the other. Missing colors default to Black text on White
                        // here.
                        sql = string.Format(sql, Common.ReplaceSqlQuote(new object[] { extra_auto_id, lst_auto_id, main.GetValue(row, "lst_forecolor", Color.Black.ToArgb()), main.GetValue(row, "lst_backcolor", Color.White.ToArgb()), row["lst_remark"].ToString() }));
                        retVal = Common.DBController.ExecuteQuery(sql);
                    }
                }
            }
            // Holds the result of the last statement executed. With no rows, or a source that is
            // not a DataView, it stays false.
            return retVal;
        }

        public void AddNew()
        {
            // Adds an empty row with no _auto_id; given main.GetValue's -1 default, SaveData takes
            // the insert path for it.
            this.aMainGridView.AddNewRow();
        }
    }
}
