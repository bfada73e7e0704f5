/*
 * Builds a menu of report buttons, each of which opens that report's form. For each report button,
 * the last AddButton argument is the result of Common.CheckUserKey for the report's key. Close
 * passes true instead. RefreshButton runs once, after all buttons are added.
 */
using System.Windows.Forms;

namespace rental.Menu
{
    /// <summary>
    /// The reports that the Report node of the rights tree lists, each enabled by its key.
    /// </summary>
    public class ReportMenuForm : memdb.controls.menuform
    {
        public ReportMenuForm()
        {
            this.Text = "Report";
            this.AddButton("Plan Summary Report", "report", Keys.F2, 1, (object sender, memdb.controls.ButtonClickArgs e) =>
            {
                Room.Report.PlanSummaryReport.ShowEditForm();
            }, null, Common.CheckUserKey("report-plansum"));
            this.AddButton("Check In/Out Report", "report", Keys.F3, 1, (object sender, memdb.controls.ButtonClickArgs e) =>
            {
                Room.Report.CheckInOutReport.ShowEditForm();
            }, null, Common.CheckUserKey("report-checkinout"));
            this.AddButton("Close", "cancel", Keys.F12, 2, (object sender, memdb.controls.ButtonClickArgs e) =>
            {
                Close();
            }, null, true);
            this.RefreshButton();
        }
    }
}
