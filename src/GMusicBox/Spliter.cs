/*
 * Paints a two-pixel vertical rule down the control's left edge: a light blue-grey line at x 0 and
 * a white line beside it at x 1.
 */
using System.Drawing;
using System.Windows.Forms;

namespace GMusicBox
{
    class Spliter : Control
    {
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Pen tint = new Pen(Color.FromArgb(204,204,240))) e.Graphics.DrawLine(tint, new Point(0, 0), new Point(0, this.Height));
            e.Graphics.DrawLine(Pens.White, new Point(1, 0), new Point(1, this.Height));
        }
    }
}
