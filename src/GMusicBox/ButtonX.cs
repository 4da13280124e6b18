/*
 * Provides a picture box that works as an image button. The normal picture is kept as the
 * background image, and the foreground Image is swapped: the hover picture on enter and on
 * release, the pressed picture on press, and the normal picture on leave.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace GMusicBox
{
    [System.ComponentModel.DefaultEvent("Click")]
    public class ButtonX : PictureBox
    {
        private Image _enterimage = null, _downingimage = null;

        public ButtonX()
        {
            // The background is drawn unscaled from the top-left, which matches the size
            // NormalImage gives the control.
            this.BackgroundImageLayout = ImageLayout.None;
        }

        public Image NormalImage
        {
            get
            {
                return BackgroundImage;
            }
            set
            {
                BackgroundImage = value;
                // The shown image is replaced only when it is not the hover or pressed picture, so
                // assigning during a hover keeps that look; the control is then resized to the new
                // picture.
                if (Image == null || (Image != EnterImage && Image != DowningImage))
                    Image = value;
                if (value != null)
                    Size = value.Size;
            }
        }

        public Image EnterImage
        {
            get { return _enterimage; }
            set { _enterimage = value; }
        }

        public Image DowningImage
        {
            get
            {
                return _downingimage;
            }
            set
            {
                _downingimage = value;
            }
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            Image = EnterImage;
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            Image = NormalImage;
            base.OnMouseLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            Image = DowningImage;
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            Image = EnterImage;
            base.OnMouseUp(e);
        }
    }
}
