/*
 * Copies every row of each base table in a VistaDB database into the same-named table reached
 * through Common.DBController, one parameterized insert per row. ImportDataTable opens the source
 * with OpenSingleDatabase, reads the table and column schema, and builds one INSERT per table
 * whose placeholders follow column order. For each table it reads all rows, empties the target
 * table and runs the inserts, wrapping them in IDENTITY_INSERT when an _auto_id column exists.
 * Progress and failures go out through the four events, so callers subscribe before calling
 * ImportDataTable.
 */
using SeasonWorkshopCore.Database;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using VistaDB.Provider;
namespace rental.Master.DB
{
    public class Converter
    {
        /// <summary>
        /// Per-row progress payload; TableFinished reuses it with CurrentIndex equal to TotalCount.
        /// </summary>
        public class TableUpdateArgs : EventArgs
        {
            public string TableName = "";
            public int CurrentIndex = 0;
            public int TotalCount = 0;
        }
        /// <summary>
        /// Failure payload; when the source cannot be opened only ErrorMessage is set and TableName
        /// stays empty.
        /// </summary>
        public class ErrorArgs : EventArgs
        {
            public string ErrorMessage = "";
            public string TableName = "";
            public int CurrentIndex = 0;
        }
        /// <summary>
        /// Each event starts with an empty delegate, so Invoke needs no null check even with no
        /// subscriber.
        /// </summary>
        public event EventHandler<TableUpdateArgs> TableUpdate = delegate { };
        public event EventHandler<TableUpdateArgs> TableFinished = delegate{};
        public event EventHandler UpdateFinished = delegate{};
        public event EventHandler<ErrorArgs> UpdateError = delegate { };
        /// <summary>
        /// Returns a controller only after a test open succeeds, or null when the open throws; the
        /// connection is not kept open.
        /// </summary>
        public DBController OpenSingleDatabase()
        {
            DatabaseInfo _Info = Common.GetSingleDatabaseInfo();
            DBController _Controller = new DBController();
            _Controller.Init(_Info);
            try
            {
                // The empty using block only probes the connection and disposes it at once; later
                // callers reopen it.
                using (_Controller.Open())
                {
                }
            }
            catch (Exception)
            {

                // Any exception type counts as an unreachable database and is reported by the
                // caller as UpdateError.
                return null;
            }
            return _Controller;
        }
        public void ImportDataTable()
        {
            DBController _Controller = OpenSingleDatabase();
            if (_Controller == null)
            {
                UpdateError.Invoke(this, new ErrorArgs() { ErrorMessage = "Fail to open single database!" });
                return;
            }
            DataTable _TableList = null;
            DataTable _TableColumnList = null;
            // The schema is read inside one open scope, and the cast assumes the controller's
            // connection is a VistaDBConnection.
            using (_Controller.Open())
            {
                VistaDBConnection _Connection = _Controller.GetConnection() as VistaDBConnection;
                _TableList = _Connection.GetSchema("TABLES");
                _TableColumnList = _Connection.GetSchema("COLUMNS");
            }
            if (_TableList != null)
            {
                DataView _ColumnView = new DataView(_TableColumnList);
                foreach (DataRow _TableRow in _TableList.Rows)
                {
                    string _TableName = _TableRow["TABLE_NAME"].ToString();
                    string _TableType = _TableRow["TABLE_TYPE"].ToString();
                    // The case-insensitive match keeps only entries typed TABLE, so any other
                    // schema type is never copied.
                    if (string.Compare(_TableType, "TABLE", true) == 0)
                    {
                        // One view is shared across all tables; resetting the filter here narrows
                        // it to the current table's columns.
                        _ColumnView.RowFilter = string.Format(" TABLE_NAME = '{0}' ", _TableName);
                        string _InsertSQL = "insert into [{0}] ({1}) values ({2})";
                        string _ClearTableSQL = string.Format("truncate table [{0}]", _TableName);
                        string _StartAutoKeySQL = string.Format("SET IDENTITY_INSERT [{0}] ON", _TableName);
                        string _EndAutoKeySQL = string.Format("SET IDENTITY_INSERT [{0}] OFF", _TableName);
                        string _ColumnNames = "";
                        string _ParameterNames = "";
                        List<string> _ColumnList = new List<string>();
                        List<string> _ParameterList = new List<string>();

                        // Placeholders are numbered from 1 in column order, and the same order is
                        // walked again when binding values.
                        int _Count = 1;
                        bool _IsAutoKey = false;
                        foreach (DataRowView _TableColumn in _ColumnView)
                        {
                            _ColumnList.Add(_TableColumn["COLUMN_NAME"].ToString());
                            _ParameterList.Add(string.Format("@{0}", _Count++));
                            // This is a case-sensitive, culture-aware match, so only a column
                            // named exactly _auto_id switches on explicit identity inserts.
                            if (string.Compare("_auto_id", _TableColumn["COLUMN_NAME"].ToString(), StringComparison.CurrentCulture) == 0)
                            {
                                _IsAutoKey = true;
                            }
                        }
                        _ColumnNames = string.Join(",", _ColumnList.ToArray());
                        _ParameterNames = string.Join(",", _ParameterList.ToArray());
                        // For a table T with columns A, B, C this yields insert into [T] (A,B,C)
                        // values (@1,@2,@3).
                        _InsertSQL = string.Format(_InsertSQL, _TableName, _ColumnNames, _ParameterNames);

                        List<CommandInfo> _SqlList = new List<CommandInfo>();
                        using (_Controller.Open())
                        {
                            // All rows are loaded into memory at once, and every insert is built
                            // before anything is written.
                            DataTable _DataList = _Controller.Fill(string.Format("select * from [{0}]", _TableName));
                          
                            foreach (DataRow _DataRow in _DataList.Rows)
                            {
                                CommandInfo _SqlInfo = new CommandInfo(_InsertSQL, SeasonWorkshopCore.Database.CommandType.Text, false);
                                _Count = 1;
                                foreach (DataRowView _TableColumn in _ColumnView)
                                {
                                    string _ColumnName = _TableColumn["COLUMN_NAME"].ToString();
                                    Type _ColumnType = _DataList.Columns[_ColumnName].DataType;
                                    object _CurrentData = _DataRow[_ColumnName];
                                    // Every column binds its own placeholder; a type that none of
                                    // the branches names goes through untyped.
                                    if (_ColumnType == typeof(string))
                                    {
                                        _SqlInfo.AddParameter(string.Format("@{0}", _Count++), System.Data.DbType.String, _CurrentData);
                                    }
                                    else if (_ColumnType == typeof(DateTime))
                                    {
                                        // A DBNull value is not a DateTime, so it is bound
                                        // unchanged.
                                        if (_CurrentData is DateTime)
                                        {
                                            DateTime _DateTime = Convert.ToDateTime(_CurrentData);
                                            // Dates outside 1800-01-01 to 2199-12-31 midnight
                                            // become NULL, so DateTime.MinValue and 2199-12-31
                                            // 10:00 are both stored as NULL.
                                            if (_DateTime > new DateTime(2199, 12, 31) || _DateTime < new DateTime(1800, 1, 1))
                                            {
                                                _CurrentData = DBNull.Value;
                                            }
                                        }
                                        _SqlInfo.AddParameter(string.Format("@{0}", _Count++), System.Data.DbType.DateTime, _CurrentData);
                                    }
                                    else if (_ColumnType == typeof(short))
                                    {
                                        _SqlInfo.AddParameter(string.Format("@{0}", _Count++), System.Data.DbType.Int16, _CurrentData);
                                    }
                                    else if (_ColumnType == typeof(int))
                                    {
                                        _SqlInfo.AddParameter(string.Format("@{0}", _Count++), System.Data.DbType.Int32, _CurrentData);
                                    }
                                    else if (_ColumnType == typeof(long))
                                    {
                                        _SqlInfo.AddParameter(string.Format("@{0}", _Count++), System.Data.DbType.Int64, _CurrentData);
                                    }
                                    else if (_ColumnType == typeof(bool))
                                    {
                                        _SqlInfo.AddParameter(string.Format("@{0}", _Count++), System.Data.DbType.Boolean, _CurrentData);
                                    }
                                    else if (_ColumnType == typeof(decimal))
                                    {
                                        _SqlInfo.AddParameter(string.Format("@{0}", _Count++), System.Data.DbType.Decimal, _CurrentData);
                                    }
                                    else if (_ColumnType == typeof(byte[]))
                                    {
                                        _SqlInfo.AddParameter(string.Format("@{0}", _Count++), System.Data.DbType.Binary, _CurrentData);
                                    }
                                    else
                                    {
                                        // Column types not matched above, such as Guid or double,
                                        // are bound as DbType.Object and left to the provider to
                                        // convert.
                                        _SqlInfo.AddParameter(string.Format("@{0}", _Count++), System.Data.DbType.Object, _CurrentData);
                                    }
                                }
                                _SqlList.Add(_SqlInfo);
                            }
                        }

                        // A table with no rows is skipped entirely: the target is not truncated
                        // and TableFinished is not raised.
                        if (_SqlList.Count > 0)
                        {
                            bool _Result = false;
                            // The target is emptied before the inserts so the copied rows replace
                            // its contents instead of adding to them.
                            _Result = Common.DBController.ExecuteQuery(_ClearTableSQL);

                            // Identity insert is turned on only for tables with _auto_id, so the
                            // copied key values are written as they are.
                            if (_IsAutoKey) _Result = Common.DBController.ExecuteQuery(_StartAutoKeySQL);
                            try
                            {
                                _Count = 1;
                                // Each insert runs separately; a failed row is reported and the
                                // loop goes on to the next one.
                                _SqlList.ForEach(_Info =>
                                {
                                    _Result = Common.DBController.Execute(_Info);
                                    if (!_Result)
                                    {
                                        // _Count advances only on success, so a failure carries
                                        // the index the next successful row will report; if rows 1
                                        // and 2 succeed and row 3 fails, the failure reports 3.
                                        UpdateError.Invoke(this, new ErrorArgs() { ErrorMessage = _Info.ErrorMessage, TableName = _TableName, CurrentIndex = _Count });
                                    }
                                    else {
                                        TableUpdate.Invoke(this, new TableUpdateArgs()
                                        {
                                            TableName = _TableName,
                                            TotalCount = _SqlList.Count,
                                            CurrentIndex = _Count++
                                        });
                                    }
                                });
                            }
                            catch (Exception _Exp)
                            {
                                // An exception stops the remaining inserts for this table, but
                                // identity insert is still turned off and TableFinished still
                                // fires.
                                UpdateError.Invoke(this, new ErrorArgs() { ErrorMessage = _Exp.ToString(), TableName = _TableName, CurrentIndex = _Count });
                            }
                            // Turning identity insert off again returns the target table to
                            // generated keys once its rows are in.
                            if (_IsAutoKey) _Result = Common.DBController.ExecuteQuery(_EndAutoKeySQL);

                            // This fires whether or not some rows failed, with CurrentIndex set to
                            // the number of rows attempted.
                            TableFinished.Invoke(this, new TableUpdateArgs() { TableName = _TableName, TotalCount = _SqlList.Count, CurrentIndex = _SqlList.Count });

                        }
                    }
                }
                // Raised once after every table has been handled, but only when the table schema
                // could be read.
                UpdateFinished.Invoke(this, new EventArgs());
            }
        }
    }
}
