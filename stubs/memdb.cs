// Stand-in for memdb, the outside forms library (menuform, editform, button, numberinput,
// ButtonClickArgs, main.GetValue), which cannot be had. Plain WinForms: a form with a row of
// buttons that carry captions, shortcut keys and an enabled state, and a content area.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace memdb
{
    public static class main
    {
        /// <summary>
        /// The row's value, or pDefault when the column is missing or null.
        /// </summary>
        public static object GetValue(DataRow pRow, string pColumn, object pDefault)
        {
            if (pRow == null || !pRow.Table.Columns.Contains(pColumn) || pRow.IsNull(pColumn)) return pDefault;
            return pRow[pColumn];
        }
    }
}

namespace memdb.controls
{
    public class ButtonClickArgs : EventArgs
    {
        public object Args;
    }

    public class button : Button
    {
        public string Caption { get { return Text; } set { Text = value; } }
        public object Key { get; set; }
        public Keys ShortcutKey { get; set; }
        public int WidthCount { get; set; }
        internal EventHandler<ButtonClickArgs> Handler;
        internal object HandlerArgs;

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (Handler != null) Handler(this, new ButtonClickArgs { Args = HandlerArgs });
        }
    }

    /// <summary>
    /// A number box; whole numbers only unless AllowDecimal.
    /// </summary>
    public class numberinput : NumericUpDown
    {
        public numberinput()
        {
            Maximum = 100000;
        }

        public bool AllowDecimal
        {
            get { return DecimalPlaces > 0; }
            set { DecimalPlaces = value ? 2 : 0; }
        }
    }

    /// <summary>
    /// The button row shared by editform and menuform: buttons are added, then laid out by
    /// RefreshButton; a button's shortcut key clicks it while it is enabled.
    /// </summary>
    public class buttonform : Form
    {
        protected readonly FlowLayoutPanel aButtonPanel = new FlowLayoutPanel();
        protected readonly List<button> Buttons = new List<button>();

        public buttonform()
        {
            KeyPreview = true;
            aButtonPanel.AutoSize = true;
            aButtonPanel.Dock = DockStyle.Bottom;
            Controls.Add(aButtonPanel);
            StartPosition = FormStartPosition.CenterScreen;
        }

        protected button NewButton(string pCaption, Keys pKey, EventHandler<ButtonClickArgs> pHandler, object pArgs, bool pEnabled)
        {
            button _Button = new button();
            _Button.Text = pKey == Keys.None ? pCaption : pCaption + " " + pKey;
            _Button.ShortcutKey = pKey;
            _Button.Handler = pHandler;
            _Button.HandlerArgs = pArgs;
            _Button.Enabled = pEnabled;
            _Button.AutoSize = true;
            _Button.MinimumSize = new Size(110, 40);
            Buttons.Add(_Button);
            return _Button;
        }

        public void RefreshButton()
        {
            aButtonPanel.Controls.Clear();
            foreach (button _Button in Buttons) aButtonPanel.Controls.Add(_Button);
        }

        /// <summary>
        /// Taken before the focused control sees the key, so a shortcut works while a grid's cell
        /// is being edited.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            foreach (button _Button in Buttons)
            {
                if (_Button.ShortcutKey != Keys.None && _Button.ShortcutKey == keyData && _Button.Enabled && _Button.Visible)
                {
                    _Button.PerformClick();
                    return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }

    public class editform : buttonform
    {
        private readonly Panel aContentPanel = new Panel();

        public editform()
        {
            aContentPanel.Dock = DockStyle.Fill;
            Controls.Add(aContentPanel);
            aContentPanel.BringToFront();
            Size = new Size(1024, 700);
        }

        public DockStyle ButtonPanelDockStyle
        {
            get { return aButtonPanel.Dock; }
            set { aButtonPanel.Dock = value; }
        }

        public button AddButton(string pCaption, string pIcon, Keys pKey, bool pLeft, EventHandler<ButtonClickArgs> pHandler, object pArgs = null, bool pEnabled = true, string pToolTip = "")
        {
            return NewButton(pCaption, pKey, pHandler, pArgs, pEnabled);
        }

        public void AddContent(Control pContent, bool pFill)
        {
            if (pFill) pContent.Dock = DockStyle.Fill;
            aContentPanel.Controls.Add(pContent);
        }
    }

    public class menuform : buttonform
    {
        private readonly Label aTitle = new Label();

        public menuform()
        {
            aButtonPanel.Dock = DockStyle.Fill;
            aButtonPanel.FlowDirection = FlowDirection.TopDown;
            Font = new Font("Microsoft JhengHei UI", 14f);
            ClientSize = new Size(760, 420);
            aTitle.Dock = DockStyle.Top;
            aTitle.Height = 50;
            aTitle.TextAlign = ContentAlignment.MiddleCenter;
            aTitle.Font = new Font(Font.FontFamily, 18f, FontStyle.Bold);
            Controls.Add(aTitle);
        }

        public string Title
        {
            get { return aTitle.Text; }
            set { aTitle.Text = value; }
        }

        public button AddButton(string pCaption, string pIcon, Keys pKey, int pWidthCount, EventHandler<ButtonClickArgs> pHandler, object pArgs = null, bool pEnabled = true, string pToolTip = "")
        {
            button _Button = NewButton(pCaption, pKey, pHandler, pArgs, pEnabled);
            _Button.WidthCount = pWidthCount;
            return _Button;
        }

        public void AddButtonSpace(int pCount)
        {
            Buttons.Add(new button { Enabled = false, Visible = false });
        }

        public DialogResult ShowForm(IWin32Window pOwner, string pTitle, string pStyle)
        {
            Title = pTitle;
            return ShowDialog(pOwner);
        }
    }
}
