/*
 * Shows a check-in/out summary grid filtered by member login, telephone, name and an optional date
 * range, hosted in a modal editform by ShowEditForm. Both dates start at the database's current
 * date. Column widths are loaded under a report key when the grid is set up, and saved back under
 * the same key when a system user closes the form. Search, the Enter key in a text filter, and
 * ShowEditForm all go through RefreshData, which hands the filter values to the grid's loader.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using memdb;
using memdb.controls;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace rental.Room.Report
{
   public partial class CheckInOutReport : UserControl
   {
      public CheckInOutReport()
      {
         InitializeComponent();

         // The date comes from the database controller, not the local clock, and the time part is
         // dropped, so both ends of the default range are the same midnight.
         aDateFrom.DateTime = Common.DBController.GetSystemDateTime().Date;
         aDateTo.DateTime = aDateFrom.DateTime;

         this.InitGrid();
      }

      public void InitGrid()
      {
         aMainGrid.GetGridView().OptionsView.ColumnAutoWidth = false;
         aMainGrid.Init(Common.GetFont(12F, FontStyle.Regular), 10, 30);
         aMainGrid.InitCheckInOutSummary();
         aMainGrid.GetGridView().OptionsCustomization.AllowSort = true;
         aMainGrid.GetGridView().OptionsView.ShowFooter = true;
         // The key must match the one SaveColumnWidth writes, or saved widths are never found.
         Common.LoadColumnWidth(aMainGrid.GetGridView(), "report_checkinout");
      }

      public void ClearData()
      {
         aLogin.Text = "";
         aTel.Text = "";
         aName.Text = "";
         aDateFrom.EditValue = Common.DBController.GetSystemDateTime().Date;
         // The end date copies the start date, so Clear restores a one-day range.
         aDateTo.EditValue = aDateFrom.DateTime;
      }

      public void RefreshData()
      {
          DateTime? _DateFrom = null;
          DateTime? _DateTo = null;

          // A cleared date editor gives a null bound, so the loader gets no limit on that side;
          // otherwise only the date part is passed.
          if (aDateFrom.EditValue != null) _DateFrom = aDateFrom.DateTime.Date;
          if (aDateTo.EditValue != null) _DateTo = aDateTo.DateTime.Date;

          aMainGrid.LoadCheckInOutSummary(aLogin.Text, aTel.Text, aName.Text, _DateFrom, _DateTo);
      }

      public void ExportExcel()
      {
         aMainGrid.ExportExcel();
      }

      public void SaveColumnWidth()
      {
         Common.SaveColumnWidth(aMainGrid.GetGridView(), "report_checkinout");
      }

      public static bool ShowEditForm()
      {
         Boolean _Result = false;
         CheckInOutReport _Edit = new CheckInOutReport();
         // Data is loaded before the dialog opens, so the grid is filled when first shown.
         _Edit.RefreshData();

         using (editform _ListForm = new editform())
         {
             _ListForm.ButtonPanelDockStyle = DockStyle.Top;
             _ListForm.Text = "Check In/Out Report";
             _ListForm.AddButton("Close", "cancel", Keys.F12, false, delegate(object sender2, ButtonClickArgs e2)
             {
                 _ListForm.Close();
             });
             _ListForm.AddButton("Export to Excel", "setup", Keys.F2, true, delegate(object sender2, ButtonClickArgs e2)
             {
                 _Edit.ExportExcel();
             });
             _ListForm.RefreshButton();

            _ListForm.AddContent(_Edit, true);
            Common.InitForm(_ListForm);

            _ListForm.Shown += new EventHandler(delegate(Object sender, EventArgs e)
            {
                _ListForm.WindowState = FormWindowState.Maximized;
            });

            _ListForm.FormClosed += new FormClosedEventHandler(delegate(Object sender, FormClosedEventArgs e)
            {
                // Widths are stored only for system users; other users' resizing is not kept.
                if (Common.LoginUser.IsSystem) _Edit.SaveColumnWidth();
            });

            // The Close button calls Close directly, and the result is true only when the dialog
            // reports OK.
            if (_ListForm.ShowDialog() == DialogResult.OK)
            {
               _Result = true;
            }
         }
         return _Result;
      }

      private void ASearch_Click(object sender, EventArgs e)
      {
         this.RefreshData();
      }

      private void AClear_Click(object sender, EventArgs e)
      {
         this.ClearData();
      }

      private void OnKeyDown(object sender, KeyEventArgs e)
      {
         // Enter in any of the three text filters acts like clicking Search.
         if (e.KeyCode == Keys.Return)
         {
            aSearch.PerformClick();
         }
      }
   }
}
