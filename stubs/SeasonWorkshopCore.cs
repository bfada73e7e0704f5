// Stand-in for SeasonWorkshopCore, the outside data library (Database, General.Message), which
// cannot be had. Both the server and the single database are served from SQLite files through
// Mono.Data.Sqlite; the program's T-SQL is translated for SQLite before it runs.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace SeasonWorkshopCore.General.Message
{
    public enum MessageType
    {
        None
        , Error
        , Warning
        , Question
        , YesNo
        , YesNo_Question
    }
}

namespace SeasonWorkshopCore.Database
{
    public enum DatabaseType
    {
        MSSQL
        , Single
    }

    public enum CommandType
    {
        Text
        , Sql
    }

    public class DatabaseInfo
    {
        public string Server = "";
        public string Database = "";
        public string Type = DatabaseType.Single.ToString();
    }

    public class CommandInfo
    {
        public string Query;
        public bool ReturnAutoID;
        public long ResultAutoID = -1;
        public string ErrorMessage = "";
        public List<KeyValuePair<string, object>> Parameters = new List<KeyValuePair<string, object>>();

        public CommandInfo(string pQuery, CommandType pType, bool pReturnAutoID = false)
        {
            Query = pQuery;
            ReturnAutoID = pReturnAutoID;
        }

        public void AddParameter(string pName, DbType pType, object pValue)
        {
            Parameters.Add(new KeyValuePair<string, object>(pName, DBController.ToDbValue(pType, pValue)));
        }
    }

    public class DBController
    {
        private DatabaseInfo _Info;
        private SqliteConnection _Connection;
        private int _OpenCount = 0;

        public void Init(DatabaseInfo pInfo)
        {
            _Info = pInfo;
        }

        /// <summary>
        /// Opens the file; the returned object closes it again when disposed, so uses may nest.
        /// </summary>
        public IDisposable Open()
        {
            if (_OpenCount++ == 0)
            {
                _Connection = new SqliteConnection("Data Source=" + _Info.Database);
                _Connection.Open();
            }
            return new Closer(this);
        }

        private class Closer : IDisposable
        {
            private DBController _Owner;
            public Closer(DBController pOwner) { _Owner = pOwner; }
            public void Dispose()
            {
                if (_Owner != null && --_Owner._OpenCount == 0)
                {
                    _Owner._Connection.Dispose();
                    _Owner._Connection = null;
                }
                _Owner = null;
            }
        }

        public object GetConnection()
        {
            if (_Info.Type == DatabaseType.MSSQL.ToString()) return _Connection;
            return new VistaDB.Provider.VistaDBConnection(_Connection);
        }

        public DataTable Fill(string pQuery)
        {
            using (Open())
            using (SqliteCommand _Command = new SqliteCommand(Translate(pQuery), _Connection))
            using (SqliteDataReader _Reader = _Command.ExecuteReader())
            {
                return Read(_Reader, ExpressionTypes(_Command.CommandText));
            }
        }

