/*
 * Sets up the list editor over SystemMessage: the text, its index and an enabled check. New
 * messages start at index 0 and enabled.
 */
using System;
using System.Data;

namespace rental.Room
{
    /// <summary>
    /// The messages that scroll on the kiosk's message line, the enabled ones in index order.
    /// </summary>
    public class SystemMessageEdit : General.ListingEdit
    {
        public SystemMessageEdit()
        {
            TableName = "SystemMessage";
            // Rows with an equal msg_index come in whatever order the database returns them.
            Query = "select * from SystemMessage order by msg_index";
            Fields = new[] { "msg_text", "msg_index", "msg_enabled" };
            AddColumn("Message", "msg_text", 500);
            AddColumn("Index", "msg_index", 80);
            AddColumn("Enabled", "msg_enabled", 80);
            SetCheck("msg_enabled");
        }

        protected override void NewRow(DataRow pRow)
        {
            pRow["msg_index"] = 0;
            pRow["msg_enabled"] = 1;
        }

        public static void OnShowListing(object sender, EventArgs e)
        {
            new SystemMessageEdit().ShowListing("System Message", null);
        }
    }
}
