/*
 * Dialog that exposes each setting as a property backed by one control, so a caller sets the
 * properties, shows the dialog modally and reads them back after an OK result. The constructor
 * fills every account-group combo from the AccountGroup table, fills the two printer combos from
 * the installed printers, and sets the next-number captions and listing types. Combos that hold
 * ids go through GetID and SetID, which use IDItem entries. SetGroupData must be called before
 * GetGroupData, because the group ids it stores decide which keys GetGroupData returns. The
 * Loading flag stops the payment handler from querying while the caller fills the form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace rental.General
{
    /// <summary>
    /// The settings dialog that SystemSetupForm fills, shows and reads back.
    /// </summary>
    public partial class SettingsForm : Form
    {
        /// <summary>
        /// An entry of an id combo: -1 is "none".
        /// </summary>
        private class IDItem
        {
            public long ID;
            public string Name;
            /// <summary>
            /// The combo draws each item with ToString, so the user sees Name while the code reads
            /// ID.
            /// </summary>
            public override string ToString() { return Name; }
        }

        /// <summary>
        /// Group ids in the order SetGroupData took them: position i belongs to code box i and name
        /// box i. It stays empty until SetGroupData runs, so GetGroupData returns an empty
        /// dictionary before that.
        /// </summary>
        private List<long> _GroupKeys = new List<long>();

        public SettingsForm()
        {
            InitializeComponent();
            // The AccountGroup query runs again for each of these eighteen combos, so all of them
            // list the same groups in grp_code order.
            foreach (ComboBox _Combo in new[] { aCOAMortgage, aCOAMortgageInterest, aCOALand, aCOARate, aCOAFee, aCOAInsurance, aCOAWater, aCOAElectric, aCOAProfitLoss, aCOARetainedProfitLoss
                , aCOAReportSumOthers, aCOAReportSumMaintenance, aDailyAccount, aMonthlyAccount, aYearlyAccount, aDailyAccountDeposit, aMonthlyAccountDeposit, aYearlyAccountDeposit })
            {
                // DropDownList stops free typing, so the selection is always a listed entry and
                // GetID can rely on SelectedItem.
                _Combo.DropDownStyle = ComboBoxStyle.DropDownList;
                // The blank entry comes first so the user can clear a choice and have it read back
                // as -1.
                _Combo.Items.Add(new IDItem { ID = -1, Name = "" });
                foreach (DataRow _Row in Common.DBController.Fill("select * from AccountGroup order by grp_code").Rows)
                {
                    // The shown text is code then account name, for example grp_code 1000 and
                    // grp_accname Cash show as "1000 Cash".
                    _Combo.Items.Add(new IDItem { ID = Convert.ToInt64(_Row["_auto_id"]), Name = string.Format("{0} {1}", _Row["grp_code"], _Row["grp_accname"]) });
                }
            }
            foreach (ComboBox _Combo in new[] { aGeneralPrinter, aReportPrinter })
            {
                // A blank first entry lets the user choose no printer; SetText adds any stored
                // name that is not installed.
                _Combo.Items.Add("");
                foreach (string _Printer in PrinterSettings.InstalledPrinters) _Combo.Items.Add(_Printer);
            }
            // These captions match GetNextNumberControl: type 1 is receipt, 2 is invoice and
            // anything else is deposit.
            aNextNumber1.Caption = "Receipt:";
            aNextNumber2.Caption = "Invoice:";
            aNextNumber3.Caption = "Deposit:";
            aContractNextNumber.Caption = "Contract:";
            aCustomerNextNumber.Caption = "Member:";
            aPayment.Type = ListingType.PayMethod;
            aSalesType.Type = ListingType.SalesType;
            aSource.Type = ListingType.ContractSource;
            aProductSelection.Type = ListingType.ProductType;
            aClassLocation.Type = ListingType.ClassLocation;
        }

        /// <summary>
        /// While true, aPayment_OnSelectedValueChange returns at once, so setting the payment
        /// during filling does not overwrite aPaymentPercent from the Listings table.
        /// </summary>
        public bool Loading { get; set; }

        /// <summary>
        /// Returns -1 both when nothing is selected and when the blank entry is selected.
        /// </summary>
        private static long GetID(ComboBox pCombo)
        {
            return pCombo.SelectedItem is IDItem ? ((IDItem)pCombo.SelectedItem).ID : -1;
        }

        /// <summary>
        /// An id that the combo does not list is kept as an entry of its own, so it saves back.
        /// </summary>
        private static void SetID(ComboBox pCombo, long pID)
        {
            // The first entry with that id wins. -1 selects the blank entry, and an unknown id
            // such as 57 adds and selects an entry "#57", so the getter returns 57 again.
            IDItem _Item = pCombo.Items.OfType<IDItem>().FirstOrDefault(_Entry => _Entry.ID == pID);
            if (_Item == null) pCombo.Items.Add(_Item = new IDItem { ID = pID, Name = "#" + pID });
            pCombo.SelectedItem = _Item;
        }

        /// <summary>
        /// Null is treated as an empty string. A name not yet listed, such as a printer that is no
        /// longer installed, is added so it shows and is returned unchanged.
        /// </summary>
        private static void SetText(ComboBox pCombo, string pText)
        {
            if (!pCombo.Items.Contains(pText ?? "")) pCombo.Items.Add(pText ?? "");
            pCombo.SelectedItem = pText ?? "";
        }

        #region General

        public decimal YearBefore { get { return aYearBefore.Value; } set { aYearBefore.Value = value; } }
        public decimal YearAfter { get { return aYearAfter.Value; } set { aYearAfter.Value = value; } }
        public string ImagePath { get { return aImagePath.Text; } set { aImagePath.Text = value; } }
        public decimal CustomerPhotoLimit { get { return aCustomerPhotoLimit.Value; } set { aCustomerPhotoLimit.Value = value; } }
        /// <summary>
        /// The getter joins prefix and number, so a value set through SetCode comes back as it was:
        /// "C0105" splits into "C" and "0105" and joins back into "C0105".
        /// </summary>
        public string ContractNextNumber { get { return aContractNextNumber.Prefix + aContractNextNumber.Number; } set { SetCode(aContractNextNumber, value); } }
        public string CustomerNextNumber { get { return aCustomerNextNumber.Prefix + aCustomerNextNumber.Number; } set { SetCode(aCustomerNextNumber, value); } }

        private NextNumberControl GetNextNumberControl(int pType)
        {
            // Any type other than 1 or 2, including 0 or 4, maps to the third control.
            return pType == 1 ? aNextNumber1 : pType == 2 ? aNextNumber2 : aNextNumber3;
        }

        /// <summary>
        /// Splits a code into its prefix and its last number: INV0012 shows INV and 0012.
        /// </summary>
        private static void SetCode(NextNumberControl pControl, string pCode)
        {
            // The lazy prefix gives way to the greedy digits anchored at the end, so only the
            // final run of digits becomes the number. "A12B34" gives "A12B" and "34", "ABC" gives
            // "ABC" and "", and "123" gives "" and "123". Null is matched as an empty string, so
            // both parts become empty.
            Match _Code = Regex.Match(pCode ?? "", @"^(.*?)(\d*)$");
            pControl.Prefix = _Code.Groups[1].Value;
            pControl.Number = _Code.Groups[2].Value;
        }

        public void SetNextNumber(int pType, string pCode)
        {
            // Uses the same type mapping as GetNextNumberControl, so an unknown type writes into
            // the deposit control.
            SetCode(GetNextNumberControl(pType), pCode);
        }

        public string GetNextNumber(int pType)
        {
            // The number stays text, so leading zeros such as the 00 in 0012 are kept.
            return GetNextNumberControl(pType).Prefix + GetNextNumberControl(pType).Number;
        }

        public bool GetChangeNextNumber()
        {
            // This is the same box whose CheckedChanged handler enables the next-number group.
            return aChangeNextNumber.Checked;
        }

        #endregion

        #region Printing and links

        /// <summary>
        /// The printer setters go through SetText so an unlisted name can still be selected. The
        /// getters return the text, which is "" for the blank entry.
        /// </summary>
        public string GeneralPrinter { get { return aGeneralPrinter.Text; } set { SetText(aGeneralPrinter, value); } }
        public string ReportPrinter { get { return aReportPrinter.Text; } set { SetText(aReportPrinter, value); } }
        public string ReportDesigner { get { return aReportDesigner.Text; } set { aReportDesigner.Text = value; } }
        public string ReceiptFooter { get { return aReceiptFooter.Text; } set { aReceiptFooter.Text = value; } }
        public string DebitNoteFooter { get { return aDebitNoteFooter.Text; } set { aDebitNoteFooter.Text = value; } }
        public string DebitNoteDetails { get { return aDebitNoteDetails.Text; } set { aDebitNoteDetails.Text = value; } }
        public string ContractRemark { get { return aContractRemark.Text; } set { aContractRemark.Text = value; } }
        public string InvoiceRemark { get { return aInvoiceRemark.Text; } set { aInvoiceRemark.Text = value; } }
        public string DepositRemark { get { return aDepositRemark.Text; } set { aDepositRemark.Text = value; } }
        public string ContractFooterNote { get { return aContractFooterNote.Text; } set { aContractFooterNote.Text = value; } }
        public string ContractLeftFooter { get { return aContractLeftFooter.Text; } set { aContractLeftFooter.Text = value; } }
        public string ContractRightFooter { get { return aContractRightFooter.Text; } set { aContractRightFooter.Text = value; } }
        public string ContractPayable1 { get { return aContractPayable1.Text; } set { aContractPayable1.Text = value; } }
        public string ContractPayable2 { get { return aContractPayable2.Text; } set { aContractPayable2.Text = value; } }
        public string ContractAccount1 { get { return aContractAccount1.Text; } set { aContractAccount1.Text = value; } }
        public string ContractAccount2 { get { return aContractAccount2.Text; } set { aContractAccount2.Text = value; } }
        public string ContractBank1 { get { return aContractBank1.Text; } set { aContractBank1.Text = value; } }
        public string ContractBank2 { get { return aContractBank2.Text; } set { aContractBank2.Text = value; } }
        public string PrintInvoiceCompanyInfo { get { return aPrintInvoiceCompanyInfo.Text; } set { aPrintInvoiceCompanyInfo.Text = value; } }
        public string PrintInvoiceFooter { get { return aPrintInvoiceFooter.Text; } set { aPrintInvoiceFooter.Text = value; } }
        public string SMSLink { get { return aSMSLink.Text; } set { aSMSLink.Text = value; } }
        public string SMSReceipt { get { return aSMSReceipt.Text; } set { aSMSReceipt.Text = value; } }
        public string SMSNotice { get { return aSMSNotice.Text; } set { aSMSNotice.Text = value; } }
        public string WebClientLink { get { return aWebClientLink.Text; } set { aWebClientLink.Text = value; } }
        /// <summary>
        /// aSignDefaultLink_Click overwrites these three sign link boxes with fixed defaults.
        /// </summary>
        public string SignLink { get { return aSignLink.Text; } set { aSignLink.Text = value; } }
        public string SignImageLink { get { return aSignImage.Text; } set { aSignImage.Text = value; } }
        public string SignDeleteLink { get { return aSignDelete.Text; } set { aSignDelete.Text = value; } }
        public string ReportSumFlatMortgage { get { return aReportSumFlatMortgage.Text; } set { aReportSumFlatMortgage.Text = value; } }
        public string ReportSumFlat { get { return aReportSumFlat.Text; } set { aReportSumFlat.Text = value; } }
        public string ReportSumCar { get { return aReportSumCar.Text; } set { aReportSumCar.Text = value; } }

        #endregion

        #region Company and accounts

        public string CompanyFullName { get { return aCompanyName.Text; } set { aCompanyName.Text = value; } }
        public string CompanyAddress { get { return aCompanyAddress.Text; } set { aCompanyAddress.Text = value; } }
        public string CompanyTel { get { return aCompanyTel.Text; } set { aCompanyTel.Text = value; } }
        public string CompanyFax { get { return aCompanyFax.Text; } set { aCompanyFax.Text = value; } }
        public string CompanyEmail { get { return aCompanyEmail.Text; } set { aCompanyEmail.Text = value; } }
        /// <summary>
        /// aChangeCOA_CheckedChanged enables aCOAGroup only while this box is checked.
        /// </summary>
        public bool ChangeCOA { get { return aChangeCOA.Checked; } set { aChangeCOA.Checked = value; } }
        public DateTime SystemInitDate { get { return aSystemInitDate.Value; } set { aSystemInitDate.Value = value; } }
        /// <summary>
        /// Each account property reads -1 when no group is chosen and writes through SetID, so an
        /// id missing from AccountGroup still round-trips.
        /// </summary>
        public long COAMortgage { get { return GetID(aCOAMortgage); } set { SetID(aCOAMortgage, value); } }
        public long COAMortgageInterest { get { return GetID(aCOAMortgageInterest); } set { SetID(aCOAMortgageInterest, value); } }
        public long COALand { get { return GetID(aCOALand); } set { SetID(aCOALand, value); } }
        public long COARate { get { return GetID(aCOARate); } set { SetID(aCOARate, value); } }
        public long COAFee { get { return GetID(aCOAFee); } set { SetID(aCOAFee, value); } }
        public long COAInsurance { get { return GetID(aCOAInsurance); } set { SetID(aCOAInsurance, value); } }
        public long COAWater { get { return GetID(aCOAWater); } set { SetID(aCOAWater, value); } }
        public long COAElectric { get { return GetID(aCOAElectric); } set { SetID(aCOAElectric, value); } }
        public long COAProfitLoss { get { return GetID(aCOAProfitLoss); } set { SetID(aCOAProfitLoss, value); } }
        public long COARetainedProfitLoss { get { return GetID(aCOARetainedProfitLoss); } set { SetID(aCOARetainedProfitLoss, value); } }
        public long ReportSumCOAOthers { get { return GetID(aCOAReportSumOthers); } set { SetID(aCOAReportSumOthers, value); } }
        public long ReportSumCOAMaintenance { get { return GetID(aCOAReportSumMaintenance); } set { SetID(aCOAReportSumMaintenance, value); } }
        public long DailyAccount { get { return GetID(aDailyAccount); } set { SetID(aDailyAccount, value); } }
        public long MonthlyAccount { get { return GetID(aMonthlyAccount); } set { SetID(aMonthlyAccount, value); } }
        public long YearlyAccount { get { return GetID(aYearlyAccount); } set { SetID(aYearlyAccount, value); } }
        public long DailyAccountDeposit { get { return GetID(aDailyAccountDeposit); } set { SetID(aDailyAccountDeposit, value); } }
        public long MonthlyAccountDeposit { get { return GetID(aMonthlyAccountDeposit); } set { SetID(aMonthlyAccountDeposit, value); } }
        public long YearlyAccountDeposit { get { return GetID(aYearlyAccountDeposit); } set { SetID(aYearlyAccountDeposit, value); } }
        public string GroupBalanceCode { get { return aGroupBalanceCode.Text; } set { aGroupBalanceCode.Text = value; } }
        public string GroupBalanceName { get { return aGroupBalanceName.Text; } set { aGroupBalanceName.Text = value; } }

        /// <summary>
        /// The first three account groups' codes and names, by their ids.
        /// </summary>
        public void SetGroupData(Dictionary<long, Tuple<string, string>> pGroups)
        {
            // Arrays are paired by index, so code box i and name box i always describe the same
            // group.
            TextBox[] _Codes = { aGroupCode1, aGroupCode2, aGroupCode3 };
            TextBox[] _Names = { aGroupName1, aGroupName2, aGroupName3 };
            // Only the first three keys, in the order the dictionary enumerates them, are used,
            // and any further groups are ignored. With fewer than three groups, the unused boxes
            // keep whatever text they already had.
            _GroupKeys = pGroups.Keys.Take(3).ToList();
            for (int i = 0; i < _GroupKeys.Count; i++)
            {
                // Item1 goes to the code box and Item2 to the name box.
                _Codes[i].Text = pGroups[_GroupKeys[i]].Item1;
                _Names[i].Text = pGroups[_GroupKeys[i]].Item2;
            }
        }

        /// <summary>
        /// Rebuilds the dictionary only for the keys kept by the last SetGroupData call, using the
        /// edited box texts. If two groups were set, the third pair of boxes is never read.
        /// </summary>
        public Dictionary<long, Tuple<string, string>> GetGroupData()
        {
            TextBox[] _Codes = { aGroupCode1, aGroupCode2, aGroupCode3 };
            TextBox[] _Names = { aGroupName1, aGroupName2, aGroupName3 };
            Dictionary<long, Tuple<string, string>> _Result = new Dictionary<long, Tuple<string, string>>();
            for (int i = 0; i < _GroupKeys.Count; i++) _Result[_GroupKeys[i]] = new Tuple<string, string>(_Codes[i].Text, _Names[i].Text);
            return _Result;
        }

        #endregion

        #region Colours

        public Color ColorRent { get { return aColorRent.Color; } set { aColorRent.Color = value; } }
        public Color ColorPaidRent { get { return aColorPaidRent.Color; } set { aColorPaidRent.Color = value; } }
        public Color ColorMainHeaderFore { get { return aColorMainHeaderFore.Color; } set { aColorMainHeaderFore.Color = value; } }
        public Color ColorMainHeaderBack { get { return aColorMainHeaderBack.Color; } set { aColorMainHeaderBack.Color = value; } }
        public Color ReserveForeColor { get { return aReserveForeColor.Color; } set { aReserveForeColor.Color = value; } }
        public Color ReserveBackColor { get { return aReserveBackColor.Color; } set { aReserveBackColor.Color = value; } }
        public Color LockForeColor { get { return aLockerForeColor.Color; } set { aLockerForeColor.Color = value; } }
        public Color LockBackColor { get { return aLockerBackColor.Color; } set { aLockerBackColor.Color = value; } }
        public Color LockerDisableForeColor { get { return aLockerDisableForeColor.Color; } set { aLockerDisableForeColor.Color = value; } }
        public Color LockerDisableBackColor { get { return aLockerDisableBackColor.Color; } set { aLockerDisableBackColor.Color = value; } }
        public Color LockerWarnForeColor { get { return aLockerWarnForeColor.Color; } set { aLockerWarnForeColor.Color = value; } }
        public Color LockerWarnBackColor { get { return aLockerWarnBackColor.Color; } set { aLockerWarnBackColor.Color = value; } }
        public Color BookForeColor { get { return aBookForeColor.Color; } set { aBookForeColor.Color = value; } }
        public Color BookBackColor { get { return aBookBackColor.Color; } set { aBookBackColor.Color = value; } }
        public Color BookPreserveForeColor { get { return aBookPreserveForeColor.Color; } set { aBookPreserveForeColor.Color = value; } }
        public Color BookPreserveBackColor { get { return aBookPreserveBackColor.Color; } set { aBookPreserveBackColor.Color = value; } }
        /// <summary>
        /// These return the edit controls themselves rather than colour values, so the caller reads
        /// and writes their fore and back colours directly.
        /// </summary>
        public ColorForeBackEdit Color1 { get { return aColor1; } }
        public ColorForeBackEdit Color2 { get { return aColor2; } }
        public ColorForeBackEdit LockedColor { get { return aLockColor; } }
        public ColorForeBackEdit OccColor { get { return aOccColor; } }
        public ColorForeBackEdit BookColor { get { return aBookColor; } }

        #endregion

        #region Check In

        public string CheckOutTel { get { return aCheckOutTel.Text; } set { aCheckOutTel.Text = value; } }
        public decimal CheckInScreen { get { return aCheckInScreen.Value; } set { aCheckInScreen.Value = value; } }
        public decimal CheckInMessageSpeed { get { return aMessageSpeed.Value; } set { aMessageSpeed.Value = value; } }
        public int CheckInTimeOut { get { return Convert.ToInt32(aCheckInTimeOut.Value); } set { aCheckInTimeOut.Value = value; } }
        public string CheckInLogin { get { return aCheckInLogin.Text; } set { aCheckInLogin.Text = value; } }
        public string CheckInPassword { get { return aCheckInPassword.Text; } set { aCheckInPassword.Text = value; } }
        public TimeSpan CheckInCheckOutTime { get { return aCheckOutTime.TimeSpan; } set { aCheckOutTime.TimeSpan = value; } }
        public decimal AbsentCheckDays { get { return aAbsentDays.Value; } set { aAbsentDays.Value = value; } }

        #endregion

        #region Pages and buttons

        /// <summary>
        /// Hiding OK also disables its keyboard shortcut in SettingsForm_KeyDown, which checks
        /// aOk.Visible. Close returns Cancel, so the caller does not read the settings back.
        /// </summary>
        public void ShowCloseButtonOnly()
        {
            aOk.Visible = false;
            aCancel.Visible = false;
            aClose.Visible = true;
        }

        public void ShowListingOnly()
        {
            // The pages are copied into a list first because removing items from the collection
            // while enumerating it would throw.
            foreach (TabPage _Page in aMainTab.TabPages.Cast<TabPage>().ToList())
            {
                if (_Page != aListingsTabPage) aMainTab.TabPages.Remove(_Page);
            }
        }

        public void HideListingTabPage()
        {
            aMainTab.TabPages.Remove(aListingsTabPage);
        }

        private void aOk_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modally shown form closes it, and the caller sees this
            // result.
            DialogResult = DialogResult.OK;
        }

        private void aCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void aClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void SettingsForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape always cancels. The OK shortcut only acts while OK is visible, so a
            // close-only dialog cannot be accepted from the keyboard.
            if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
            }
            else if (e.KeyCode == aOk.ShortcutKey && aOk.Visible)
            {
                aOk.PerformClick();
            }
        }

        private void aChangeCOA_CheckedChanged(object sender, EventArgs e)
        {
            aCOAGroup.Enabled = aChangeCOA.Checked;
        }

        private void aChangeNextNumber_CheckedChanged(object sender, EventArgs e)
        {
            aChangeNextNumberGroup.Enabled = aChangeNextNumber.Checked;
        }

        private void OnCheckCOA(object sender, EventArgs e)
        {
        }

        private void aContractReportTabPage_Click(object sender, EventArgs e)
        {
        }

        private void aPayment_OnSelectedValueChange(object sender, EventArgs e)
        {
            // Skips the lookup while the form is being filled and when no payment is selected.
            if (Loading || aPayment.SelectedValue == null) return;
            // The selected id is placed into the query as text. For example, a listing row whose
            // lst_amount is 3.5 sets the percent to 3.5, and if no row matches, the percent is
            // left as it was.
            DataTable _Listing = Common.DBController.Fill(string.Format("select lst_amount from Listings where _auto_id = {0}", aPayment.SelectedValue));
            if (_Listing.Rows.Count > 0) aPaymentPercent.Value = Convert.ToDecimal(_Listing.Rows[0]["lst_amount"]);
        }

        private void aBrowseReportDesigner_Click(object sender, EventArgs e)
        {
            // The dialog opens at the current path, and cancelling leaves the text unchanged.
            using (OpenFileDialog _Dialog = new OpenFileDialog { FileName = aReportDesigner.Text })
            {
                if (_Dialog.ShowDialog(this) == DialogResult.OK) aReportDesigner.Text = _Dialog.FileName;
            }
        }

        private void aImageBrowse_Click(object sender, EventArgs e)
        {
            // The dialog starts at the current folder, and cancelling leaves the path unchanged.
            using (FolderBrowserDialog _Dialog = new FolderBrowserDialog { SelectedPath = aImagePath.Text })
            {
                if (_Dialog.ShowDialog(this) == DialogResult.OK) aImagePath.Text = _Dialog.SelectedPath;
            }
        }

        private void aSignDefaultLink_Click(object sender, EventArgs e)
        {
            // These replace whatever the user typed; the {0} to {4} markers are stored as literal
            // text.
            aSignLink.Text = "http://sms-gateway.example:800/?page=insertSMS&id={0}&password={1}&mobile={2}&title={3}&body={4}&showResult=true";
            aSignImage.Text = "http://www.signature-host.example/SignApp/Sms/signature/{0}.jpg";
            aSignDelete.Text = "http://www.signature-host.example/SignApp/Sms/signature/del.php?no={0}";
        }

        protected override void Dispose(bool disposing)
        {
            // components holds designer-created parts and is disposed only on an explicit Dispose,
            // not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
