/*
 * Shows a next-number code as a fixed caption on the left, an editable prefix box beside it and an
 * editable number box that takes the remaining width.
 */
using System.Drawing;
using System.Windows.Forms;

namespace rental.General
{
    /// <summary>
    /// A next number as its caption, prefix and number.
    /// </summary>
    public class NextNumberControl : UserControl
    {
        private readonly Label aCaption = new Label { AutoSize = false, Width = 110, Dock = DockStyle.Left, TextAlign = ContentAlignment.MiddleLeft };
        private readonly TextBox aPrefix = new TextBox { Width = 80, Dock = DockStyle.Left };
        private readonly TextBox aNumber = new TextBox { Dock = DockStyle.Fill };

        public NextNumberControl()
        {
            // Docked controls added later are laid out first, so the caption takes the far left,
            // the prefix sits right of it, and the fill box added first gets only the space left
            // over.
            Controls.Add(aNumber);
            Controls.Add(aPrefix);
            Controls.Add(aCaption);
        }

        public string Caption { get { return aCaption.Text; } set { aCaption.Text = value; } }
        public string Prefix { get { return aPrefix.Text; } set { aPrefix.Text = value; } }
        public string Number { get { return aNumber.Text; } set { aNumber.Text = value; } }
    }
}
