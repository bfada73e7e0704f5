/*
 * Edits the Customer table as a listing grid with ten columns. New rows get consecutive codes that
 * start from the stored customer code. Each row must have a login that no other row or saved
 * record uses. After saving, the stored code is raised past the codes handed out.
 */
using System;
using System.Data;

namespace rental.Master
{
    /// <summary>
    /// Members: code, login and password for the kiosk, names, tel and the rooms they may take.
    /// </summary>
    public class CustomerSimpleEdit : General.ListingEdit
    {
        private int _NextCode = 1;

        public CustomerSimpleEdit()
        {
            TableName = "Customer";
            Query = "select * from Customer order by cus_code";
            Fields = new[] { "cus_code", "cus_login", "cus_password", "cus_name", "cus_othername", "cus_tel", "cus_room1", "cus_room2", "cus_room3", "cus_room4" };
            AddColumn("Code", "cus_code", 80);
            AddColumn("Login", "cus_login", 100);
            AddColumn("Password", "cus_password", 100);
            AddColumn("Name", "cus_name", 150);
            AddColumn("Other Name", "cus_othername", 150);
            AddColumn("Tel", "cus_tel", 120);
            AddColumn("Room 1", "cus_room1", 80);
            AddColumn("Room 2", "cus_room2", 80);
            AddColumn("Room 3", "cus_room3", 80);
            AddColumn("Room 4", "cus_room4", 80);
            // When the stored code parses as a whole number, numbering continues from it.
            int.TryParse(Common.GetCustomerCode(), out _NextCode);
        }

        protected override void NewRow(DataRow pRow)
        {
            // Post-increment hands out the current value: a stored code of 25 gives new rows 25
            // and 26 and leaves 27 as the next code.
            pRow["cus_code"] = (_NextCode++).ToString();
        }

        /// <summary>
        /// The kiosk finds a member by login, so a login must be given and not be taken.
        /// </summary>
        protected override bool IsValidate(DataRow pRow)
        {
            string _Login = pRow["cus_login"].ToString();
            // An unsaved row has no _auto_id and reads as -1, so the database check below compares
            // it against every saved record with that login.
            long _AutoID = Convert.ToInt64(memdb.main.GetValue(pRow, "_auto_id", -1));
            if (string.IsNullOrEmpty(_Login))
            {
                Common.ShowMessage("Please input a login!");
                return false;
            }
            // The count includes this row itself, so more than one means another row in the grid
            // has the same login.
            int _Same = pRow.Table.Select(string.Format("cus_login = '{0}'", Common.ReplaceSqlQuote(_Login))).Length;
            // This finds the login already saved under a different record.
            DataTable _Taken = Common.DBController.Fill(string.Format("select _auto_id from Customer where cus_login = '{0}' and _auto_id <> {1}", Common.ReplaceSqlQuote(_Login), _AutoID));
            if (_Same > 1 || _Taken.Rows.Count > 0)
            {
                Common.ShowMessage(string.Format("The login {0} is taken!", _Login));
                return false;
            }
            return true;
        }

        protected override void Saved()
        {
            // The stored code is only ever raised. For example, with 25 stored and two new rows,
            // 27 is written back.
            if (_NextCode > Convert.ToInt32(Common.GetCustomerCode())) Common.SetCustomerCode(_NextCode);
        }

        public static void OnShowListing(object sender, EventArgs e)
        {
            // The EventHandler signature lets this be attached directly to a menu or button Click
            // event.
            new CustomerSimpleEdit().ShowListing("Member", "customer");
        }
    }
}
