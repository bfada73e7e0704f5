/*
 * Grid editor for Plans, the rows InvoiceItemEdit offers as plan items. The interval is picked
 * from the PlanInterval table and Other Rooms is shown as a check box. plan_count and plan_room_no
 * are the values copied into a plan item when it is picked.
 */
using System;
using System.Data;

namespace rental.Room
{
    /// <summary>
    /// Plans: what a plan item gives (count per interval), its room and whether other rooms may
    /// be taken.
    /// </summary>
    public class PlanEdit : General.ListingEdit
    {
        public PlanEdit()
        {
            TableName = "Plans";
            Query = "select * from Plans order by plan_no";
            Fields = new[] { "plan_no", "plan_name", "plan_interval", "plan_count", "plan_room_no", "plan_allow_other" };
            AddColumn("Plan No", "plan_no", 100);
            AddColumn("Name", "plan_name", 200);
            AddColumn("Interval", "plan_interval", 120);
            AddColumn("Count", "plan_count", 80);
            AddColumn("Room No", "plan_room_no", 100);
            AddColumn("Other Rooms", "plan_allow_other", 120);
            // The interval column stores int_id and shows int_name.
            SetLookUp("plan_interval", Common.DBController.Fill("select int_id, int_name from PlanInterval order by int_id"), "int_name", "int_id");
            SetCheck("plan_allow_other");
        }

        protected override void NewRow(DataRow pRow)
        {
            // New plans default to hourly, a count of 1 and other rooms allowed.
            pRow["plan_interval"] = (int)PlanInterval.Hourly;
            pRow["plan_count"] = 1;
            pRow["plan_allow_other"] = (int)ROOM_ALLOW_OTHER.YES;
        }

        public static void OnShowListing(object sender, EventArgs e)
        {
            new PlanEdit().ShowListing("Plan", "plan");
        }
    }
}
