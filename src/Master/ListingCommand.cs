/*
 * A UserControl that puts a caption beside a drop-down list of the Listings rows of one type.
 * Setting Type reloads the list from the database. Each item pairs the row's _auto_id with its
 * display text, and SelectedValue reads and writes that id. A change of selection is passed on as
 * OnSelectedValueChange, with this control as sender. ShowAmount must be set before Type, because
 * the item text is built only while Type loads.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace rental.Master
{
    /// <summary>
    /// Picks one of the listings of a type (with its amount when ShowAmount is set).
    /// </summary>
    public class ListingCommand : UserControl
    {
        private readonly Label aCaption = new Label { AutoSize = false, Width = 100, Dock = DockStyle.Left };
        private readonly ComboBox aListing = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Dock = DockStyle.Fill };
        private ListingType _Type = ListingType.Area;

        /// <summary>
        /// Starts with an empty handler, so the event can be raised without a null check.
        /// </summary>
        public event EventHandler OnSelectedValueChange = delegate { };

        public ListingCommand()
        {
            Controls.Add(aListing);
            // The caption is added after the Fill list, so docking gives it the left edge first
            // and the list takes the rest of the width.
            Controls.Add(aCaption);
            aListing.SelectedIndexChanged += (sender, e) => OnSelectedValueChange(this, e);
        }

        /// <summary>
        /// An empty caption hides the label, which lets the list fill the whole width.
        /// </summary>
        public string Caption { get { return aCaption.Text; } set { aCaption.Text = value; aCaption.Visible = !string.IsNullOrEmpty(value); } }
        public string CheckSql { get; set; }
        public List<string> CheckSqlList { get; set; }
        public bool ShowAmount { get; set; }

        public ListingType Type
        {
            get { return _Type; }
            set
            {
                _Type = value;
                aListing.Items.Clear();
                // Without a controller the type is still stored, but the list stays empty.
                if (Common.DBController == null) return;
                foreach (DataRow _Row in Common.DBController.Fill(string.Format("select * from Listings where lst_type = {0} order by lst_index", (int)value)).Rows)
                {
                    // With ShowAmount set, a row named "Room A" with amount 1200 shows as "Room A
                    // (1,200.00)", grouped by the current culture; otherwise only the name shows.
                    aListing.Items.Add(new KeyValuePair<long, string>(Convert.ToInt64(_Row["_auto_id"]), ShowAmount ? string.Format("{0} ({1:n2})", _Row["lst_name"], _Row["lst_amount"]) : _Row["lst_name"].ToString()));
                }
                // Shows the pair's text, while SelectedValue works on its key.
                aListing.DisplayMember = "Value";
            }
        }

        /// <summary>
        /// The chosen listing's id, or null.
        /// </summary>
        public object SelectedValue
        {
            get { return aListing.SelectedItem == null ? null : (object)((KeyValuePair<long, string>)aListing.SelectedItem).Key; }
            set
            {
                // The selection is cleared first, so a null or unmatched value leaves nothing
                // chosen. Any value Convert.ToInt64 accepts is compared with each item's key.
                aListing.SelectedIndex = -1;
                for (int i = 0; i < aListing.Items.Count; i++)
                {
                    if (value != null && ((KeyValuePair<long, string>)aListing.Items[i]).Key == Convert.ToInt64(value)) aListing.SelectedIndex = i;
                }
            }
        }
    }
}
