/*
 * Draws a push button whose look comes from one image strip cut into five equal frames: normal,
 * hover, pressed, focused and disabled. SetToolBarImage slices the strip into stored frames, and
 * on every paint the frame for the current state is stretched to the control's size by
 * GetResizedImage. That method keeps the border around a per-state middle rectangle at its
 * original size and stretches only the middle. Mouse and focus overrides only flip the downing and
 * moving flags or invalidate, so OnPaint alone picks the look from those flags, Enabled and
 * Focused, then draws the optional icon, caption and arrow on top.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace GMusicBox
{
    [DefaultEvent("Click")]
    public class GButton : UserControl
    {
        /// <summary>
        /// fore is the centred icon set through Image; the other five hold the unscaled frames
        /// filled by SetToolBarImage, frame 0 in normal.
        /// </summary>
        Bitmap fore, normal, enter, down, dis, foc;


        /// <summary>
        /// Set from mouse down until mouse up; OnPaint checks it before moving, so pressing wins
        /// over hovering.
        /// </summary>
        protected bool downing;             
        protected bool moving;
        /// <summary>
        /// Shifts the centred caption by this many pixels; the setter does not invalidate, so a
        /// change shows at the next repaint.
        /// </summary>
        public Point TextOffset
        {
            get { return textoffset;}
            set { textoffset = value; }
        }
/// <summary>
/// Holds, per state, the stretchable middle of a frame in frame pixels; everything outside it is
/// drawn at fixed size.
/// </summary>
protected PictureButtonRegion region = new PictureButtonRegion();
        Point textoffset = new Point(0, 0);            
    
          
        public GButton()
        {
            // Every state change repaints the whole control, so double buffering keeps that from
            // flickering.
            DoubleBuffered = true;
            InitControl();
        }
        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            this.Invalidate();
        }
        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            this.Invalidate();
        }

        /// <summary>
        /// The caption colour is set before the base call raises EnabledChanged, so handlers
        /// already see black when enabled or gray when disabled.
        /// </summary>
        protected override void OnEnabledChanged(EventArgs e)
        {
            if (Enabled)
                this.ForeColor = Color.Black;
            else
                this.ForeColor = Color.Gray;
            base.OnEnabledChanged(e);
        }
        bool showarrow = false;
        /// <summary>
        /// When true, OnPaint adds the arrow resource near the right edge; the setter does not
        /// invalidate.
        /// </summary>
        public bool ShowArrow
        {
            get
            {
                return showarrow;
            }
            set
            {
                showarrow = value;
            }
        }
        public Bitmap Image
        {
            get
            {
                return fore;
            }
            set
            {
                fore = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Called from the constructor, so overrides run before any derived constructor body. The
        /// default strip is split into 5 horizontal frames and every state gets the middle
        /// (3,3,17,17), leaving a 3-pixel border fixed on the left and top.
        /// </summary>
        protected virtual void InitControl()
        {

            SetToolBarImage(res.ButtonGoogle, 5, Direction.Horizontal);
            region = new PictureButtonRegion();
            region.NormalImageRegion = new Rectangle(3, 3, 17, 17);
            region.EnterImageRegion = new Rectangle(3, 3, 17, 17);
            region.DowningImageRegion = new Rectangle(3, 3, 17, 17);
            region.FocusedImageRegion = new Rectangle(3, 3, 17, 17);
            region.DisabledImageRegion = new Rectangle(3, 3, 17, 17);
        }

        public void SetToolBarImage(Bitmap bitmap, int itemcount, Direction Dir)
        {
            // Frame size divides only the split axis, e.g. a 115×23 horizontal strip with
            // itemcount 5 gives 23×23 frames.
            Bitmap normalbitmap = new Bitmap(Dir == Direction.Horizontal ? bitmap.Width / itemcount : bitmap.Width, Dir == Direction.Vertical ? bitmap.Height / itemcount : bitmap.Height);
            Graphics graphics = Graphics.FromImage(normalbitmap);
#pragma warning disable
            // The step between frames is zero on the axis that is not split, so i times the offset
            // moves only along the strip.
            int offsetX = Dir == Direction.Horizontal ? bitmap.Width / itemcount : 0;
            int offsetY = Dir == Direction.Vertical ? bitmap.Height / itemcount : 0;
            #pragma warning restore
            // Each pass copies frame i into a fresh bitmap; frame 0 is kept as is, frames 1 to 4
            // are copied again and stored through the private setters, which also invalidate.
            for (int i = 0; i < 5; i++)
            {
                // The previous pass's graphics and working bitmap are released, except frame 0's
                // bitmap, which normal keeps.
                graphics.Dispose();
                if (i != 1)
                    normalbitmap.Dispose();
                normalbitmap = new Bitmap(Dir == Direction.Horizontal ? bitmap.Width / itemcount : bitmap.Width, Dir == Direction.Vertical ? bitmap.Height / itemcount : bitmap.Height);
                graphics = Graphics.FromImage(normalbitmap);
                graphics.DrawImage(bitmap, new Rectangle(0, 0, normalbitmap.Width, normalbitmap.Height),
                   new Rectangle(i * offsetX, i * offsetY,
                   normalbitmap.Width, normalbitmap.Height), GraphicsUnit.Pixel
                  );
                if (i == 0)
                    normal = normalbitmap;
                else if (i == 1)
                    EnterImage = new Bitmap(normalbitmap);
                else if (i == 2)
                    DowningImage = new Bitmap(normalbitmap);
                else if (i == 3)
                    FocusedImage = new Bitmap(normalbitmap);
                else if (i == 4)
                    DisabledImage = new Bitmap(normalbitmap);
            }
            // What is disposed here is frame 4's working bitmap; DisabledImage holds its own copy,
            // so the stored frame survives.
            graphics.Dispose();
            normalbitmap.Dispose();
        }

        /// <summary>
        /// Nine-slice scaling into a new bitmap the size of the control: corners keep their size,
        /// edges stretch along one axis, the middle along both. With a 23×23 frame, middle
        /// (3,3,17,17) and an 80×30 control, the middle is drawn 80−6=74 wide and 30−6=24 high, and
        /// the right column starts at 80−3=77.
        /// </summary>
        private Bitmap GetResizedImage(Bitmap from, Rectangle region)
        {
            Bitmap map = new Bitmap(this.Width, this.Height);
            Graphics g = Graphics.FromImage(map);

            // Nearest-neighbour sampling with half-pixel offset keeps the stretched slices sharp
            // and their seams aligned.
            g.PixelOffsetMode = PixelOffsetMode.Half;
            g.InterpolationMode = InterpolationMode.NearestNeighbor;
            // Top-left corner at its original size; the right and bottom corners reuse region.Left
            // and region.Top as their size, so the frame is expected to have equal margins on
            // opposite sides.
            g.DrawImage(from, new Rectangle(0, 0, region.Left, region.Top), new Rectangle(0, 0, region.Left, region.Top), GraphicsUnit.Pixel);
            g.DrawImage(from, new Rectangle(0, region.Top, region.Left, this.Height - (from.Height - region.Height)), new Rectangle(0, region.Top, region.Left, region.Height), GraphicsUnit.Pixel);
            g.DrawImage(from, new Rectangle(0, this.Height - (from.Height - region.Bottom), region.Left, region.Top), new Rectangle(0, region.Bottom, region.Left, region.Top), GraphicsUnit.Pixel);
            g.DrawImage(from, new Rectangle(region.Left, 0, this.Width - (from.Width - region.Width), region.Top), new Rectangle(region.Left, 0, region.Width, region.Top), GraphicsUnit.Pixel);
            // The middle rectangle stretched in both directions to fill what the borders leave.
            g.DrawImage(from, new Rectangle(region.Left, region.Top, this.Width - (from.Width - region.Width), this.Height - (from.Height - region.Height)), region, GraphicsUnit.Pixel);
            g.DrawImage(from, new Rectangle(region.Left, this.Height - (from.Height - region.Bottom), this.Width - (from.Width - region.Width), region.Top), new Rectangle(region.Left, region.Bottom, region.Width, from.Height - region.Bottom), GraphicsUnit.Pixel);
            g.DrawImage(from, new Rectangle(this.Width - (from.Width - region.Right), 0, region.Left, region.Top), new Rectangle(region.Right, 0, region.Left, region.Top), GraphicsUnit.Pixel);
            g.DrawImage(from, new Rectangle(this.Width - (from.Width - region.Right), region.Top, from.Width - region.Right, this.Height - (from.Height - region.Height)), new Rectangle(region.Right, region.Top, from.Width - region.Right, region.Height), GraphicsUnit.Pixel);
            g.DrawImage(from, new Rectangle(this.Width - (from.Width - region.Right), this.Height - (from.Height - region.Bottom), region.Left, region.Top), new Rectangle(region.Right, region.Bottom, region.Left, region.Top), GraphicsUnit.Pixel);
            g.Dispose();
            return map;
        }
        /// <summary>
        /// Each state getter builds a new scaled bitmap on every call, so the frame always matches
        /// the current control size.
        /// </summary>
        private Bitmap NormalImage
        {
            get
            {
                    return GetResizedImage(normal, region.NormalImageRegion);
            }
        }
        private Bitmap EnterImage
        {
            get
            {
                    return GetResizedImage(enter, region.EnterImageRegion);
            }
            set
            {
                enter = value;
                Invalidate();
            }
        }
        private Bitmap DowningImage
        {
            get
            {
                    return GetResizedImage(down, region.DowningImageRegion);
            }
            set
            {
                down = value;
                Invalidate();
            }
        }
        private Bitmap DisabledImage
        {
            get
            {
                    return GetResizedImage(dis, region.DisabledImageRegion);
            }
            set
            {
                dis = value;
                Invalidate();
            }
        }
        private Bitmap FocusedImage
        {
            get
            {
                    return GetResizedImage(foc, region.FocusedImageRegion);
            }
            set
            {
                foc = value;
                Invalidate();
            }
        }
        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
            // BackColor is filled first so transparent pixels of the frame show it.
            using (SolidBrush back = new SolidBrush(this.BackColor)) pe.Graphics.FillRectangle(back, this.Bounds);
            Graphics graphics = pe.Graphics;
            // Disabled overrides everything; otherwise the order is pressed, hover, focused, then
            // normal. Each state getter makes a new bitmap, disposed once it is drawn.
            if (Enabled)
            {
                if (downing)
                    using (Bitmap state = DowningImage) graphics.DrawImage(state, 0, 0);
                else if (moving)
                    using (Bitmap state = EnterImage) graphics.DrawImage(state, 0, 0);
                else if (foc != null && Focused)
                    using (Bitmap state = FocusedImage) graphics.DrawImage(state, 0, 0);
                else
                    using (Bitmap state = NormalImage) graphics.DrawImage(state, 0, 0);
            }
            else
                using (Bitmap state = DisabledImage) graphics.DrawImage(state, 0, 0);
            // The icon is centred at its own size, e.g. 16×16 on 80×30 lands at (32,7).
            if (fore != null)
                graphics.DrawImage(fore, new Rectangle((Width / 2 - fore.Width / 2), Height / 2 - fore.Height / 2, fore.Width, fore.Height));
            // The caption is centred from its measured size, then shifted by TextOffset.
            Size sz = TextRenderer.MeasureText(this.Text, this.Font);
            using (SolidBrush text = new SolidBrush(this.ForeColor)) pe.Graphics.DrawString(this.Text, this.Font, text, new PointF(Width / 2 - sz.Width / 2 + TextOffset.X, Height / 2 - sz.Height / 2 + TextOffset.Y));
            // The arrow sits 12 pixels from the right edge, centred vertically and one pixel
            // lower.
            if (ShowArrow)
                pe.Graphics.DrawImage(res.addtoarrow, Width -12, Height / 2 - res.addtoarrow.Height / 2 + 1);
        }
        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            moving = true;
            Invalidate();
        }
        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            moving = false;
            Invalidate();
        }
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            downing = true;
            Invalidate();
        }
        /// <summary>
        /// Mouse up clears pressed even when released outside, so the button never stays drawn
        /// pressed.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            downing = false;
            Invalidate();
        }
 
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }
 
    }
    /// <summary>
    /// One stretch rectangle per button state, read by GetResizedImage through GButton's region
    /// field.
    /// </summary>
    public class PictureButtonRegion
    {
        private Rectangle nr;
        private Rectangle dor;
        private Rectangle er;
        private Rectangle fr;
        private Rectangle dr;

        public Rectangle NormalImageRegion { get { return nr; } set { nr = value; } }
        public Rectangle DowningImageRegion { get { return dor; } set { dor = value; } }
        public Rectangle EnterImageRegion { get { return er; } set { er = value; } }
        public Rectangle FocusedImageRegion { get { return fr; } set { fr = value; } }
        public Rectangle DisabledImageRegion { get { return dr; } set { dr = value; } }
    }
}
