// Stand-in for VistaDB.Provider, the single database's outside provider, which cannot be had.
// The single database is a SQLite file; GetSchema lists its tables and columns the way the
// program reads them (TABLE_NAME, TABLE_TYPE, COLUMN_NAME).
using System.Data;
using Mono.Data.Sqlite;

namespace VistaDB.Provider
{
    public class VistaDBConnection
    {
        private readonly SqliteConnection _Connection;

        public VistaDBConnection(SqliteConnection pConnection)
        {
            _Connection = pConnection;
        }

        public DataTable GetSchema(string pCollection)
        {
            DataTable _Tables = Query("select name as TABLE_NAME, 'TABLE' as TABLE_TYPE from sqlite_master where type = 'table' and name not like 'sqlite_%' order by name");
            if (pCollection.ToUpperInvariant() != "COLUMNS") return _Tables;

            DataTable _Columns = new DataTable();
            _Columns.Columns.Add("TABLE_NAME", typeof(string));
            _Columns.Columns.Add("COLUMN_NAME", typeof(string));
            foreach (DataRow _Table in _Tables.Rows)
            {
                string _Name = _Table["TABLE_NAME"].ToString();
                foreach (DataRow _Column in Query("pragma table_info([" + _Name + "])").Rows)
                {
                    _Columns.Rows.Add(_Name, _Column["name"].ToString());
                }
            }
            return _Columns;
        }

        private DataTable Query(string pQuery)
        {
            DataTable _Result = new DataTable();
            using (SqliteCommand _Command = new SqliteCommand(pQuery, _Connection))
            using (SqliteDataReader _Reader = _Command.ExecuteReader())
            {
                _Result.Load(_Reader);
            }
            return _Result;
        }
    }
}
