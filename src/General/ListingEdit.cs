using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using memdb.controls;
using SeasonWorkshopCore.Database;
using SeasonWorkshopCore.General.Message;

namespace rental.General
{
    /// <summary>
    /// A listing in RoomTypeEdit's pattern: the rows of one table in a grid, shown in an editform
    /// with Add, Delete, Save and Close on top. Save writes the added, changed and deleted rows.
    /// </summary>
    public partial class ListingEdit : UserControl
    {
        protected string TableName = "";
        protected string Query = "";
        protected string[] Fields = new string[0];
        /// <summary>
        /// The fields that Save writes over a changed row; Fields when not set.
        /// </summary>
        protected string[] UpdateFields = null;
        /// <summary>
        /// False: rows are not edited in the grid; Add and Edit open a dialog instead.
        /// </summary>
        protected bool EditInGrid = true;

        public ListingEdit()
        {
            InitializeComponent();
            Common.InitGrid(aMainGridView);
            Common.SetApperance(aMainGridView, Common.GetFont(14f, FontStyle.Regular));
            aMainGridView.CellValueChanged += (sender, e) => OnCellChanged(aMainGridView.GetDataRow(e.RowHandle), e.Column.FieldName);
            aMainGridView.FocusedRowChanged += (sender, e) => OnRowFocused(aMainGridView.GetDataRow(e.FocusedRowHandle));
            aMainGridView.DoubleClick += (sender, e) =>
            {
                if (!EditInGrid && _CanEdit) EditFocused();
            };
        }

        private bool _CanEdit = true;

        /// <summary>
        /// Runs when the user changes a cell.
        /// </summary>
        protected virtual void OnCellChanged(DataRow pRow, string pFieldName)
        {
        }

        /// <summary>
        /// Runs when another row gets the focus.
        /// </summary>
        protected virtual void OnRowFocused(DataRow pRow)
        {
        }

        public DataRow GetFocusedDataRow()
        {
            return aMainGridView.GetFocusedDataRow();
        }

        protected GridColumn AddColumn(string pCaption, string pFieldName, int pWidth, FormatType pFormatType = FormatType.None, string pFormatString = "")
        {
            return Common.AddNewColumn(aMainGridView, pCaption, pFieldName, pWidth, pFormatType, pFormatString, HorzAlignment.Near, true);
        }

        /// <summary>
        /// The column picks its value from pSource's rows by their names.
        /// </summary>
        protected void SetLookUp(string pFieldName, DataTable pSource, string pDisplayMember, string pValueMember)
        {
            aMainGridView.Columns[pFieldName].ColumnEdit = new RepositoryItemLookUpEdit { DataSource = pSource, DisplayMember = pDisplayMember, ValueMember = pValueMember };
        }

        /// <summary>
        /// A yes/no column stored as 1 and 0.
        /// </summary>
        protected void SetCheck(string pFieldName)
        {
            aMainGridView.Columns[pFieldName].ColumnEdit = new RepositoryItemCheckEdit { ValueChecked = 1L, ValueUnchecked = 0L };
        }

        public DataTable GetDataTable()
        {
            return ((DataView)aMainGrid.DataSource).Table;
        }

        public virtual void LoadData()
        {
            aMainGrid.DataSource = new DataView(Common.DBController.Fill(Query));
        }

        public virtual void AddNew()
        {
            aMainGridView.AddNewRow();
            NewRow(aMainGridView.GetFocusedDataRow());
        }

        /// <summary>
        /// Fills a new row's starting values.
        /// </summary>
        protected virtual void NewRow(DataRow pRow)
        {
        }

        /// <summary>
        /// Opens the focused row's dialog, for listings that are not edited in the grid.
        /// </summary>
        public virtual void EditFocused()
        {
        }

        /// <summary>
        /// Says why a row may not go; true when it may.
        /// </summary>
        protected virtual bool CanDelete(DataRow pRow)
        {
            return true;
        }

        public virtual void DeleteFocused()
        {
            DataRow _Row = aMainGridView.GetFocusedDataRow();
            if (_Row != null && CanDelete(_Row) && Common.ShowMessage("Are you sure to delete?", MessageType.YesNo) == DialogResult.OK)
            {
                aMainGridView.HideEditor();
                _Row.Delete();
            }
        }

        /// <summary>
        /// Checks an added or changed row before anything is written; false stops the save.
        /// </summary>
        protected virtual bool IsValidate(DataRow pRow)
        {
            return true;
        }

        /// <summary>
        /// Runs after the rows are written.
        /// </summary>
        protected virtual void Saved()
        {
        }

        /// <summary>
        /// Writes what a row holds beyond its fields, once the row is written; false stops the save.
        /// </summary>
        protected virtual bool RowSaved(DataRow pRow)
        {
            return true;
        }

