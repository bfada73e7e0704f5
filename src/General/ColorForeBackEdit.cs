/*
 * Pairs a caption label with two DevExpress color pickers, one for the foreground color and one
 * for the background color, and exposes their colors as plain properties.
 */
using System.Drawing;
using System.Xml.Serialization;
using System.Windows.Forms;

namespace rental.General {
    public partial class ColorForeBackEdit : UserControl {

        public ColorForeBackEdit() {
            InitializeComponent();
        }
        /// <summary>
        /// Sets both pickers in one call.
        /// </summary>
        public void SetColor(Color pForeColor, Color pBackColor) {
            this.ColorFore = pForeColor;
            this.ColorBack = pBackColor;
        }
        public string Caption { get { return this.aCaption.Text; } set { this.aCaption.Text = value; } }
        /// <summary>
        /// The caption label is docked left, so changing its width moves both pickers that follow
        /// it.
        /// </summary>
        public int CaptionWidth { get { return this.aCaption.Width; } set { this.aCaption.Width = value; } }
        public Color ColorFore { get { return this.aForeColor.Color; } set { this.aForeColor.Color = value; } }
        public Color ColorBack { get { return this.aBackColor.Color; } set { this.aBackColor.Color = value; } }
    }
}
