/*
 * Shows the current database connection and lets the user copy data into MSSQL through a
 * Converter, logging its progress. The constructor reads the connection info, which decides
 * whether Start is enabled. Start asks for confirmation, then StartConvert hooks the Converter's
 * progress, finish and error events to the label and log box before calling ImportDataTable.
 */
using System;
using System.Windows.Forms;
using SeasonWorkshopCore.General;

namespace rental.Master.DB
{
    public partial class ConverterForm : Form
    {
        public ConverterForm()
        {
            InitializeComponent();
            LoadInfo();
        }
        public void LoadInfo()
        {
            var _info = Common.GetDatabaseInfo();
            // Culture-aware, case-sensitive match against the enum name: Start is enabled only
            // when the configured type reads exactly MSSQL.
            aStart.Enabled = (String.Compare(_info.Type, SeasonWorkshopCore.Database.DatabaseType.MSSQL.ToString(), StringComparison.CurrentCulture) == 0);
            aMessage.Text = string.Format(@"Server: {0}
Database: {1}
Type: {2}",
                _info.Server,
                _info.Database,
                _info.Type);
        }

        private void aStart_Click(object sender, EventArgs e)
        {
            var _result = Common.ShowMessage("All data in MSSQL will be removed. Are you sure to import data from single database to MSSQL?", SeasonWorkshopCore.General.Message.MessageType.Question);
            // Any answer other than OK leaves the data untouched.
            if (_result == DialogResult.OK)
            {
                StartConvert();
            }
        }
        public void StartConvert()
        {
            var _converter = new Converter();

            AddLog("Started");
            _converter.TableUpdate += (object sender, Converter.TableUpdateArgs e) =>
            {
                aMessage.Text = string.Format("Converting...{0} ({1}/{2})",
                e.TableName,
                e.CurrentIndex,
                e.TotalCount);
                // Refresh repaints at once instead of waiting for the message loop, so progress
                // shows while the import runs.
                aMessage.Refresh();
            };
            _converter.TableFinished += (object sender, Converter.TableUpdateArgs e) =>
            {
                AddLog(string.Format("Finished - {0} ({1})",
                e.TableName,
                e.TotalCount));
            };
            _converter.UpdateFinished += (object sender, EventArgs e) =>
            {
                AddLog("Finished");
            };
            _converter.UpdateError += (object sender, Converter.ErrorArgs e) =>
            {
                AddLog(string.Format("Error - {0} ({1}) - {2}",
                e.TableName,
                e.CurrentIndex,
                e.ErrorMessage));
            };
            // The handlers are attached before this call so events raised during the import reach
            // the form.
            _converter.ImportDataTable();
        }

        private void aClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        public void AddLog(string pMessage)
        {
            // Example: AddLog("Started") appends a line such as [09:15:02] - Started, ended by
            // CRLF.
            aLog.AppendText(string.Format("[{0}] - {1}", DateTime.Now.ToString("HH:mm:ss"), pMessage + "\r\n"));
            aLog.Refresh();
        }
    }
}
