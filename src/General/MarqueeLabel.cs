/*
 * Scrolls queued messages across the control from right to left, one at a time, each in its own
 * colours. A timer drives everything, and nothing moves until StartTimer is called. When no
 * message is showing, a tick takes the next one from the queue. Each tick then moves it StepWidth
 * pixels left, drops it once its text has fully left the left edge, and repaints. If a tick finds
 * nothing showing and an empty queue, it raises MessageRequest, so a handler that calls AddMessage
 * gets its message started on that same tick.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace rental.General
{
    /// <summary>
    /// A message line that scrolls its messages from right to left, one after another. When the
    /// last one has gone by it raises MessageRequest for more.
    /// </summary>
    public class MarqueeLabel : Control
    {
        private class MessageInfo
        {
            public string Text;
            public Color ForeColor;
            public Color BackColor;
        }

        private readonly Queue<MessageInfo> _Messages = new Queue<MessageInfo>();
        private readonly Timer _Timer = new Timer();
        private MessageInfo _Current = null;
        /// <summary>
        /// The left edge of the current text in client pixels; it starts at Width so the text
        /// enters from the right.
        /// </summary>
        private float _Position = 0;

        public event EventHandler MessageRequest = delegate { };

        public MarqueeLabel()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor, true);
            _Timer.Tick += ATimer_Tick;
            Speed = 10;
            StepWidth = 1;
        }

        /// <summary>
        /// Milliseconds between two steps.
        /// </summary>
        public int Speed
        {
            get { return _Timer.Interval; }
            // Clamped to at least 1 ms, e.g. 0 or -5 become 1.
            set { _Timer.Interval = Math.Max(1, value); }
        }

        /// <summary>
        /// Pixels moved in one step.
        /// </summary>
        public float StepWidth { get; set; }

        public void StartTimer()
        {
            _Timer.Start();
        }

        public void StopTimer()
        {
            _Timer.Stop();
        }

        public int GetMessageCount()
        {
            // Includes the message on screen, so the count stays nonzero while the last one is
            // still scrolling.
            return _Messages.Count + (_Current == null ? 0 : 1);
        }

        public void AddMessage(string pText, Color pForeColor, Color pBackColor)
        {
            _Messages.Enqueue(new MessageInfo { Text = pText, ForeColor = pForeColor, BackColor = pBackColor });
        }

        private void ATimer_Tick(object sender, EventArgs e)
        {
            if (_Current == null)
            {
                // The queue is checked again after the event, since handlers may have added
                // messages; if none were added, the tick ends without a repaint.
                if (_Messages.Count == 0) MessageRequest(this, EventArgs.Empty);
                if (_Messages.Count == 0) return;
                _Current = _Messages.Dequeue();
                _Position = Width;
            }
            _Position -= StepWidth;
            using (Graphics _Graphics = CreateGraphics())
            {
                // The text width is measured with the current Font on every tick; e.g. with Width
                // 300, text 120 wide and StepWidth 1, the message clears on tick 421.
                if (_Position + _Graphics.MeasureString(_Current.Text, Font).Width < 0) _Current = null;
            }
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (_Current == null) return;
            using (SolidBrush _Back = new SolidBrush(_Current.BackColor))
            using (SolidBrush _Fore = new SolidBrush(_Current.ForeColor))
            {
                // A fully transparent back colour leaves whatever the base painting drew.
                if (_Current.BackColor.A > 0) e.Graphics.FillRectangle(_Back, ClientRectangle);
                SizeF _Size = e.Graphics.MeasureString(_Current.Text, Font);
                e.Graphics.DrawString(_Current.Text, Font, _Fore, _Position, (Height - _Size.Height) / 2);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The timer is disposed with the control, so it stops ticking.
            if (disposing) _Timer.Dispose();
            base.Dispose(disposing);
        }
    }
}
