/*
 * A user control that shows a caption and a value side by side in two labels. Each property reads
 * or writes one label directly, so the control keeps no state of its own. SetValue and ClearValue
 * set both texts at once.
 */
using System.Windows.Forms;
using System.Drawing;

namespace rental.Room
{
    public partial class CaptionValueLabel : UserControl
    {
        public CaptionValueLabel()
        {
            InitializeComponent();
        }

        public string Caption
        {
            get { return aCaption.Text; }
            set { aCaption.Text = value; }
        }

        public Color CaptionColor
        {
            get { return aCaption.ForeColor; }
            set { aCaption.ForeColor = value; }
        }

        public ContentAlignment CaptionTextAlign
        {
            get { return aCaption.TextAlign; }
            set { aCaption.TextAlign = value; }
        }

        /// <summary>
        /// The caption is docked left, so its width holds and the fill-docked value takes the rest:
        /// 200 on the default 566-wide control leaves 366.
        /// </summary>
        public int CaptionWidth
        {
            get { return aCaption.Width; }
            set { aCaption.Width = value; }
        }

        /// <summary>
        /// When hidden, the value label fills the whole width.
        /// </summary>
        public bool CaptionVisible
        {
            get { return aCaption.Visible; }
            set { aCaption.Visible = value; }
        }

        public string Value
        {
            get { return aValue.Text; }
            set { aValue.Text = value; }
        }

        public Color ValueColor
        {
            get { return aValue.ForeColor; }
            set { aValue.ForeColor = value; }
        }

        public ContentAlignment ValueTextAlign
        {
            get { return aValue.TextAlign; }
            set { aValue.TextAlign = value; }
        }

        /// <summary>
        /// Blanks the caption too, not just the value.
        /// </summary>
        public void ClearValue()
        {
            Caption = "";
            Value = "";
        }

        public void SetValue(string pCaption, string pValue)
        {
            Caption = pCaption;
            Value = pValue;
        }
    }
}