        /// <summary>
        /// The type of each aliased expression in the query's select list, as the server gives
        /// it from the expression alone: count is an integer, a literal its own kind, substr
        /// text, a cast its type, and sum, min, max or isnull of a column that column's type.
        /// </summary>
        private Dictionary<string, string> ExpressionTypes(string pQuery)
        {
            Dictionary<string, string> _Types = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            Match _Select = Regex.Match(pQuery, @"^\s*select\s+(.*)$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            List<string> _Items = _Select.Success ? Split(Regex.Split(_Select.Groups[1].Value, @"\sfrom\s", RegexOptions.IgnoreCase)[0], ',') : null;
            Dictionary<string, string> _Columns = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (string _Item in _Items ?? new List<string>())
            {
                Match _Alias = Regex.Match(_Item, @"^(.*)\sas\s+\[?(\w+)\]?\s*$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (!_Alias.Success) continue;
                if (_Columns.Count == 0)
                {
                    // The declared type of every column in the database; this query has no alias.
                    foreach (DataRow _Column in Fill("select p.name, p.type from sqlite_master m join pragma_table_info(m.name) p where m.type = 'table'").Rows)
                    {
                        _Columns[_Column[0].ToString()] = _Column[1].ToString();
                    }
                }
                _Types[_Alias.Groups[2].Value] = ExpressionType(_Alias.Groups[1].Value, _Columns);
            }
            return _Types;
        }

        private static string ExpressionType(string pExpression, Dictionary<string, string> pColumns)
        {
            string _Expression = pExpression.Trim(), _Type;
            if (Regex.IsMatch(_Expression, @"^'.*'$", RegexOptions.Singleline)) return "VARCHAR";
            if (Regex.IsMatch(_Expression, @"^-?\d+$")) return "INTEGER";
            if (Regex.IsMatch(_Expression, @"^-?\d*\.\d+$")) return "DECIMAL";
            if (pColumns.TryGetValue(Regex.Replace(_Expression, @"^\[?\w+\]?\.", "").Trim('[', ']'), out _Type)) return _Type;
            Match _Call = Regex.Match(_Expression, @"^(\w+)\s*\((.*)\)$", RegexOptions.Singleline);
            List<string> _Arguments = _Call.Success ? Split(_Call.Groups[2].Value, ',') : null;
            if (_Arguments == null) return "";
            switch (_Call.Groups[1].Value.ToLowerInvariant())
            {
                case "count": return "INTEGER";
                case "substr": return "VARCHAR";
                case "cast": return Regex.Match(_Arguments[0], @"\sas\s+(\w+)\s*$", RegexOptions.IgnoreCase).Groups[1].Value;
                case "sum":
                case "min":
                case "max":
                case "ifnull": return ExpressionType(_Arguments[0], pColumns);
            }
            return "";
        }

        /// <summary>
        /// The parts of pText between the separators outside brackets and quotes; null when its
        /// brackets do not pair.
        /// </summary>
        private static List<string> Split(string pText, char pSeparator)
        {
            List<string> _Parts = new List<string>();
            int _Depth = 0, _Start = 0;
            bool _Quoted = false;
            for (int i = 0; i < pText.Length; i++)
            {
                char _Char = pText[i];
                if (_Char == '\'') _Quoted = !_Quoted;
                else if (_Quoted) continue;
                else if (_Char == '(') _Depth++;
                else if (_Char == ')' && --_Depth < 0) return null;
                else if (_Char == pSeparator && _Depth == 0)
                {
                    _Parts.Add(pText.Substring(_Start, i - _Start));
                    _Start = i + 1;
                }
            }
            _Parts.Add(pText.Substring(_Start));
            return _Depth == 0 ? _Parts : null;
        }

        public bool ExecuteQuery(string pQuery)
        {
            return Execute(new CommandInfo(pQuery, CommandType.Text));
        }

        public bool Execute(CommandInfo pCommand)
        {
            string _Query = Translate(pCommand.Query);
            if (_Query.Length == 0) return true;
            try
            {
                using (Open())
                using (SqliteCommand _Command = new SqliteCommand(_Query, _Connection))
                {
                    foreach (KeyValuePair<string, object> _Parameter in pCommand.Parameters)
                    {
                        _Command.Parameters.Add(new SqliteParameter(_Parameter.Key, _Parameter.Value));
                    }
                    _Command.ExecuteNonQuery();
                    if (pCommand.ReturnAutoID)
                    {
                        _Command.Parameters.Clear();
                        _Command.CommandText = "select last_insert_rowid()";
                        pCommand.ResultAutoID = Convert.ToInt64(_Command.ExecuteScalar());
                    }
                }
                return true;
            }
            catch (Exception _Exp)
            {
                pCommand.ErrorMessage = _Exp.Message;
                return false;
            }
        }

        public DateTime GetSystemDateTime()
        {
            return DateTime.Now;
        }

        /// <summary>
        /// Dates are kept as yyyy/MM/dd text (with the time when it is not midnight), so the
        /// program's 'yyyy/MM/dd' literals compare right.
        /// </summary>
        public static object ToDbValue(DbType pType, object pValue)
        {
            if (pValue == null || pValue is DBNull) return DBNull.Value;
            switch (pType)
            {
                case DbType.DateTime:
                case DbType.Date:
                    DateTime _Date = Convert.ToDateTime(pValue);
                    return _Date.ToString(_Date.TimeOfDay == TimeSpan.Zero ? "yyyy/MM/dd" : "yyyy/MM/dd HH:mm:ss", CultureInfo.InvariantCulture);
                case DbType.Int16:
                case DbType.Int32:
                case DbType.Int64:
                    return Convert.ToInt64(pValue);
                case DbType.Boolean:
                    return Convert.ToBoolean(pValue) ? 1 : 0;
                case DbType.Decimal:
                case DbType.Double:
                    return Convert.ToDouble(pValue);
                case DbType.String:
                    return pValue.ToString();
            }
            return pValue;
        }

        private static DataTable Read(SqliteDataReader pReader, Dictionary<string, string> pExpressionTypes)
        {
            DataTable _Table = new DataTable();
            List<object[]> _Rows = new List<object[]>();
            string[] _Declared = new string[pReader.FieldCount];
            for (int i = 0; i < pReader.FieldCount; i++)
            {
                _Declared[i] = pReader.GetDataTypeName(i) ?? "";
                if (_Declared[i].Length == 0) pExpressionTypes.TryGetValue(pReader.GetName(i), out _Declared[i]);
                _Declared[i] = (_Declared[i] ?? "").ToUpperInvariant();
            }
            while (pReader.Read())
            {
                object[] _Values = new object[pReader.FieldCount];
                for (int i = 0; i < pReader.FieldCount; i++)
                {
                    if (pReader.IsDBNull(i)) _Values[i] = DBNull.Value;
                    else if (_Declared[i].StartsWith("DATE")) _Values[i] = DateTime.Parse(pReader.GetString(i), CultureInfo.InvariantCulture);
                    else _Values[i] = pReader.GetValue(i) is float ? pReader.GetDouble(i) : pReader.GetValue(i);
                }
                _Rows.Add(_Values);
            }
            for (int i = 0; i < pReader.FieldCount; i++)
            {
                string _Name = pReader.GetName(i);
                while (_Table.Columns.Contains(_Name)) _Name += "1";
                Type _Type = ColumnType(_Declared[i]);
                if (_Type == null)
                {
                    // The first value's type, widened to double where a whole value comes before a fraction.
                    foreach (object[] _Values in _Rows)
                    {
                        if (!(_Values[i] is DBNull) && (_Type == null || _Type == typeof(long) && _Values[i] is double)) _Type = _Values[i].GetType();
                    }
                }
                _Table.Columns.Add(_Name, _Type ?? typeof(string));
            }
            _Table.BeginLoadData();
            foreach (object[] _Values in _Rows) _Table.LoadDataRow(_Values, true);
            _Table.EndLoadData();
            return _Table;
        }

        private static Type ColumnType(string pDeclared)
        {
            if (pDeclared.Length == 0) return null;
            if (pDeclared.StartsWith("DATE")) return typeof(DateTime);
            if (pDeclared.Contains("INT")) return typeof(long);
            if (pDeclared.StartsWith("DECIMAL") || pDeclared.StartsWith("NUMERIC") || pDeclared.StartsWith("MONEY")) return typeof(decimal);
            if (pDeclared.StartsWith("REAL") || pDeclared.StartsWith("FLOAT") || pDeclared.StartsWith("DOUBLE")) return typeof(double);
            if (pDeclared.StartsWith("BLOB")) return typeof(byte[]);
            return typeof(string);
        }

        /// <summary>
        /// T-SQL to SQLite: top N, isnull, datediff(day ...), convert(varchar, x, 111),
        /// truncate table and SET IDENTITY_INSERT.
        /// </summary>
        public static string Translate(string pQuery)
        {
            string _Query = pQuery.Trim();
            if (Regex.IsMatch(_Query, @"^SET\s+IDENTITY_INSERT", RegexOptions.IgnoreCase)) return "";
            _Query = Regex.Replace(_Query, @"^truncate\s+table", "delete from", RegexOptions.IgnoreCase);
            Match _Top = Regex.Match(_Query, @"^select\s+top\s+(\d+)\s", RegexOptions.IgnoreCase);
            if (_Top.Success) _Query = "select " + _Query.Substring(_Top.Length) + " limit " + _Top.Groups[1].Value;
            _Query = Regex.Replace(_Query, @"\bselect\s+top\s+\d+\s", "select ", RegexOptions.IgnoreCase);
            _Query = Regex.Replace(_Query, @"\bisnull\s*\(", "ifnull(", RegexOptions.IgnoreCase);
            _Query = Regex.Replace(_Query, @"\bdatediff\s*\(\s*day\s*,\s*([^,]+?)\s*,\s*([^)]+?)\s*\)",
                "cast(julianday(replace(substr($2,1,10),'/','-')) - julianday(replace(substr($1,1,10),'/','-')) as integer)", RegexOptions.IgnoreCase);
            _Query = Regex.Replace(_Query, @"\bconvert\s*\(\s*varchar\s*,\s*([^,]+?)\s*,\s*111\s*\)", "substr($1,1,10)", RegexOptions.IgnoreCase);
            return _Query;
        }
    }
}
