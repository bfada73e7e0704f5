/*
 * Builds a menu form whose buttons open the settings dialog, the user listing, a database backup,
 * an about box, and close the form. The settings button runs OnSetup, which reads values from
 * Common's setting store, the registry helpers, the AccountGroup table and the code counters into
 * a SettingsForm. It then shows that form modally and writes the values back only when the dialog
 * returns OK. Registry values and the year settings are saved for any user who confirms, the
 * next-number counters only when the dialog reports a change, and the group rows and remaining
 * keyed settings only when Common.IsAdmin returns true.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using memdb;
using rental.Account;
using SeasonWorkshopCore.Database;
using rental.Master;
using rental.Report;
using SeasonWorkshopCore.General;
using Message = SeasonWorkshopCore.General.Message;
using CommandType = SeasonWorkshopCore.Database.CommandType;

namespace rental.Menu
{
    public partial class SystemSetupForm : memdb.controls.menuform
    {
        /// <summary>
        /// Carries the page choice from the clicked button to OnSetup, which reads it back from
        /// ButtonClickArgs.Args.
        /// </summary>
        private class OnSetupArgs : EventArgs
        {
            /// <summary>
            /// Both fields start true, but every instance is built through the constructor below,
            /// which overwrites them.
            /// </summary>
            public bool ListingPage = true;
            public bool OtherPage = true;
            public OnSetupArgs(bool pListingPage, bool pOtherPage)
            {
                ListingPage = pListingPage;
                OtherPage = pOtherPage;
            }
        }

        /// <summary>
        /// Adds the buttons in display order and refreshes the button area once at the end. The
        /// last AddButton argument is true for Backup, About Us and Close, and comes from
        /// Common.CheckUserKey for Settings and User, so those two depend on the result of that
        /// check.
        /// </summary>
        public SystemSetupForm()
        {
            InitializeComponent();
            // Passes OnSetupArgs(false, true), so OnSetup removes the listing tab instead of
            // switching to the listing-only, close-only mode; F6 is bound to this button.
            this.AddButton("Settings", "setup", Keys.F6, 1, OnSetup, new OnSetupArgs(false, true), Common.CheckUserKey("setup-other"));
            this.AddButton("User", "key", Keys.None, 1, (object sender, memdb.controls.ButtonClickArgs e) =>
            {
                // Forwards the sender and click args unchanged to UserEdit.OnShowListing.
                UserEdit.OnShowListing(sender, e);
            }, null, Common.CheckUserKey("setup-user"));
            this.AddButton("Backup", "key", Keys.None, 1, (object sender, memdb.controls.ButtonClickArgs e) =>
            {
                // The backup runs only when the warning prompt returns OK; any other answer does
                // nothing.
                if (Common.ShowMessage("Are you sure to backup database? Please don't use system during backup.", Message.MessageType.Warning) == DialogResult.OK)
                {
                    // BackupDirect returns a bool that selects between the success and the error
                    // message.
                    bool result = SeasonWorkshop.backup.BackupDirect();
                    if (result)
                        Common.ShowMessage("Backup sccuessful.", Message.MessageType.None);
                    else
                        Common.ShowMessage("Backup fail!", Message.MessageType.Error);
                }
            }, null, true);
            this.AddButtonSpace(3);
            this.AddButton("About Us", "light", Keys.None, 1, delegate(object sender, memdb.controls.ButtonClickArgs e)
            {
                // The using block disposes the about dialog after ShowDialog returns; its result
                // does not change anything here.
                using (rental.General.AboutForm fa = new General.AboutForm())
                {
                    if (fa.ShowDialog() == DialogResult.OK)
                    {
                    }
                }
            }, null, true);
            this.AddButton("Close", "cancel", Keys.F12, 2, (object sender, memdb.controls.ButtonClickArgs e) =>
            {
                // Closes this menu form; bound to F12.
                Close();
            }, null, true);
            this.RefreshButton();
        }

        /// <summary>
        /// Fills a SettingsForm from stored values, shows it modally and, on OK, writes the edited
        /// values back. Loading and saving use the same keys, so a key renamed in one half must be
        /// renamed in the other, or a saved value will not be shown the next time.
        /// </summary>
        private void OnSetup(object sender, EventArgs e)
        {
            // The click args carry the OnSetupArgs instance that the constructor gave to AddButton
            // for this button.
            OnSetupArgs args = ((memdb.controls.ButtonClickArgs)e).Args as OnSetupArgs;
            using (rental.General.SettingsForm sf = new rental.General.SettingsForm())
            {
                // Loading stays true while every property below is assigned, and is cleared only
                // at the end of filling, just before ShowDialog.
                sf.Loading = true;
                sf.Icon = Icon;
                decimal pySetting = 5M, pfySetting = 3M;
                string pySettingStr = Common.GetSetting("passyears", "5"), pfySettingStr = Common.GetSetting("forecastyears", "3");
                decimal.TryParse(pySettingStr, out pySetting);
                decimal.TryParse(pfySettingStr, out pfySetting);
                // ImagePath comes from the registry helper rather than the setting store, and it
                // is saved back the same way for every user who presses OK.
                sf.ImagePath = Common.GetRegisterValue("Path", "flat-image", "");
                // If any step in this block throws, the message is shown and the remaining steps
                // of the block are skipped. Filling then continues after the block, and the dialog
                // still opens.
                try
                {
                    sf.YearBefore = pySetting;
                    sf.YearAfter = pfySetting;
                    // Invoice codes 1 to 3 are loaded by index; on OK they are written back under
                    // the same indexes, but only if GetChangeNextNumber reports a change.
                    sf.SetNextNumber(1, Common.GetInvoiceCode(1));
                    sf.SetNextNumber(2, Common.GetInvoiceCode(2));
                    sf.SetNextNumber(3, Common.GetInvoiceCode(3));
                    sf.GeneralPrinter = Common.GetRegisterValue("Printer", "generalprinter", "");
                    sf.ReportPrinter = Common.GetRegisterValue("Printer", "reportprinter", "");
                    sf.ReportDesigner = Common.GetRegisterValue("Design", "report", "");
                }
                catch (Exception ex)
                {
                    // Shows the exception message after a fixed prefix and lets OnSetup carry on.
                    Common.ShowMessage("發生錯誤\r\n" + ex.Message, Message.MessageType.Error);
                }
                // With ListingPage true, the dialog is reduced to its listing with only a close
                // button and a new title; otherwise the listing tab is removed. The constructor's
                // Settings button passes false.
                if (args.ListingPage)
                {
                    sf.ShowCloseButtonOnly();
                    sf.ShowListingOnly();
                    sf.Text = "選擇設定";
                }
                else
                {
                    sf.HideListingTabPage();
                }
                // Group
                DataTable grp = Common.DBController.Fill(
                    @"select * from AccountGroup order by _auto_id");
                // Group data is handed to the dialog only when the table has at least three rows;
                // with fewer rows, SetGroupData is never called. Rows are read in _auto_id order.
                if (grp.Rows.Count >= 3)
                {
                    Dictionary<long, Tuple<string, string>> dic = new Dictionary<long, Tuple<string, string>>();
                    foreach (DataRow r in grp.Rows)
                    {
                        // The dictionary is keyed by _auto_id so that the save step can update
                        // each row by that id; the tuple holds the code first, then the account
                        // name.
                        dic[ Convert.ToInt64(r["_auto_id"])] = 
                            new Tuple<string,string>(r["grp_code"].ToString(), r["grp_accname"].ToString());
                    }
                    sf.SetGroupData(dic);
                }
				sf.GroupBalanceCode = Common.GetSetting("group_balance_code", "");
				sf.GroupBalanceName = Common.GetSetting("group_balance_name", "");
				// Chart-of-account ids default to -1 when the key is missing. They are written
				// back only if the dialog's ChangeCOA flag is set.
				sf.COAMortgage = Common.GetSetting<long>("coa_mortgage", -1);
				sf.COAMortgageInterest = Common.GetSetting<long>("coa_mortgage_int", -1);
				sf.COALand = Common.GetSetting<long>("coa_land", -1);
				sf.COARate = Common.GetSetting<long>("coa_rate", -1);
				sf.COAFee = Common.GetSetting<long>("coa_fee", -1);
				sf.COAInsurance = Common.GetSetting<long>("coa_insurance", -1);
				sf.COAWater = Common.GetSetting<long>("coa_water", -1);
				sf.COAElectric = Common.GetSetting<long>("coa_electric", -1);
                sf.COAProfitLoss = Common.GetSetting<long>("coa_pl", -1);
                sf.COARetainedProfitLoss = Common.GetSetting<long>("coa_rpl", -1);
				// Only the date part of the start date is shown. It is saved together with the COA
				// ids, under the same ChangeCOA check.
				sf.SystemInitDate = Common.GetSystemStartDate().Date;
                sf.CompanyFullName = Common.GetSetting("comp_name", "DEMO Company");
                sf.CompanyAddress = Common.GetSetting("comp_address", "");
                sf.CompanyTel = Common.GetSetting("comp_tel", "");
                sf.CompanyFax = Common.GetSetting("comp_fax", "");
                sf.CompanyEmail = Common.GetSetting("comp_email", "");
                sf.ReceiptFooter = Common.GetSetting("comp_rec_footer", "");
                sf.DebitNoteFooter = Common.GetSetting("comp_dn_footer", "");
                sf.DebitNoteDetails = Common.GetSetting("comp_dn_details", "");
                sf.ReportSumFlatMortgage = Common.GetSetting("report_sumflat_mor", "");
                sf.ReportSumFlat = Common.GetSetting("report_sumflat", "");
                sf.ReportSumCar = Common.GetSetting("report_sumcar", "");
                sf.ReportSumCOAOthers = Common.GetSetting<long>("report_sumother", -1);
                sf.ReportSumCOAMaintenance = Common.GetSetting<long>("report_summain", -1);
                // These colors are stored as ARGB integers and rebuilt with Color.FromArgb. On
                // save, ToArgb().ToString() writes the same integer form; for example, opaque
                // black is stored as -16777216.
                int ct = Common.GetSetting<int>("color_rent", Color.Transparent.ToArgb());
                int cpt = Common.GetSetting<int>("color_paidrent", Color.Transparent.ToArgb());
                int cm1c = Common.GetSetting<int>("color_mainheaderfore", Color.Transparent.ToArgb());
                int cm1b = Common.GetSetting<int>("color_mainheaderback", Color.Transparent.ToArgb());
                int cr1c = Common.GetSetting<int>("color_reservefore", Color.White.ToArgb());
                int cr1b = Common.GetSetting<int>("color_reserveback", Color.Black.ToArgb());
                sf.ColorRent = Color.FromArgb(ct);
                sf.ColorPaidRent = Color.FromArgb(cpt);
                sf.ColorMainHeaderFore = Color.FromArgb(cm1c);
                sf.ColorMainHeaderBack = Color.FromArgb(cm1b);
                sf.ReserveForeColor = Color.FromArgb(cr1c);
                sf.ReserveBackColor = Color.FromArgb(cr1b);
                // These six account ids are read as strings and parsed with long.TryParse, while
                // the COA ids above use the typed GetSetting<long>; both kinds are saved back with
                // ToString().
                long da = -1, ma = -1, ya = -1, dad = -1, made = -1, yade = -1;
                long.TryParse(Common.GetSetting("dialyaccount", "-1"), out da);
                long.TryParse(Common.GetSetting("monthaccount", "-1"), out ma);
                long.TryParse(Common.GetSetting("yearaccount", "-1"), out ya);
                long.TryParse(Common.GetSetting("dialyaccountdeposit", "-1"), out dad);
                long.TryParse(Common.GetSetting("monthaccountdeposit", "-1"), out made);
                long.TryParse(Common.GetSetting("yearaccountdeposit", "-1"), out yade);
                sf.DailyAccount = da;
                sf.MonthlyAccount = ma;
                sf.YearlyAccount = ya;
                sf.DailyAccountDeposit = dad;
                sf.MonthlyAccountDeposit = made;
                sf.YearlyAccountDeposit = yade;
                sf.ContractRemark = Common.GetSetting("contract_remark", "");
                sf.ContractPayable1 = Common.GetSetting("contract_payable1", "");
                sf.ContractAccount1 = Common.GetSetting("contract_account1", "");
                sf.ContractBank1 = Common.GetSetting("contract_bank1", "");
                sf.ContractPayable2 = Common.GetSetting("contract_payable2", "");
                sf.ContractAccount2 = Common.GetSetting("contract_account2", "");
                sf.ContractBank2 = Common.GetSetting("contract_bank2", "");
                sf.ContractLeftFooter = Common.GetSetting("contract_leftfooter", "");
                sf.ContractRightFooter = Common.GetSetting("contract_rightfooter", "");
                sf.ContractFooterNote = Common.GetSetting("contract_footernote", "");
                sf.InvoiceRemark = Common.GetSetting("invoice_remark", "");
                sf.DepositRemark = Common.GetSetting("deposit_remark", "");
                sf.SMSLink = Common.GetSetting("sms_link", "");
                sf.WebClientLink = Common.GetSetting("webcustomer_link", "");
                // The contract and customer next numbers are shown as text. On save, each is
                // written back only when the next-number change flag is set and the text parses as
                // an int.
                sf.ContractNextNumber = Common.GetContractCode();
                sf.CustomerNextNumber = Common.GetCustomerCode();
                // Placeholders in braces stay literal text here; this method only loads and saves
                // the template.
                sf.SMSReceipt = Common.GetSetting("sms_invoice_receipt", "[{company}]，親愛的{custname}，在。[{paiddate}]已收到您的款項︰{paidamount}，發票編號︰{invcode}。謝謝您的支持，{company}上。");
                sf.SMSNotice  = Common.GetSetting("sms_invoice_notice", "");

                // These colors go through Common.TransformColor, with the second argument as the
                // fallback passed to it; on save they are written as ARGB integer text.
                sf.LockForeColor = Common.TransformColor(Common.GetSetting("lock_forecolor", ""), Color.Black);
                sf.LockBackColor = Common.TransformColor(Common.GetSetting("lock_backcolor", ""), Color.FromArgb(128, 255, 128));
                sf.LockerDisableForeColor = Common.TransformColor(Common.GetSetting("lock_disablefore", ""), Color.Black);
                sf.LockerDisableBackColor = Common.TransformColor(Common.GetSetting("lock_disableback", ""), Color.FromArgb(255, 192, 192));
                sf.LockerWarnForeColor = Common.TransformColor(Common.GetSetting("lock_warnfore", ""), Color.Black);
                sf.LockerWarnBackColor = Common.TransformColor(Common.GetSetting("lock_warnback", ""), Color.FromArgb(255, 192, 192));
                sf.BookForeColor = Common.TransformColor(Common.GetSetting("book_forecolor", ""), Color.White);
                sf.BookBackColor = Common.TransformColor(Common.GetSetting("book_backcolor", ""), Color.Blue);
                sf.BookPreserveForeColor = Common.TransformColor(Common.GetSetting("book_preservefore", ""), Color.White);
                sf.BookPreserveBackColor = Common.TransformColor(Common.GetSetting("book_preserveback", ""), Color.Green);
                // Loaded as a decimal with a default of 1; the save step clamps it before storing.
                sf.CustomerPhotoLimit = Common.GetSetting<decimal>("img_cust_size_limit", 1);
                sf.CheckOutTel = Common.GetSetting("checkout-tel", "");
                sf.PrintInvoiceCompanyInfo = Common.GetSetting("print_inv_comp", "");
                sf.PrintInvoiceFooter = Common.GetSetting("print_inv_footer", "");
                // The link templates hold numbered {n} placeholders; this method stores them as
                // text and never formats them.
                sf.SignLink = Common.GetSetting("sign_link", "http://sms-gateway.example:800/?page=insertSMS&id={0}&password={1}&mobile={2}&title={3}&body={4}&showResult=true");
                sf.SignImageLink = Common.GetSetting("sign_imglink", "http://www.signature-host.example/SignApp/Sms/signature/{0}.jpg");
                sf.SignDeleteLink = Common.GetSetting("sign_dellink", "http://www.signature-host.example/SignApp/Sms/signature/del.php?no={0}");
                sf.CheckInScreen = Common.GetSetting<decimal>("checkin_screen", 0);
                sf.CheckInMessageSpeed = Common.GetSetting<decimal>("checkin_speed", 2);
                sf.CheckInTimeOut = Common.GetSetting<int>("checkin_timeout", 15);
                sf.CheckInLogin = Common.GetSetting("checkin_login", "9999");
                sf.CheckInPassword = Common.GetSetting("checkin_password", "9999");
                // TryParse sets the out value to TimeSpan.Zero when parsing fails, so 21:00 has to
                // be assigned again in that case. On save, TimeSpan.ToString() writes, for
                // example, 21:00:00, which this TryParse reads back.
                TimeSpan InOutHour = new TimeSpan(21, 00, 00);
                if (!TimeSpan.TryParse(Common.GetSetting("checkin_checkout", "21:00"), out InOutHour))
                {
                    InOutHour = new TimeSpan(21, 00, 00);
                }
                sf.CheckInCheckOutTime = InOutHour; 
                // Each pair holds a fore color and a back color; on save, ColorFore and ColorBack
                // are written to the matching fore and back keys.
                sf.Color1.SetColor(Common.TransformColor(Common.GetSetting("checkin_fore1", ""), Color.Black)
                    , Common.TransformColor(Common.GetSetting("checkin_back1", ""), Color.FromArgb(128, 255, 128)));
                sf.Color2.SetColor(Common.TransformColor(Common.GetSetting("checkin_fore2", ""), Color.Black)
                    , Common.TransformColor(Common.GetSetting("checkin_back2", ""), Color.FromArgb(128, 255, 128)));
                sf.LockedColor.SetColor(Common.TransformColor(Common.GetSetting("status_lock_fore", ""), Color.White)
                    , Common.TransformColor(Common.GetSetting("status_lock_back", ""), Color.FromArgb(176, 11, 30)));
                sf.OccColor.SetColor(Common.TransformColor(Common.GetSetting("status_occ_fore", ""), Color.White)
                    , Common.TransformColor(Common.GetSetting("status_occ_back", ""), Color.FromArgb(67, 115, 173)));
                sf.BookColor.SetColor(Common.TransformColor(Common.GetSetting("status_book_fore", ""), Color.White)
                    , Common.TransformColor(Common.GetSetting("status_book_back", ""), Color.FromArgb(47, 75, 38)));

                sf.AbsentCheckDays = Common.GetSetting<decimal>("absent_days", 7);
                // Cleared only after every property has been set.
                sf.Loading = false;

                // Nothing is written unless the dialog returns OK; cancelling discards all edits.
                if (sf.ShowDialog() == DialogResult.OK)
                {
                    // The f0 format drops the fractional part from the text, so a YearBefore of 5
                    // is stored as 5.
                    Common.SetSetting("passyears", sf.YearBefore.ToString("f0"));
                    Common.SetSetting("forecastyears", sf.YearAfter.ToString("f0"));
                    // All three invoice codes and both counters are written in this branch, only
                    // when the dialog reports a next-number change.
                    if (sf.GetChangeNextNumber())
                    {
                        Common.SetInvoiceCode(1, sf.GetNextNumber(1));
                        Common.SetInvoiceCode(2, sf.GetNextNumber(2));
                        Common.SetInvoiceCode(3, sf.GetNextNumber(3));
                        int next = 0;
                        // Text that is not a valid int leaves that counter unchanged; the variable
                        // next is reused for both parses.
                        if (int.TryParse(sf.ContractNextNumber, out next))
                            Common.SetContractCode(next);
                        if (int.TryParse(sf.CustomerNextNumber, out next))
                            Common.SetCustomerCode(next);
                    }
                    // The registry-backed values are saved for every user who pressed OK, ahead of
                    // the admin check.
                    Common.SetRegisterValue("Printer", "generalprinter", sf.GeneralPrinter);
                    Common.SetRegisterValue("Printer", "reportprinter", sf.ReportPrinter);
                    Common.SetRegisterValue("Design", "report", sf.ReportDesigner);
                    Common.SetRegisterValue("Path", "flat-image", sf.ImagePath);
                    // Everything below, including group rows, company details, colors and check-in
                    // settings, is saved only for admin users; for other users, edits to these
                    // fields are dropped.
                    if (Common.IsAdmin())
                    {
                        Dictionary<long, Tuple<string, string>> dic = sf.GetGroupData();
                        // Requires at least three entries, matching the check made at load time,
                        // before any row is updated.
                        if (dic.Count >= 3)
                        {
                            foreach (long gkey in dic.Keys)
                            {
                                // Runs one parameterized update per group id. The ids are the
                                // dictionary keys, so only rows matching those ids are touched and
                                // no row is inserted.
                                string sql2 = "update AccountGroup set grp_code = @1, grp_accname = @2 where _auto_id = @3";
                                CommandInfo cmd2 = new CommandInfo(sql2, CommandType.Sql, false);
                                cmd2.AddParameter("@1", System.Data.DbType.String, dic[gkey].Item1);
                                cmd2.AddParameter("@2", System.Data.DbType.String, dic[gkey].Item2);
                                cmd2.AddParameter("@3", System.Data.DbType.Int64, gkey);
                                Common.DBController.Execute(cmd2);
                            }
                        }
						Common.SetSetting("group_balance_code", sf.GroupBalanceCode);
						Common.SetSetting("group_balance_name", sf.GroupBalanceName);
						// Chart of Account
						if (sf.ChangeCOA)
						{
							// Runs only when ChangeCOA is set, so unchanged chart-of-account ids
							// and the start date are not rewritten.
							Common.SetSetting("coa_mortgage", sf.COAMortgage.ToString());
							Common.SetSetting("coa_mortgage_int", sf.COAMortgageInterest.ToString());
							Common.SetSetting("coa_land", sf.COALand.ToString());
							Common.SetSetting("coa_rate", sf.COARate.ToString());
							Common.SetSetting("coa_fee", sf.COAFee.ToString());
							Common.SetSetting("coa_insurance", sf.COAInsurance.ToString());
							Common.SetSetting("coa_water", sf.COAWater.ToString());
							Common.SetSetting("coa_electric", sf.COAElectric.ToString());
						    Common.SetSetting("coa_pl", sf.COAProfitLoss.ToString());
						    Common.SetSetting("coa_rpl", sf.COARetainedProfitLoss.ToString());
							// The start date is saved in the same ChangeCOA branch as the ids.
							Common.SetSystemStartDate(sf.SystemInitDate);
						}
						Common.SetSetting("comp_name", sf.CompanyFullName);
						Common.SetSetting("comp_address", sf.CompanyAddress);
						Common.SetSetting("comp_tel", sf.CompanyTel);
						Common.SetSetting("comp_fax", sf.CompanyFax);
                        Common.SetSetting("comp_email", sf.CompanyEmail);
                        Common.SetSetting("comp_rec_footer", sf.ReceiptFooter);
                        Common.SetSetting("comp_dn_footer", sf.DebitNoteFooter);
                        Common.SetSetting("comp_dn_details", sf.DebitNoteDetails);
                        Common.SetSetting("report_sumflat_mor", sf.ReportSumFlatMortgage);
                        Common.SetSetting("report_sumflat", sf.ReportSumFlat);
                        Common.SetSetting("report_sumcar", sf.ReportSumCar);
                        Common.SetSetting("report_sumother", sf.ReportSumCOAOthers.ToString());
                        Common.SetSetting("report_summain", sf.ReportSumCOAMaintenance.ToString());
                        Common.SetSetting("color_rent", sf.ColorRent.ToArgb().ToString());
                        Common.SetSetting("color_paidrent", sf.ColorPaidRent.ToArgb().ToString());
                        Common.SetSetting("color_mainheaderfore", sf.ColorMainHeaderFore.ToArgb().ToString());
                        Common.SetSetting("color_mainheaderback", sf.ColorMainHeaderBack.ToArgb().ToString());
                        Common.SetSetting("color_reservefore", sf.ReserveForeColor.ToArgb().ToString());
                        Common.SetSetting("color_reserveback", sf.ReserveBackColor.ToArgb().ToString());
                        Common.SetSetting("dialyaccount", sf.DailyAccount.ToString());
                        Common.SetSetting("monthaccount", sf.MonthlyAccount.ToString());
                        Common.SetSetting("yearaccount", sf.YearlyAccount.ToString());
                        Common.SetSetting("dialyaccountdeposit", sf.DailyAccountDeposit.ToString());
                        Common.SetSetting("monthaccountdeposit", sf.MonthlyAccountDeposit.ToString());
                        Common.SetSetting("yearaccountdeposit", sf.YearlyAccountDeposit.ToString());
                        Common.SetSetting("contract_remark", sf.ContractRemark);
                        Common.SetSetting("contract_payable1", sf.ContractPayable1);
                        Common.SetSetting("contract_account1", sf.ContractAccount1);
                        Common.SetSetting("contract_bank1", sf.ContractBank1);
                        Common.SetSetting("contract_payable2", sf.ContractPayable2);
                        Common.SetSetting("contract_account2", sf.ContractAccount2);
                        Common.SetSetting("contract_bank2", sf.ContractBank2);
                        Common.SetSetting("contract_leftfooter", sf.ContractLeftFooter);
                        Common.SetSetting("contract_rightfooter", sf.ContractRightFooter);
                        Common.SetSetting("contract_footernote", sf.ContractFooterNote);
                        Common.SetSetting("invoice_remark", sf.InvoiceRemark);
                        Common.SetSetting("deposit_remark", sf.DepositRemark);
                        Common.SetSetting("sms_link", sf.SMSLink);
                        Common.SetSetting("webcustomer_link", sf.WebClientLink);
                        Common.SetSetting("sms_invoice_receipt", sf.SMSReceipt);
                        Common.SetSetting("sms_invoice_notice", sf.SMSNotice);
                        Common.SetSetting("lock_forecolor", sf.LockForeColor.ToArgb().ToString());
                        Common.SetSetting("lock_backcolor", sf.LockBackColor.ToArgb().ToString());
                        Common.SetSetting("lock_disablefore", sf.LockerDisableForeColor.ToArgb().ToString());
                        Common.SetSetting("lock_disableback", sf.LockerDisableBackColor.ToArgb().ToString());
                        Common.SetSetting("lock_warnfore", sf.LockerWarnForeColor.ToArgb().ToString());
                        Common.SetSetting("lock_warnback", sf.LockerWarnBackColor.ToArgb().ToString());
                        Common.SetSetting("book_forecolor", sf.BookForeColor.ToArgb().ToString());
                        Common.SetSetting("book_backcolor", sf.BookBackColor.ToArgb().ToString());
                        Common.SetSetting("book_preservefore", sf.BookPreserveForeColor.ToArgb().ToString());
                        Common.SetSetting("book_preserveback", sf.BookPreserveBackColor.ToArgb().ToString());
                        // Clamps the photo size limit to the range 1 to 5 and then rounds it to a
                        // whole number. Zero or a negative value becomes 1, 7 becomes 5, 2.4
                        // becomes 2, and 2.5 also becomes 2, because Math.Round rounds midpoints
                        // to even by default.
                        decimal imgsl = sf.CustomerPhotoLimit;
                        if (imgsl <= 0) imgsl = 1;
                        if (imgsl > 5) imgsl = 5;
                        Common.SetSetting("img_cust_size_limit", Math.Round(imgsl, 0).ToString());
                        Common.SetSetting("checkout-tel", sf.CheckOutTel);
                        Common.SetSetting("print_inv_comp", sf.PrintInvoiceCompanyInfo);
                        Common.SetSetting("print_inv_footer", sf.PrintInvoiceFooter);
                        Common.SetSetting("sign_link", sf.SignLink);
                        Common.SetSetting("sign_imglink", sf.SignImageLink);
                        Common.SetSetting("sign_dellink", sf.SignDeleteLink);
                        Common.SetSetting("checkin_screen", sf.CheckInScreen.ToString());
                        Common.SetSetting("checkin_speed", sf.CheckInMessageSpeed.ToString());
                        Common.SetSetting("checkin_timeout", sf.CheckInTimeOut.ToString());
                        // TimeSpan.ToString() gives the hh:mm:ss form, which the TimeSpan.TryParse
                        // at load accepts.
                        Common.SetSetting("checkin_checkout", sf.CheckInCheckOutTime.ToString());
                        Common.SetSetting("checkin_login", sf.CheckInLogin);
                        Common.SetSetting("checkin_password", sf.CheckInPassword);
                        // Each color pair is split into separate fore and back keys, the same keys
                        // that TransformColor reads at load.
                        Common.SetSetting("checkin_fore1", sf.Color1.ColorFore.ToArgb().ToString());
                        Common.SetSetting("checkin_back1", sf.Color1.ColorBack.ToArgb().ToString());
                        Common.SetSetting("checkin_fore2", sf.Color2.ColorFore.ToArgb().ToString());
                        Common.SetSetting("checkin_back2", sf.Color2.ColorBack.ToArgb().ToString());
                        Common.SetSetting("status_lock_fore", sf.LockedColor.ColorFore.ToArgb().ToString());
                        Common.SetSetting("status_lock_back", sf.LockedColor.ColorBack.ToArgb().ToString());
                        Common.SetSetting("status_occ_fore", sf.OccColor.ColorFore.ToArgb().ToString());
                        Common.SetSetting("status_occ_back", sf.OccColor.ColorBack.ToArgb().ToString());
                        Common.SetSetting("status_book_fore", sf.BookColor.ColorFore.ToArgb().ToString());
                        Common.SetSetting("status_book_back", sf.BookColor.ColorBack.ToArgb().ToString());
                        // Saved with decimal ToString() and read back at load through
                        // GetSetting<decimal>, with 7 as the default.
                        Common.SetSetting("absent_days", sf.AbsentCheckDays.ToString());
					}
                }
            }
        }
    }
}
