/*
 * A borderless form that shows a bitmap with a given opacity. The bitmap is drawn as the form's
 * background image and the opacity is the form's Opacity, so only WinForms itself is used.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GMusicBox
{
    public class PerPixelAlphaBlendForm : Form
    {
        public PerPixelAlphaBlendForm()
        {
            FormBorderStyle = FormBorderStyle.None;
            BackgroundImageLayout = ImageLayout.None;
            DoubleBuffered = true;
        }

        /// <summary>
        /// Shows the bitmap fully opaque.
        /// </summary>
        public void SetBitmap(Bitmap bitmap)
        {
            SetBitmap(bitmap, 255);
        }

        /// <summary>
        /// Shows the bitmap with the given opacity, 0 being transparent and 255 opaque.
        /// </summary>
        public void SetBitmap(Bitmap bitmap, byte opacity)
        {
            BackgroundImage = bitmap;
            Opacity = opacity / 255.0;
            Invalidate();
        }
    }
}
