/*
 * Edits the Users table in the shared listing grid, with a rights tree docked to its right. While
 * the focus moves between rows, the keys checked on the tree are held in memory for each user
 * DataRow. They are written to UserSecurity only when Saved runs after the grid saves. A user
 * whose row was never focused is not in _Rights, so its stored rights are left as they are.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using SeasonWorkshopCore.Database;

namespace rental.Master
{
    /// <summary>
    /// Users of the program, each with the rights chosen on the UserSecurity tree beside the list.
    /// </summary>
    public class UserEdit : General.ListingEdit
    {
        private readonly UserSecurity aSecurity = new UserSecurity();
        /// <summary>
        /// Checked keys for each row visited in this session. The cached list takes priority over
        /// the database when the row is focused again.
        /// </summary>
        private readonly Dictionary<DataRow, List<string>> _Rights = new Dictionary<DataRow, List<string>>();
        /// <summary>
        /// The row whose rights the tree currently shows.
        /// </summary>
        private DataRow _Focused = null;

        public UserEdit()
        {
            TableName = "Users";
            Query = "select * from Users order by usr_login";
            Fields = new[] { "usr_login", "usr_name", "usr_password", "usr_admin", "usr_system" };
            AddColumn("Login", "usr_login", 120);
            AddColumn("Name", "usr_name", 180);
            AddColumn("Password", "usr_password", 120);
            AddColumn("Administrator", "usr_admin", 120);
            AddColumn("System", "usr_system", 80);
            SetCheck("usr_admin");
            SetCheck("usr_system");
            aSecurity.Dock = DockStyle.Right;
            aSecurity.Width = 350;
            Controls.Add(aSecurity);
            aSecurity.InitSecurity();
        }

        /// <summary>
        /// New users start as neither administrator nor system.
        /// </summary>
        protected override void NewRow(DataRow pRow)
        {
            pRow["usr_admin"] = 0;
            pRow["usr_system"] = 0;
        }

        /// <summary>
        /// The tree shows the focused user's rights; the rights chosen for the user before are kept.
        /// </summary>
        protected override void OnRowFocused(DataRow pRow)
        {
            // Stores the tree for the row being left. Deleted or detached rows are skipped because
            // Saved would not write them anyway.
            if (_Focused != null && _Focused.RowState != DataRowState.Deleted && _Focused.RowState != DataRowState.Detached) _Rights[_Focused] = aSecurity.GetCheckedList();
            _Focused = pRow;
            // Clears the tree, so checks from the previous user do not carry over to this one.
            aSecurity.InitSecurity();
            if (pRow == null) return;
            if (_Rights.ContainsKey(pRow))
            {
                List<string> _Keys = _Rights[pRow];
                // The tree is found by its control name and walked through every level, so nested
                // keys are restored too.
                foreach (TreeNode _Node in AllNodes(((TreeView)aSecurity.Controls["aMainTreeView"]).Nodes)) _Node.Checked = _Keys.Contains(_Node.Name);
            }
            else if (pRow.RowState != DataRowState.Added)
            {
                // A newly added row has no saved rights yet, so it keeps the cleared tree.
                aSecurity.LoadList(Convert.ToInt64(pRow["_auto_id"]));
            }
        }

        /// <summary>
        /// Walks the tree depth first, yielding each parent before its children.
        /// </summary>
        private static IEnumerable<TreeNode> AllNodes(TreeNodeCollection pNodes)
        {
            foreach (TreeNode _Node in pNodes)
            {
                yield return _Node;
                foreach (TreeNode _Child in AllNodes(_Node.Nodes)) yield return _Child;
            }
        }

        /// <summary>
        /// Writes each user's chosen rights as their UserSecurity rows.
        /// </summary>
        protected override void Saved()
        {
            // Re-focusing the same row copies the tree's current checks into _Rights, so edits
            // made since the last focus change are saved as well.
            OnRowFocused(_Focused);
            foreach (KeyValuePair<DataRow, List<string>> _User in _Rights)
            {
                if (_User.Key.RowState == DataRowState.Detached || _User.Key.RowState == DataRowState.Deleted) continue;
                long _AutoID = Convert.ToInt64(_User.Key["_auto_id"]);
                // The user's rows are deleted before the keys are inserted, so an empty list
                // leaves the user with no rights.
                Common.DBController.ExecuteQuery(string.Format("delete from UserSecurity where uss_usr_auto_id = {0}", _AutoID));
                foreach (string _Key in _User.Value)
                {
                    CommandInfo _Command = new CommandInfo("insert into UserSecurity (uss_usr_auto_id, uss_key) values (@1, @2)", SeasonWorkshopCore.Database.CommandType.Text);
                    _Command.AddParameter("@1", DbType.Int64, _AutoID);
                    _Command.AddParameter("@2", DbType.String, _Key);
                    Common.DBController.Execute(_Command);
                }
            }
            // Removes rights rows whose user is no longer in Users, for example users deleted in
            // the grid.
            Common.DBController.ExecuteQuery("delete from UserSecurity where uss_usr_auto_id not in (select _auto_id from Users)");
        }

        public static void OnShowListing(object sender, EventArgs e)
        {
            new UserEdit().ShowListing("User", null);
        }
    }
}
