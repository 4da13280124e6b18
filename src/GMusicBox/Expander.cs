/*
 * A double-buffered button that draws one of two images at (2, 3) according to its expanded flag,
 * then its text twice: white one pixel right and down, then black over it, giving a shadowed
 * label. Setting Expanded raises ExpandedChanged and repaints even when the value is unchanged. A
 * mouse release can only set the flag to true, and raises the event just on that change. downned
 * marks a press between mouse down and up.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace GMusicBox
{
    class Expander : ButtonX
    {
        public Expander()
        {
            base.DoubleBuffered = true;
        }

        internal bool expded = false;
        public event EventHandler ExpandedChanged;
        public bool Expanded
        {
            get
            {
                return expded;
            }
            set
            {
                expded = value;
                if(ExpandedChanged!=null)
                    ExpandedChanged(this, new EventArgs());
                base.Invalidate();
            }
        }

        internal bool downned = false;
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            downned = true;
            base.Invalidate();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            downned = false;
            base.Invalidate();
            if (!expded)
            {
                // Collapsing happens only through the Expanded setter; releasing the mouse on an
                // expanded control raises nothing.
                expded = true;
                if (ExpandedChanged != null)
                    ExpandedChanged(this, new EventArgs());
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            if(expded)
                g.DrawImage(res.bare5, new Point(2, 3));
            else
                g.DrawImage(res.bare0, new Point(2, 3));
            g.DrawString(this.Text, Font, Brushes.White, new PointF(19, 6));
            g.DrawString(this.Text, Font, Brushes.Black, new PointF(18, 5));
        }
    }
}