        /// <summary>
        /// Ends the grid's edit and checks the added and changed rows; false when a cell's value or
        /// a row is refused. Nothing is written.
        /// </summary>
        public bool CheckData()
        {
            aMainGridView.CloseEditor();
            if (!aMainGridView.UpdateCurrentRow()) return false;
            foreach (DataRow _Row in GetDataTable().Rows)
            {
                if ((_Row.RowState == DataRowState.Added || _Row.RowState == DataRowState.Modified) && !IsValidate(_Row)) return false;
            }
            return true;
        }

        public bool SaveData()
        {
            if (!CheckData()) return false;
            DataTable _Table = GetDataTable();
            foreach (DataRow _Row in _Table.Rows)
            {
                CommandInfo _Command;
                if (_Row.RowState == DataRowState.Deleted)
                {
                    _Command = new CommandInfo(string.Format("delete from [{0}] where _auto_id = @0", TableName), SeasonWorkshopCore.Database.CommandType.Text);
                    _Command.AddParameter("@0", DbType.Int64, _Row["_auto_id", DataRowVersion.Original]);
                }
                else if (_Row.RowState == DataRowState.Added)
                {
                    _Command = new CommandInfo(string.Format("insert into [{0}] ({1}) values ({2})", TableName, string.Join(", ", Fields), string.Join(", ", Fields.Select((_Field, _Index) => "@" + (_Index + 1)))), SeasonWorkshopCore.Database.CommandType.Text, true);
                }
                else if (_Row.RowState == DataRowState.Modified)
                {
                    _Command = new CommandInfo(string.Format("update [{0}] set {1} where _auto_id = @0", TableName, string.Join(", ", (UpdateFields ?? Fields).Select(_Field => _Field + " = @" + (Array.IndexOf(Fields, _Field) + 1)))), SeasonWorkshopCore.Database.CommandType.Text);
                    _Command.AddParameter("@0", DbType.Int64, _Row["_auto_id"]);
                }
                else continue;

                if (_Row.RowState != DataRowState.Deleted)
                {
                    for (int i = 0; i < Fields.Length; i++)
                    {
                        _Command.AddParameter("@" + (i + 1), ToDbType(_Table.Columns[Fields[i]].DataType), _Row[Fields[i]]);
                    }
                }
                if (!Common.DBController.Execute(_Command))
                {
                    Common.ShowMessage("Fail to save!\r\n" + _Command.ErrorMessage, MessageType.Error);
                    return false;
                }
                if (_Row.RowState == DataRowState.Added) _Row["_auto_id"] = _Command.ResultAutoID;
                if (!RowSaved(_Row)) return false;
            }
            _Table.AcceptChanges();
            Saved();
            return true;
        }

        private static DbType ToDbType(Type pType)
        {
            if (pType == typeof(long)) return DbType.Int64;
            if (pType == typeof(decimal)) return DbType.Decimal;
            if (pType == typeof(DateTime)) return DbType.DateTime;
            return DbType.String;
        }

        /// <summary>
        /// Lets rows be added and changed in the grid, for a listing shown inside another screen;
        /// set before LoadData.
        /// </summary>
        public void SetEditable(bool pEditable)
        {
            aMainGridView.OptionsBehavior.Editable = EditInGrid && pEditable;
        }

        /// <summary>
        /// Shows the listing; Add, change and Delete follow the user's pKey-add, -edit and -delete
        /// keys (all allowed without a key).
        /// </summary>
        public bool ShowListing(string pTitle, string pKey)
        {
            bool _Add = pKey == null || Common.CheckUserKey(pKey + "-add");
            bool _Edit = pKey == null || Common.CheckUserKey(pKey + "-edit");
            bool _Delete = pKey == null || Common.CheckUserKey(pKey + "-delete");
            _CanEdit = _Edit;
            SetEditable(_Add || _Edit);
            LoadData();

            using (editform _ListForm = new editform())
            {
                _ListForm.ButtonPanelDockStyle = DockStyle.Top;
                _ListForm.Text = pTitle;
                _ListForm.AddButton("Add", "add", Keys.F3, true, (sender, e) => AddNew(), null, _Add);
                if (!EditInGrid) _ListForm.AddButton("Edit", "edit", Keys.F6, true, (sender, e) => EditFocused(), null, _Edit);
                _ListForm.AddButton("Delete", "delete", Keys.F5, true, (sender, e) => DeleteFocused(), null, _Delete);
                if (EditInGrid)
                {
                    _ListForm.AddButton("Save", "save", Keys.F4, false, (sender, e) =>
                    {
                        if (SaveData()) _ListForm.Close();
                    }, null, _Add || _Edit || _Delete);
                }
                _ListForm.AddButton("Close", "cancel", Keys.F12, false, (sender, e) => _ListForm.Close());
                _ListForm.RefreshButton();
                _ListForm.AddContent(this, true);
                Common.InitForm(_ListForm);
                return _ListForm.ShowDialog() == DialogResult.OK;
            }
        }
    }
}
