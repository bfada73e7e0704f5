using System;
using System.Data;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using rental.Menu;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace rental.Tests
{
    /// <summary>
    /// Every test starts on a fresh main database made from the shipped schema, logged in as the
    /// seeded administrator. The per-machine values in the user's registry are put back as they
    /// were when it ends.
    /// </summary>
    public abstract class TestDatabase : IDisposable
    {
        /// <summary>
        /// Every value under the program's registry key before the test, by section and name.
        /// </summary>
        private readonly Dictionary<Tuple<string, string>, object> _Saved = new Dictionary<Tuple<string, string>, object>();

        protected TestDatabase()
        {
            ForEachMachineValue((_Key, _Value) => _Saved[_Value] = _Key.GetValue(_Value.Item2));
            string _File = Common.GetDatabaseInfo().Database;
            if (File.Exists(_File)) File.Delete(_File);
            Common.DBController = Common.OpenDatabase(Common.GetDatabaseInfo());
            Common.LoginUser = new Common.UserInfo { AutoID = 1, Login = "admin", Name = "Administrator", IsAdmin = true, IsSystem = true };
        }

        public void Dispose()
        {
            ForEachMachineValue((_Key, _Value) =>
            {
                if (_Saved.ContainsKey(_Value)) _Key.SetValue(_Value.Item2, _Saved[_Value]);
                else _Key.DeleteValue(_Value.Item2);
            });
        }

        private static void ForEachMachineValue(Action<RegistryKey, Tuple<string, string>> pAction)
        {
            using (RegistryKey _Root = Registry.CurrentUser.CreateSubKey(@"Software\rental"))
            {
                foreach (string _Section in _Root.GetSubKeyNames())
                {
                    using (RegistryKey _Key = _Root.OpenSubKey(_Section, true))
                    {
                        foreach (string _Name in _Key.GetValueNames()) pAction(_Key, Tuple.Create(_Section, _Name));
                    }
                }
            }
        }

        protected static void Sql(string pQuery, params object[] pValues)
        {
            Assert.True(Common.DBController.ExecuteQuery(string.Format(pQuery, pValues)), pQuery);
        }

        protected static object Scalar(string pQuery, params object[] pValues)
        {
            DataTable _Table = Common.DBController.Fill(string.Format(pQuery, pValues));
            return _Table.Rows.Count == 0 ? null : _Table.Rows[0][0];
        }

        protected static long LastID(string pTable)
        {
            return Convert.ToInt64(Scalar("select max(_auto_id) from {0}", pTable));
        }

        protected static long AddRoom(string pRoomNo, long pTypeAutoID = 1, int pIndex = 0, int pEnabled = 1)
        {
            Sql("insert into Room (room_no, room_type_auto_id, room_index, room_enabled, room_queue, room_remark) values ('{0}', {1}, {2}, {3}, 1, '')", pRoomNo, pTypeAutoID, pIndex, pEnabled);
            return LastID("Room");
        }

        protected static long AddMember(string pLogin, string pPassword = "1")
        {
            Sql("insert into Customer (cus_code, cus_login, cus_password, cus_name, cus_othername, cus_tel, cus_room1) values ('{0}', '{0}', '{1}', 'Name {0}', 'Member {0}', '555', '')", pLogin, pPassword);
            return LastID("Customer");
        }

        protected static long AddPlan(string pPlanNo, PlanInterval pInterval, int pCount, string pRoomNo = "", int pAllowOther = 1)
        {
            Sql("insert into Plans (plan_no, plan_name, plan_interval, plan_count, plan_room_no, plan_allow_other) values ('{0}', 'Plan {0}', {1}, {2}, '{3}', {4})", pPlanNo, (int)pInterval, pCount, pRoomNo, pAllowOther);
            return LastID("Plans");
        }

        /// <summary>
        /// An invoice holding one plan item running from yesterday for a month, without expiry.
        /// </summary>
        protected static long AddPlanItem(long pCustomerAutoID, long pPlanAutoID, int pQty, int pCount, string pRoomNo = "")
        {
            DateTime _Today = DateTime.Today;
            Sql("insert into Invoice (inv_code, inv_date, inv_cus_auto_id) values ('INV{0}', '{1:yyyy/MM/dd}', {0})", pCustomerAutoID, _Today);
            Sql(@"insert into InvoiceDetails (item_inv_auto_id, item_type, item_auto_id, item_cus_auto_id, item_name, item_qty, item_price, item_count, item_remain, item_startdate, item_enddate, item_room_no)
                  values ({0}, 0, {1}, {2}, 'Item', {3}, 100, {4}, {5}, '{6:yyyy/MM/dd}', '{7:yyyy/MM/dd}', '{8}')",
                LastID("Invoice"), pPlanAutoID, pCustomerAutoID, pQty, pCount, pQty * pCount, _Today.AddDays(-1), _Today.AddMonths(1), pRoomNo);
            return LastID("InvoiceDetails");
        }

        protected static int Remain(long pItemAutoID)
        {
            return Convert.ToInt32(Scalar("select item_remain from InvoiceDetails where _auto_id = {0}", pItemAutoID));
        }

        /// <summary>
        /// A control's private member, as its own code sees it.
        /// </summary>
        protected static T Get<T>(object pOwner, string pName)
        {
            for (Type _Type = pOwner.GetType(); ; _Type = _Type.BaseType)
            {
                FieldInfo _Field = _Type.GetField(pName, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (_Field != null) return (T)_Field.GetValue(pOwner);
            }
        }

        /// <summary>
        /// Every control under pParent, at any depth.
        /// </summary>
        protected internal static IEnumerable<Control> AllControls(Control pParent)
        {
            foreach (Control _Control in pParent.Controls)
            {
                yield return _Control;
                foreach (Control _Child in AllControls(_Control)) yield return _Child;
            }
        }

        /// <summary>
        /// The button under pParent whose caption starts with pCaption (its key may follow).
        /// </summary>
        protected static Button ButtonOf(Control pParent, string pCaption)
        {
            return (Button)AllControls(pParent).First(_Control => _Control is Button && _Control.Text.StartsWith(pCaption));
        }

        /// <summary>
        /// Presses the System Setup button with the caption; pDialog fills the dialog it opens.
        /// </summary>
        protected static List<string> Press(string pCaption, DialogResult pAnswer, Action<Form> pDialog = null)
        {
            using (SystemSetupForm _Setup = new SystemSetupForm())
            {
                _Setup.Show();
                return Answer(pAnswer, ButtonOf(_Setup, pCaption).PerformClick, pDialog);
            }
        }

        /// <summary>
        /// Types pText into the grid's cell as a user does: the cell is focused, edited in its
        /// editor (one still open on it is typed over), and left unless pLeave is false.
        /// </summary>
        protected static void Type(DevExpress.XtraGrid.Views.Grid.GridView pView, int pRowHandle, string pFieldName, string pText, bool pLeave = true)
        {
            DataGridView _Grid = Get<DataGridView>(pView, "aGrid");
            _Grid.Focus();
            if (_Grid.CurrentCell != _Grid[pFieldName, pRowHandle] || !_Grid.IsCurrentCellInEditMode)
            {
                _Grid.CurrentCell = _Grid[pFieldName, pRowHandle];
                Assert.True(_Grid.BeginEdit(true), pFieldName + " cannot be edited");
            }
            _Grid.EditingControl.Text = pText;
            _Grid.NotifyCurrentCellDirty(true);
            if (!pLeave) return;
            _Grid.EndEdit();
            Application.DoEvents();
        }

        /// <summary>
        /// Clicks a look-up cell and picks pText from the values it offers.
        /// </summary>
        protected static void Pick(DevExpress.XtraGrid.Views.Grid.GridView pView, int pRowHandle, string pFieldName, string pText)
        {
            DataGridView _Grid = Get<DataGridView>(pView, "aGrid");
            Call(_Grid, "OnCellMouseClick", new DataGridViewCellMouseEventArgs(_Grid.Columns[pFieldName].Index, pRowHandle, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
            foreach (ToolStripItem _Item in Get<ContextMenuStrip>(pView, "aPickMenu").Items)
            {
                if (_Item.Text == pText) _Item.PerformClick();
            }
        }

        /// <summary>
        /// Presses a shortcut key where the grid, or the editor open in it, has the focus.
        /// </summary>
        protected static void PressKey(DataGridView pGrid, Keys pKey)
        {
            Call(pGrid.EditingControl ?? pGrid, "ProcessCmdKey", new Message(), pKey);
        }

        protected static object Call(object pOwner, string pName, params object[] pArgs)
        {
            return pOwner.GetType().GetMethod(pName, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(pOwner, pArgs);
        }

        /// <summary>
        /// Shows the control on a form, as the program does, without a modal loop.
        /// </summary>
        protected static Form Host(Control pControl)
        {
            Form _Form = new Form { Size = new System.Drawing.Size(1024, 768) };
            pControl.Dock = DockStyle.Fill;
            _Form.Controls.Add(pControl);
            _Form.Show();
            Application.DoEvents();
            return _Form;
        }

        /// <summary>
        /// Answers the message boxes that pAction shows with pAnswer, and gives back their texts;
        /// pDialog fills any other dialog it opens.
        /// </summary>
        protected static List<string> Answer(DialogResult pAnswer, Action pAction, Action<Form> pDialog = null)
        {
            List<string> _Texts = new List<string>();
            List<Form> _Filled = new List<Form>();
            using (Timer _Timer = new Timer { Interval = 100 })
            {
                _Timer.Tick += (sender, e) =>
                {
                    foreach (Form _Form in Application.OpenForms)
                    {
                        if (pDialog != null && _Form.Modal && _Form.Visible && !_Form.GetType().Name.Contains("MessageBox") && !_Filled.Contains(_Form))
                        {
                            _Filled.Add(_Form);
                            pDialog(_Form);
                            break;
                        }
                        if (!_Form.GetType().Name.Contains("MessageBox")) continue;
                        FieldInfo _Text = _Form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                        _Texts.Add(_Text == null ? _Form.Text : (string)_Text.GetValue(_Form));
                        _Form.DialogResult = pAnswer;
                        break;
                    }
                };
                _Timer.Start();
                pAction();
            }
            return _Texts;
        }
    }
}
