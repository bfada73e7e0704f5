/*
 * Sets up the list editor over the Room table: its query, the six edited fields with their grid
 * columns, a type look-up and two check columns. New rows get defaults, and IsValidate stops a row
 * that has no room number.
 */
using System;
using System.Data;

namespace rental.Room
{
    /// <summary>
    /// Rooms: number, type, order, enabled, in the queue for auto-assignment, remark.
    /// </summary>
    public class RoomEdit : General.ListingEdit
    {
        public RoomEdit()
        {
            TableName = "Room";
            Query = "select * from Room order by room_index, room_no";
            Fields = new[] { "room_no", "room_type_auto_id", "room_index", "room_enabled", "room_queue", "room_remark" };
            AddColumn("Room No", "room_no", 100);
            AddColumn("Type", "room_type_auto_id", 150);
            AddColumn("Index", "room_index", 80);
            AddColumn("Enabled", "room_enabled", 80);
            AddColumn("Queue", "room_queue", 80);
            AddColumn("Remark", "room_remark", 300);
            // Type shows lst_name for the stored _auto_id. The choices are the Listings rows of
            // the room-type kind in lst_index order, read once when the editor is built.
            SetLookUp("room_type_auto_id", Common.DBController.Fill(string.Format("select _auto_id, lst_name from Listings where lst_type = {0} order by lst_index", (int)ListingType.RoomType)), "lst_name", "_auto_id");
            SetCheck("room_enabled");
            SetCheck("room_queue");
        }

        protected override void NewRow(DataRow pRow)
        {
            pRow["room_index"] = 0;
            pRow["room_enabled"] = 1;
            pRow["room_queue"] = 1;
        }

        protected override bool IsValidate(DataRow pRow)
        {
            // A DBNull room no turns into an empty string here, so it fails too.
            if (string.IsNullOrEmpty(pRow["room_no"].ToString()))
            {
                Common.ShowMessage("Please input a room no.!");
                return false;
            }
            return true;
        }

        public static void OnShowListing(object sender, EventArgs e)
        {
            new RoomEdit().ShowListing("Room", "room");
        }
    }
}
