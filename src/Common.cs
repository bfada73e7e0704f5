/*
 * Holds the state and helpers shared by the screens: one DBController and the logged-in user, both
 * null until other code assigns them. Settings are key/value rows in the Settings table. On top of
 * them sit typed reads, counters for invoice, customer and contract numbers, a start date and
 * saved grid column widths. Per-machine values go to the current user's registry instead.
 * OpenDatabase builds a controller from a DatabaseInfo and creates the schema when the file has no
 * tables. The rest shows message boxes and sets up fonts, forms and DevExpress grid columns.
 */
using System;
using System.Configuration;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using SeasonWorkshopCore.Database;
using SeasonWorkshopCore.General.Message;

namespace rental
{
    /// <summary>
    /// Shared helpers: the main database, settings, user rights, messages and grid setup.
    /// </summary>
    public static class Common
    {
        /// <summary>
        /// The logged-in user's identity and rights; until filled, AutoID is -1, the strings are
        /// empty and both flags are false.
        /// </summary>
        public class UserInfo
        {
            /// <summary>
            /// Matched against uss_usr_auto_id in UserSecurity when CheckUserKey looks up a
            /// non-admin's keys.
            /// </summary>
            public long AutoID = -1;
            public string Login = "";
            public string Name = "";
            /// <summary>
            /// When true, CheckUserKey grants every key without a query and IsAdmin returns true.
            /// </summary>
            public bool IsAdmin = false;
            public bool IsSystem = false;
        }

        /// <summary>
        /// The settings methods read and write through this controller, so they throw while it is
        /// still null.
        /// </summary>
        public static DBController DBController = null;
        /// <summary>
        /// While null, CheckUserKey refuses every key and IsAdmin returns false, both without
        /// touching the database.
        /// </summary>
        public static UserInfo LoginUser = null;

        #region Database

        /// <summary>
        /// The main database from the config file: db_type (MSSQL plays the server), db_server
        /// and db_database (the file).
        /// </summary>
        public static DatabaseInfo GetDatabaseInfo()
        {
            // Each missing key falls back on its own: type MSSQL, server localhost, and rental.db
            // in the program's folder.
            return new DatabaseInfo
            {
                Type = ConfigurationManager.AppSettings["db_type"] ?? DatabaseType.MSSQL.ToString(),
                Server = ConfigurationManager.AppSettings["db_server"] ?? "localhost",
                Database = GetFullPath(ConfigurationManager.AppSettings["db_database"] ?? "rental.db"),
            };
        }

        /// <summary>
        /// The single database that the converter imports from (single_database in the config).
        /// </summary>
        public static DatabaseInfo GetSingleDatabaseInfo()
        {
            // Only the file name comes from the config; the type is fixed to Single and the server
            // is left empty.
            return new DatabaseInfo
            {
                Type = DatabaseType.Single.ToString(),
                Server = "",
                Database = GetFullPath(ConfigurationManager.AppSettings["single_database"] ?? "single.db"),
            };
        }

        private static string GetFullPath(string pPath)
        {
            // A relative path is resolved against the program's folder, not the working directory;
            // Path.Combine returns an absolute pPath unchanged.
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, pPath);
        }

        /// <summary>
        /// Opens a database; a new file first gets the schema and seed rows of schema.sql.
        /// </summary>
        public static DBController OpenDatabase(DatabaseInfo pInfo)
        {
            DBController _Controller = new DBController();
            _Controller.Init(pInfo);
            // A database with no tables at all is treated as a new file that needs the schema.
            DataTable _Tables = _Controller.Fill("select name from sqlite_master where type = 'table'");
            if (_Tables.Rows.Count == 0)
            {
                string _Schema = File.ReadAllText(GetFullPath("schema.sql"));
                // All schema statements run inside one Open scope of the same controller.
                using (_Controller.Open())
                {
                    // Statements are cut at every semicolon and blank pieces are dropped, so each
                    // statement in schema.sql must end with one and may not contain one in its
                    // text.
                    foreach (string _Query in _Schema.Split(';').Where(_Item => _Item.Trim().Length > 0))
                    {
                        // The first statement that fails throws with its text, and the statements
                        // after it are not run.
                        if (!_Controller.ExecuteQuery(_Query)) throw new InvalidOperationException("Schema: " + _Query);
                    }
                }
            }
            return _Controller;
        }

