/*
 * A panel that paints double-buffered, so the bars that frmMain draws in its Paint handlers on
 * every Invalidate do not flicker.
 */
using System;
using System.Windows.Forms;

namespace GMusicBox
{
    public class PaintPanel : Panel
    {
        public PaintPanel()
        {
            DoubleBuffered = true;
        }
    }
}
