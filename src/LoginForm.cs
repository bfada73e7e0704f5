/*
 * Login dialog: OK looks up the user by login, compares the stored password and, on a match, sets
 * Common.LoginUser and closes with an OK result. A failed attempt shows an error and keeps the
 * dialog open with the focus on the password.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace rental
{
    /// <summary>
    /// The program's login: a user that UserEdit keeps, by login and password.
    /// </summary>
    public partial class LoginForm : Form
    {
        public LoginForm()
        {
            InitializeComponent();
            // The title is the running program's product name followed by " - Login".
            Text = Common.GetCurrentFileInfo().ProductName + " - Login";
        }

        /// <summary>
        /// The user with this login and password, or null.
        /// </summary>
        public static Common.UserInfo CheckLogin(string pLogin, string pPassword)
        {
            // The login is escaped with ReplaceSqlQuote before being placed in the query, and only
            // the first matching row is used.
            DataTable _User = Common.DBController.Fill(string.Format("select * from Users where usr_login = '{0}'", Common.ReplaceSqlQuote(pLogin)));
            // The password is compared as an exact, case-sensitive string, so an unknown login and
            // a wrong password both give null.
            if (_User.Rows.Count == 0 || _User.Rows[0]["usr_password"].ToString() != pPassword) return null;
            return new Common.UserInfo
            {
                AutoID = Convert.ToInt64(_User.Rows[0]["_auto_id"]),
                Login = _User.Rows[0]["usr_login"].ToString(),
                Name = _User.Rows[0]["usr_name"].ToString(),
                IsAdmin = Convert.ToInt32(memdb.main.GetValue(_User.Rows[0], "usr_admin", 0)) == 1,
                IsSystem = Convert.ToInt32(memdb.main.GetValue(_User.Rows[0], "usr_system", 0)) == 1,
            };
        }

        private void AOk_Click(object sender, EventArgs e)
        {
            // On a failed attempt LoginUser is set to null, clearing any earlier user.
            Common.LoginUser = CheckLogin(aLogin.Text, aPassword.Text);
            if (Common.LoginUser == null)
            {
                Common.ShowMessage("Incorrect login/password!", SeasonWorkshopCore.General.Message.MessageType.Error);
                aPassword.Focus();
            }
            else
            {
                DialogResult = DialogResult.OK;
            }
        }
    }
}
