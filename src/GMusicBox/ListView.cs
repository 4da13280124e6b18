/*
 * The list view used by the forms' designers in place of the WinForms one.
 */
using System;

namespace GMusicBox
{
    public class ListView : System.Windows.Forms.ListView
    {
        /// <summary>
        /// Whether the horizontal scroll bar is never shown. Every form sets it to false, so the
        /// list view keeps its own scroll bars.
        /// </summary>
        public bool NeverShowHScrollBar { get; set; }
    }
}