        #endregion

        #region Settings

        public static string GetSetting(string pKey, string pDefault)
        {
            // The key's single quotes are doubled before it goes into the query text.
            DataTable _Table = DBController.Fill(string.Format("select set_value from Settings where set_key = '{0}'", ReplaceSqlQuote(pKey)));
            // A missing row and a NULL value both give pDefault; an empty string is returned as
            // stored.
            if (_Table.Rows.Count == 0 || _Table.Rows[0].IsNull("set_value")) return pDefault;
            return _Table.Rows[0]["set_value"].ToString();
        }

        /// <summary>
        /// The default is given back when the setting is missing or does not convert.
        /// </summary>
        public static T GetSetting<T>(string pKey, T pDefault)
        {
            // With null as the default, a missing row, a NULL and an empty value all end in
            // pDefault here.
            string _Value = GetSetting(pKey, null);
            if (string.IsNullOrEmpty(_Value)) return pDefault;
            try
            {
                // Invariant culture makes the conversion the same on every machine; e.g. "12" as
                // int gives 12, while "abc" throws and pDefault comes back.
                return (T)Convert.ChangeType(_Value, typeof(T), System.Globalization.CultureInfo.InvariantCulture);
            }
            catch (Exception)
            {
                return pDefault;
            }
        }

        public static bool SetSetting(string pKey, string pValue)
        {
            // The key is set by a delete and then an insert, leaving it with one row; only the
            // insert's result is returned.
            CommandInfo _Command = new CommandInfo("delete from Settings where set_key = @1", SeasonWorkshopCore.Database.CommandType.Text);
            _Command.AddParameter("@1", DbType.String, pKey);
            DBController.Execute(_Command);
            _Command = new CommandInfo("insert into Settings (set_key, set_value) values (@1, @2)", SeasonWorkshopCore.Database.CommandType.Text);
            _Command.AddParameter("@1", DbType.String, pKey);
            _Command.AddParameter("@2", DbType.String, pValue);
            return DBController.Execute(_Command);
        }

        /// <summary>
        /// Each invoice type has its own counter, e.g. type 2 reads next_invoice_2; it stays text
        /// so leading zeros as in 00001 are kept.
        /// </summary>
        public static string GetInvoiceCode(int pType)
        {
            return GetSetting("next_invoice_" + pType, "00001");
        }

        public static bool SetInvoiceCode(int pType, string pCode)
        {
            return SetSetting("next_invoice_" + pType, pCode);
        }

        public static string GetCustomerCode()
        {
            // Read as an int and handed back as text, so a missing or non-integer value gives "1".
            return GetSetting<int>("next_customer", 1).ToString();
        }

        public static bool SetCustomerCode(int pNext)
        {
            return SetSetting("next_customer", pNext.ToString());
        }

        public static string GetContractCode()
        {
            return GetSetting<int>("next_contract", 1).ToString();
        }

        public static bool SetContractCode(int pNext)
        {
            return SetSetting("next_contract", pNext.ToString());
        }

        public static DateTime GetSystemStartDate()
        {
            DateTime _Date;
            // Parsed with invariant culture; missing or unreadable text falls back to January 1 of
            // the year that DBController.GetSystemDateTime returns.
            if (DateTime.TryParse(GetSetting("system_start_date", ""), System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out _Date)) return _Date;
            return new DateTime(DBController.GetSystemDateTime().Year, 1, 1);
        }

        public static bool SetSystemStartDate(DateTime pDate)
        {
            // Stored as year, month and day text for GetSystemStartDate to parse back.
            return SetSetting("system_start_date", pDate.ToString("yyyy/MM/dd"));
        }

