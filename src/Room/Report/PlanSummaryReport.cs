/*
 * Plan summary search screen over a PlanGrid. The constructor sets up the grid and restores column
 * widths saved under "report_plansum". RefreshData passes the four text filters and six date
 * bounds to LoadPlanSummary. Search, or Enter in a text box, reloads the grid, while Clear only
 * blanks the filters. ShowEditForm loads once with empty filters and shows a maximized dialog that
 * can export to Excel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using memdb.controls;

namespace rental.Room.Report
{
    /// <summary>
    /// Plan items with their count, booked, attended, absent, remain and last check-in, searched
    /// by member, plan code and expiry, invoice and last check-in dates.
    /// </summary>
    public partial class PlanSummaryReport : UserControl
    {
        public PlanSummaryReport()
        {
            InitializeComponent();
            aMainGrid.GetGridView().OptionsView.ColumnAutoWidth = false;
            aMainGrid.Init(Common.GetFont(12F, FontStyle.Regular), 10, 30);
            aMainGrid.InitPlanSummary();
            Common.LoadColumnWidth(aMainGrid.GetGridView(), "report_plansum");
        }

        /// <summary>
        /// An empty date editor gives null, leaving that bound open; otherwise the time part is
        /// dropped.
        /// </summary>
        private static DateTime? GetDate(DateEdit pEdit)
        {
            if (pEdit.EditValue == null) return null;
            return pEdit.DateTime.Date;
        }

        public void ClearData()
        {
            // Only the filters are reset; the grid keeps its rows until the next search.
            foreach (TextBox _Text in new[] { aLogin, aTel, aName, aPlanCode }) _Text.Text = "";
            foreach (DateEdit _Date in new[] { aExpFrom, aExpTo, aInvFrom, aInvTo, aLastFrom, aLastTo }) _Date.EditValue = null;
        }

        public void RefreshData()
        {
            aMainGrid.LoadPlanSummary(aLogin.Text, aTel.Text, aName.Text, aPlanCode.Text, GetDate(aExpFrom), GetDate(aExpTo), GetDate(aInvFrom), GetDate(aInvTo), GetDate(aLastFrom), GetDate(aLastTo));
        }

        public static bool ShowEditForm()
        {
            PlanSummaryReport _Edit = new PlanSummaryReport();
            _Edit.RefreshData();
            using (editform _ListForm = new editform())
            {
                _ListForm.ButtonPanelDockStyle = DockStyle.Top;
                _ListForm.Text = "Plan Summary Report";
                _ListForm.AddButton("Close", "cancel", Keys.F12, false, (sender, e) => _ListForm.Close());
                _ListForm.AddButton("Export to Excel", "setup", Keys.F2, true, (sender, e) => _Edit.aMainGrid.ExportExcel());
                _ListForm.RefreshButton();
                _ListForm.AddContent(_Edit, true);
                Common.InitForm(_ListForm);
                _ListForm.Shown += (sender, e) => _ListForm.WindowState = FormWindowState.Maximized;
                _ListForm.FormClosed += (sender, e) =>
                {
                    // Widths are saved only for system users, under the same key the constructor
                    // loads.
                    if (Common.LoginUser.IsSystem) Common.SaveColumnWidth(_Edit.aMainGrid.GetGridView(), "report_plansum");
                };
                return _ListForm.ShowDialog() == DialogResult.OK;
            }
        }

        private void ASearch_Click(object sender, EventArgs e)
        {
            RefreshData();
        }

        private void AClear_Click(object sender, EventArgs e)
        {
            ClearData();
        }

        private void OnKeyDown(object sender, KeyEventArgs e)
        {
            // The text filters are wired to this handler, so Enter in any of them runs the search.
            if (e.KeyCode == Keys.Return) aSearch.PerformClick();
        }
    }
}
