/*
 * Paints a read-only list of caption and value pairs straight onto the control, one row per
 * DrawList entry, with bold captions in a fixed-width column and values to their right. Callers
 * fill DrawList and CaptionWidth, and the Paint handler reads both on every redraw.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace rental.General {
    public partial class CaptionValueList : UserControl {
        
        /// <summary>
        /// Keys are captions and values are the text beside them, and a value of "-" makes the
        /// entry a blank spacer instead of a row. Keys are unique, so each spacer needs its own
        /// key, and changing the dictionary does not repaint the control by itself.
        /// </summary>
        [Browsable(false)]
        public Dictionary<string, string> DrawList = new Dictionary<string, string>();

        /// <summary>
        /// Width in pixels of the caption column, and values start 5 pixels past its right edge.
        /// </summary>
        public int CaptionWidth = 100;

        public CaptionValueList() {
            InitializeComponent();
            // ResizeRedraw is needed because the value column's width is taken from Width, and
            // Selectable false keeps the control from taking focus.
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.Selectable, false);
        }

        private void CaptionValueList_Paint(object sender, PaintEventArgs e) {
            int yp = 5;//y pos
            int xp = 20;//x pos
            var format = Common.GetStringFormat();
            format.Alignment = StringAlignment.Near;
            using (var CaptionFont = new Font(Font.FontFamily, Font.Size, FontStyle.Bold))
            using (var brush = new SolidBrush(this.ForeColor))
            foreach (string caption in this.DrawList.Keys) {
                SizeF size = e.Graphics.MeasureString(caption, Font);
                // A spacer adds half the caption's measured height: a height of 19.6 becomes 19
                // through ToSize, and integer division adds 9.
                if (this.DrawList[caption] == "-") {
                    yp += size.ToSize().Height / 2;
                }
                else {
                    RectangleF r = new RectangleF(xp, yp, CaptionWidth, size.Height);
                    // The value column takes the width that is left after the left offset and the
                    // caption column.
                    RectangleF r2 = new RectangleF(r.Right + 5, yp, Width - xp - r.Width, size.Height);
                    e.Graphics.DrawString(caption, CaptionFont, brush, r, format);
                    e.Graphics.DrawString(this.DrawList[caption], Font, brush, r2, format);
                    // Row height is measured on the caption in the regular font, plus a 2-pixel
                    // gap.
                    yp += size.ToSize().Height + 2;
                }

            }
        }
    }
}
