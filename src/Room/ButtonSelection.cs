/*
 * Builds a vertical stack of full-width buttons, each tied to a caller-supplied value, and raises
 * ValueSelected with the clicked button's caption and value.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace rental.Room
{
    public partial class ButtonSelection : UserControl
    {
        /// <summary>
        /// _Top is the y position for the next button. Each button takes 50 pixels plus a 10-pixel
        /// gap, so tops run 5, 65, 125.
        /// </summary>
        private int _Top = 5;
        private int _ButtonHeight = 50;

        private Dictionary<SimpleButton, object> _ValueList = new Dictionary<SimpleButton, object>();

        public ButtonSelection()
        {
            InitializeComponent();
        }

        public void Clear()
        {
            _Top = 5;
            // Buttons are removed from the control before being disposed, and the layout restarts
            // at the top.
            this.Controls.Clear();
            foreach (SimpleButton _Button in _ValueList.Keys)
            {
                _Button.Dispose();
            }
            _ValueList.Clear();
        }

        public SimpleButton AddButton(string pCaption, object pValue)
        {
            var _Button = NewButton(pCaption);

            this.Controls.Add(_Button);

            _Button.Font = this.Font;
            _Button.Top = _Top;
            _Button.Left = 10;
            // Buttons keep a 10-pixel margin on each side and, being anchored left and right,
            // stretch when the control resizes.
            _Button.Width = this.Width - 20;
            _Button.Height = _ButtonHeight;

            _Top += _ButtonHeight + 10;

            _ValueList[_Button] = pValue;

            _Button.Click += (sender, e) =>
                {
                    var _Arg = new ValueSelectedArgs() { Value = _ValueList[_Button], Caption = _Button.Text };

                    ValueSelected(this, _Arg);
                };

            return _Button;
        }

        private SimpleButton NewButton(string pCaption)
        {
            var _Button = new SimpleButton();

            _Button.AllowFocus = false;
            _Button.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right;
            _Button.LookAndFeel.SkinName = "Office 2010 Blue";
            _Button.LookAndFeel.UseDefaultLookAndFeel = false;
            _Button.TabStop = false;
            _Button.Text = pCaption;

            return _Button;
        }

        /// <summary>
        /// The empty default handler lets a click raise the event with no subscriber.
        /// </summary>
        public event EventHandler<ValueSelectedArgs> ValueSelected = (sender, e) => { }; 

        public class ValueSelectedArgs : EventArgs
        {
            public string Caption = "";
            public object Value = null;
        }
    }
}