        /// <summary>
        /// Per-machine values, kept in the current user's registry.
        /// </summary>
        public static string GetRegisterValue(string pSection, string pKey, string pDefault)
        {
            // CreateSubKey opens the key or creates it when it is missing, so a first read returns
            // pDefault instead of failing.
            using (Microsoft.Win32.RegistryKey _Key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\rental\" + pSection))
            {
                return (_Key.GetValue(pKey, pDefault) ?? pDefault).ToString();
            }
        }

        public static void SetRegisterValue(string pSection, string pKey, string pValue)
        {
            using (Microsoft.Win32.RegistryKey _Key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\rental\" + pSection))
            {
                // A null value is stored as an empty string.
                _Key.SetValue(pKey, pValue ?? "");
            }
        }

        #endregion

        #region Users

        public static bool IsAdmin()
        {
            return LoginUser != null && LoginUser.IsAdmin;
        }

        /// <summary>
        /// Administrators hold every key; other users the keys saved for them in UserSecurity.
        /// </summary>
        public static bool CheckUserKey(string pKey)
        {
            if (LoginUser == null) return false;
            if (LoginUser.IsAdmin) return true;
            // One matching row is enough to grant the key; the key's quotes are doubled before it
            // enters the query.
            DataTable _Table = DBController.Fill(string.Format("select _auto_id from UserSecurity where uss_usr_auto_id = {0} and uss_key = '{1}'", LoginUser.AutoID, ReplaceSqlQuote(pKey)));
            return _Table.Rows.Count > 0;
        }

        #endregion

        #region Text and messages

        public static string ReplaceSqlQuote(string pText)
        {
            // Null becomes an empty string; e.g. it's becomes it''s, which the SQL text reads back
            // as one quote.
            return (pText ?? "").Replace("'", "''");
        }

        /// <summary>
        /// Doubles the quotes of every string, so the array can go straight to string.Format.
        /// </summary>
        public static object[] ReplaceSqlQuote(object[] pValues)
        {
            // Only string items change; numbers, dates and nulls pass through as they are.
            return pValues.Select(_Item => _Item is string ? ReplaceSqlQuote((string)_Item) : _Item).ToArray();
        }

        /// <summary>
        /// Yes and OK both come back as OK.
        /// </summary>
        public static DialogResult ShowMessage(string pMessage, MessageType pType = MessageType.None)
        {
            // The caption is the product name from the running executable's version resource.
            string _Caption = GetCurrentFileInfo().ProductName;
            DialogResult _Result;
            switch (pType)
            {
                case MessageType.Error:
                    _Result = MessageBox.Show(pMessage, _Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
                case MessageType.Warning:
                    // Warning and Question both offer OK and Cancel, so their answer is OK or
                    // Cancel.
                    _Result = MessageBox.Show(pMessage, _Caption, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                    break;
                case MessageType.Question:
                    _Result = MessageBox.Show(pMessage, _Caption, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                    break;
                case MessageType.YesNo:
                case MessageType.YesNo_Question:
                    _Result = MessageBox.Show(pMessage, _Caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    break;
                default:
                    _Result = MessageBox.Show(pMessage, _Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    break;
            }
            // A check for OK therefore covers every dialog type; e.g. YesNo answered Yes gives OK,
            // while No stays No.
            return _Result == DialogResult.Yes ? DialogResult.OK : _Result;
        }

        /// <summary>
        /// Reads a colour stored as its ARGB number; anything else gives the default.
        /// </summary>
        public static Color TransformColor(string pValue, Color pDefault)
        {
            int _Argb;
            // The text is a signed decimal ARGB value, e.g. -65536 gives opaque red; text that
            // does not parse gives pDefault.
            if (int.TryParse(pValue, out _Argb)) return Color.FromArgb(_Argb);
            return pDefault;
        }

        public static string GetPlanIntervalCaption(PlanInterval pInterval)
        {
            switch (pInterval)
            {
                case PlanInterval.Daily: return "Day(s)";
                case PlanInterval.Monthly: return "Month(s)";
            }
            // Every interval other than Daily and Monthly, hourly included, is captioned as hours.
            return "Hour(s)";
        }

        public static FileVersionInfo GetCurrentFileInfo()
        {
            return FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location);
        }

        public static string GetVersion()
        {
            return Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }

        public static StringFormat GetStringFormat()
        {
            // Text is placed at the left, centred vertically, and ends in an ellipsis when it does
            // not fit.
            return new StringFormat { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter };
        }

        #endregion

        #region Forms and grids

        public static Font GetFont(float pSize, FontStyle pStyle = FontStyle.Regular)
        {
            // Every font built here shares one family; only the size and style vary.
            return new Font("Microsoft JhengHei UI", pSize, pStyle);
        }

        public static void InitForm(Form pForm)
        {
            pForm.StartPosition = FormStartPosition.CenterScreen;
            pForm.Font = GetFont(12);
        }

        /// <summary>
        /// Fills the screen that the form is on.
        /// </summary>
        public static void MaximizeToMonitor(Form pForm)
        {
            // Uses the whole screen's bounds, taskbar area included, instead of the maximized
            // window state.
            pForm.Bounds = Screen.FromControl(pForm).Bounds;
        }

        public static void InitGrid(GridView pView)
        {
            // Grids start read-only with no group panel; a ListingEdit turns editing back on
            // through SetEditable.
            pView.OptionsBehavior.Editable = false;
            pView.OptionsView.ShowGroupPanel = false;
        }

        public static void SetApperance(GridView pView, Font pFont)
        {
            pView.Appearance.Row.Font = pFont;
            pView.Appearance.HeaderPanel.Font = pFont;
        }

        public static void SetApperance(DevExpress.XtraTab.XtraTabControl pTab, Font pFont)
        {
            pTab.Font = pFont;
            pTab.Appearance.PageClient.Font = pFont;
        }

        public static void SetApperance(DevExpress.XtraEditors.SplitContainerControl pSplit, Font pFont, bool pShowCaption)
        {
            pSplit.Font = pFont;
            pSplit.Panel1.ShowCaption = pShowCaption;
            pSplit.Panel2.ShowCaption = pShowCaption;
        }

        public static GridColumn AddNewColumn(GridView pView, string pCaption, string pFieldName, int pWidth, FormatType pFormatType, string pFormatString, HorzAlignment pAlignment, bool pAllowEdit = false, bool pAllowSort = true, bool pFixedWidth = false)
        {
            GridColumn _Column = new GridColumn();
            // Name and FieldName both take the field, so the column can later be found by field
            // name, as LoadColumnWidth does.
            _Column.Name = pFieldName;
            _Column.FieldName = pFieldName;
            _Column.Caption = pCaption;
            _Column.Width = pWidth;
            // The column goes after those already present, e.g. a view holding 3 columns gives it
            // VisibleIndex 3.
            _Column.VisibleIndex = pView.Columns.Count;
            _Column.DisplayFormat.FormatType = pFormatType;
            _Column.DisplayFormat.FormatString = pFormatString;
            _Column.AppearanceCell.TextOptions.HAlignment = pAlignment;
            _Column.OptionsColumn.AllowEdit = pAllowEdit;
            // Default leaves sorting to the view's own setting; false is the only value that turns
            // it off.
            _Column.OptionsColumn.AllowSort = pAllowSort ? DefaultBoolean.Default : DefaultBoolean.False;
            _Column.OptionsColumn.FixedWidth = pFixedWidth;
            pView.Columns.Add(_Column);
            return _Column;
        }

        /// <summary>
        /// Column widths are kept per grid name in the settings, as "field=width;...".
        /// </summary>
        public static void SaveColumnWidth(GridView pView, string pName)
        {
            // E.g. columns code at 80 and name at 200 are saved as "code=80;name=200".
            SetSetting("grid_width_" + pName, string.Join(";", pView.Columns.Select(_Column => _Column.FieldName + "=" + _Column.Width)));
        }

        public static void LoadColumnWidth(GridView pView, string pName)
        {
            // A missing setting gives one empty item, which fails the pair check. Entries whose
            // width does not parse or whose field has no column are skipped, and columns not
            // listed keep their width.
            foreach (string _Item in GetSetting("grid_width_" + pName, "").Split(';'))
            {
                string[] _Pair = _Item.Split('=');
                int _Width;
                if (_Pair.Length == 2 && int.TryParse(_Pair[1], out _Width) && pView.Columns[_Pair[0]] != null) pView.Columns[_Pair[0]].Width = _Width;
            }
        }

        #endregion
    }
}
