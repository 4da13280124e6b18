/*
 * Shows timed lyrics in two views: a scrolling list drawn inside this control (or one centred line
 * when Horizontal is set), and a desktop overlay window (fdl) that receives a bitmap from
 * RefreshDesktopLyric. Lyrics come in through LyricPath, ShowText or SetLyric. SetLyric lays out a
 * rectangle for every line and then refreshes both views. The host sets Duration and
 * CurrentProgress as playback runs; CurrentProgress picks nowline, which both views draw from.
 * Dragging the list vertically turns a scroll position back into a time and raises
 * ProcessChangedFromDrag. All colours, fonts and flags are string entries in skin, applied by
 * SetSkin, which also fills the performance flags that overlay drawing reads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.IO;
using System.Windows.Forms;

namespace GMusicBox
{
    public class LyricShow : Control
    {
        /// <summary>
        /// String settings keyed by name. Colours are stored as "R,G,B", opacity as a percentage
        /// such as "80%", and fonts as "name,size,style".
        /// </summary>
        public Settings skin = new Settings();
        /// <summary>
        /// Playback position, in the same units as Lyric.Times. The drag read-out in OnPaint treats
        /// it as seconds.
        /// </summary>
        private double current = 0;
        private double duration = 0;
        private Lyric lyric;
        private string lpath;
        /// <summary>
        /// ShowDesktopLyric(true) sets this flag without ever showing the overlay.
        /// RefreshDesktopLyric draws nothing while it is set.
        /// </summary>
        internal bool hid = false;
        /// <summary>
        /// Gradient angles indexed by a numeric DLinearMode setting. A setting that starts with "a"
        /// gives the angle directly and skips this table.
        /// </summary>
        private string[] linearmode = { "90", "0", "45", "135" };
        /// <summary>
        /// Parsed from the comma list in the "Performance" setting. Index 2 turns on antialiased
        /// overlay text and index 3 selects gradient brushes. It stays null until SetSkin runs.
        /// </summary>
        private bool[] performance;
        /// <summary>
        /// Three preset schemes of four colours each, in the order DTextColor, DTextColor1,
        /// DHTextColor, DHTextColor1. SetDefault writes them in that order.
        /// </summary>
        public Color[][] defaults = new Color[][]{
            new Color[]{ Color.FromArgb(144, 210, 248), Color.FromArgb(55, 137, 221), Color.Yellow, Color.FromArgb(255, 232, 137)},
            new Color[]{ Color.FromArgb(37, 152, 10), Color.FromArgb(129, 249, 0), Color.FromArgb(255, 246, 0), Color.FromArgb(255, 120, 0)},
            new Color[]{ Color.FromArgb(94, 16, 223), Color.FromArgb(216, 147, 255), Color.FromArgb(255, 206, 223),Color.FromArgb(255, 60, 133)}
        };
        /// <summary>
        /// One layout rectangle per lyric entry, in unscrolled coordinates. SetLyric rebuilds it.
        /// OnPaint offsets it by the scroll amount, and GetTimeFromLocation searches it.
        /// </summary>
        internal Rectangle[] bounds = new Rectangle[0];
        /// <summary>
        /// Last pointer position during a drag, so each move event adds only the change since the
        /// previous event.
        /// </summary>
        private Point mouse_offset;
        /// <summary>
        /// Index of the current entry, chosen by CurrentProgress. It is reset to 0 whenever a
        /// different Lyric object is set.
        /// </summary>
        private int nowline = 0;
        /// <summary>
        /// Vertical scroll position in bounds coordinates. OnPaint recomputes it from playback
        /// while not dragging; mouse moves change it while dragging.
        /// </summary>
        internal int drag = 0;
        internal bool dragging = false;
        public frmDesktopLyric fdl = new frmDesktopLyric();

        /// <summary>
        /// The drag cursors are written from resources only when their files are missing, because
        /// later code always loads cursors from these paths. Resizing the overlay triggers a
        /// redraw, and the styles give double-buffered, fully custom painting.
        /// </summary>
        public LyricShow()
        {
            if (!File.Exists(Settings.SettingSavePath + "\\drag.cur"))
                Program.CreatHiddenProfile(Settings.SettingSavePath + "\\drag.cur", res.drag);
            if (!File.Exists(Settings.SettingSavePath + "\\dragging.cur"))
                Program.CreatHiddenProfile(Settings.SettingSavePath + "\\dragging.cur", res.dragging);

            fdl.SizeChanged += new EventHandler(fdl_SizeChanged);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
        }
        /// <summary>
        /// Raised with null event args after a drag has changed CurrentProgress.
        /// </summary>
        public event EventHandler ProcessChangedFromDrag;
        /// <summary>
        /// Handlers can cancel the start of a drag.
        /// </summary>
        public event CancelEventHandler PreLyricDrag;
        /// <summary>
        /// Handlers can cancel each individual drag movement.
        /// </summary>
        public event CancelEventHandler PreDraggingLyric;

        /// <summary>
        /// Single-line mode. It turns off dragging and the background clear in OnPaint.
        /// </summary>
        public bool Horizontal { get; set; }
        /// <summary>
        /// When set, each CurrentProgress assignment repaints the control, except while dragging.
        /// </summary>
        public bool AutoRefresh { get; set; }

        /// <summary>
        /// When true, OnPaint draws the control's Text centred instead of the lyric lines. SetLyric
        /// sets it whenever the lyric contains the fixed message string.
        /// </summary>
        [DefaultValue(false)]
        public bool EnabledShowText { get; set; }

        /// <summary>
        /// Setting the duration also re-times the lyric. A .txt lyric has no timestamps, so it is
        /// rebuilt with evenly spaced times. For any other lyric, only the time of the final entry
        /// is replaced. Every exception in the setter is swallowed.
        /// </summary>
        public double Duration
        {
            get { return duration; }
            set
            {
                try
                {
                    duration = value;
                    if (lyric == null) return;
                    if (Path.GetExtension(lyric.path).ToLower() == ".txt")
                    {
                        StreamReader sr = new StreamReader(lyric.path);
                        string ly = sr.ReadToEnd().Trim();
                        string[] text = ly.Split(new char[] { '\n' });
                        sr.Close();
                        string[] lrcText = new string[text.Length + 1];
                        double[] lrcTimes = new double[text.Length + 1];
                        lrcText[0] = "抱歉，该歌词没有同步信息，系统自动匹配的将会出现不准确的情况。";
                        lrcTimes[0] = 0;
                        for (int i = 1; i < lrcText.Length; i++)
                        {
                            lrcText[i] = text[i - 1];
                            // The notice and each untimed line get an equal share of the
                            // duration; entry 0 is the notice at time 0. For example, a 180 s
                            // track with 3 text lines gives times 0, 45, 90 and 135.
                            lrcTimes[i] = (duration / (text.Length + 1)) * i;
                        }
                        Lyric l = new Lyric();
                        l.Texts.AddRange(lrcText);
                        l.Times.AddRange(lrcTimes);
                        // The end entry at the duration gives the last line its interval.
                        l.Texts.Add("");
                        l.Times.Add(duration);
                        l.path = lyric.path;
                        lyric = l;
                        // Because l is a new object, SetLyric resets nowline and current to 0.
                        SetLyric(lyric);
                    }
                    else
                    {
                        // The last entry serves as the end marker, so moving its time to the
                        // duration makes the last real line run until the track ends. On an empty
                        // Times list the index throws, and the catch absorbs it.
                        lyric.Times[lyric.Times.Count - 1] = duration;
                    }
                }
                catch
                {
                }
            }
        }
        public int DWidth
        {
            get { return fdl.Width; }
            set
            {
                fdl.Width = value;
            }
        }
        /// <summary>
        /// The format is "left,top", for example "100,200". A value with fewer than two parts or
        /// non-numeric parts throws.
        /// </summary>
        public string DLocation
        {
            get { return fdl.Left.ToString() + "," + fdl.Top.ToString(); }
            set
            {
                string[] s = value.Split(',');
                fdl.Left = int.Parse(s[0]);
                fdl.Top = int.Parse(s[1]);
            }
        }
        public ContextMenu DContextMenu
        {
            get { return fdl.ContextMenu; }
            set { fdl.ContextMenu = value; }
        }
        public bool DHidden
        {
            get
            {
                return hid;
            }
        }
        public Lyric CurrentLyric
        {
            get { return lyric; }
        }
        /// <summary>
        /// Setting the path resets progress. A new Lyric is loaded only when the file exists;
        /// otherwise the previous lyric stays shown.
        /// </summary>
        public string LyricPath
        {
            get { return lpath; }
            set
            {
                lpath = value;
                current = 0;
                if (!File.Exists(lpath)) return;
                SetLyric(new Lyric(lpath));
            }
        }
        /// <summary>
        /// Picks the first i where Times[i] &lt;= current &lt; Times[i+1]. The final entry is never
        /// chosen, and nowline keeps its old value when nothing matches. Example: times 0, 45, 90,
        /// 135, 180 with current 100 give nowline 2.
        /// </summary>
        public double CurrentProgress
        {
            get { return current; }
            set
            {
                current = value;
                if (lyric != null)
                {
                    for (int i = 0; i < lyric.Texts.Count; i++)
                    {
                        if (i != lyric.Texts.Count - 1 &&
                            current >= lyric.Times[i] &&
                            current < lyric.Times[i + 1])
                        {
                            nowline = i;
                            break;
                        }
                    }
                }
                // While dragging, OnMouseMove invalidates the control itself, so this is skipped
                // then.
                if (AutoRefresh && !dragging)
                    Invalidate();
            }
        }

        /// <summary>
        /// With no lyric loaded, builds a two-entry lyric: the text at time 0 and an empty end
        /// marker at 9999, so the text stays current up to 9999. Otherwise it replaces only the
        /// first text in place. Since that keeps the same object, SetLyric does not reset progress.
        /// </summary>
        public void ShowText(string s)
        {
            if (lyric == null)
            {
                lyric = new Lyric();
                lyric.Texts.Add(s);
                lyric.Texts.Add("");
                lyric.Times.Add(0);
                lyric.Times.Add(9999);
            }
            else
                lyric.Texts[0] = s;
            SetLyric(lyric);
            try
            {
                this.Text = s;
            }
            catch
            {
            }

        }
        /// <summary>
        /// Turns "R,G,B" into an opaque colour. Any parse or index error returns Color.Transparent.
        /// </summary>
        private Color FromStringToColor(string s)
        {
            try
            {
                string[] t = s.Split(',');
                return Color.FromArgb(int.Parse(t[0]), int.Parse(t[1]), int.Parse(t[2]));
            }
            catch
            {
                return Color.Transparent;
            }
        }
        /// <summary>
        /// Drops the last character and divides by 100, so "80%" gives 0.8. Non-numeric input
        /// throws.
        /// </summary>
        private double FromStringToPercentage(string s)
        {
            return int.Parse(s.Substring(0, s.Length - 1)) / 100.0;
        }
        /// <summary>
        /// Calls from another thread are marshalled to the UI thread with Invoke. Progress is reset
        /// only when a different object is passed; passing the current lyric again just recomputes
        /// the layout.
        /// </summary>
        internal void SetLyric(Lyric l)
        {
            if (InvokeRequired)
                Invoke(new SetLyricCallBack(SetLyric), l);
            else
            {
                if (l != lyric)
                {
                    nowline = 0;
                    current = 0;
                }
                lyric = l;
                if (l == null)
                    return;
                if (lyric.Times != null && lyric.Texts != null)
                {
                    // The array is sized by Times.Count but filled by walking Texts, so the two
                    // lists are expected to have the same length.
                    bounds = new Rectangle[lyric.Times.Count];
                    for (int i = 0; i < lyric.Texts.Count; i++)
                    {
                        bounds[i] = new Rectangle();
                        string s = lyric.Texts[i];
                        // Each line is 10 px narrower than the control and one font height plus 4
                        // tall. The height is doubled or tripled when the measured text is wider
                        // than one or two line widths.
                        bounds[i].Size = new Size(this.Width - 10, this.Font.Height + 4);
                        if (TextRenderer.MeasureText(s, Font).Width > (Width - 10) * 2)
                            bounds[i].Height *= 3;
                        else if (TextRenderer.MeasureText(s, Font).Width > Width - 10)
                            bounds[i].Height *= 2;
                        // Lines stack with 5 px gaps. Example: Height 300 and font height 16 give
                        // line height 20, so the first Y is 150 - 40 = 110 and the second Y is 130
                        // + 5 = 135.
                        bounds[i].Location = new Point(0, i == 0 ? Height / 2 - bounds[i].Height * 2 : bounds[i - 1].Bottom + 5);
                    }
                }
                RefreshDesktopLyric();
                EnabledShowText = l.Texts.Contains("抱歉，无法获取歌词内容或不存在此歌曲的歌词");
                Invalidate();
            }

        }
        /// <summary>
        /// 切换穿透模式
        /// </summary>
        /// <returns>穿透模式开关状态</returns>
        internal bool Penetrate()
        {
            // Asks the overlay to toggle its pass-through state, then reports the overlay's
            // resulting state.
            fdl.Penetrate();
            return fdl.trans;
        }
        /// <summary>
        /// 切换显示/关闭桌面歌词
        /// </summary>
        internal void OpenOrCloseDesktopLyric()
        {
            // hid is true while the overlay is hidden. DHidden returns this flag.
            if (hid)
            {
                hid = false;
                fdl.Show();
                RefreshDesktopLyric();
            }
            else
            {
                hid = true;
                fdl.Hide();
            }
        }

        /// <summary>
        /// i must be 0, 1 or 2. The four preset colours are saved, then the whole skin is
        /// reapplied.
        /// </summary>
        internal void SetDefault(int i)
        {
            Color[] c = defaults[i];
            skin["DTextColor"] = FromColorToString(c[0]);
            skin["DTextColor1"] = FromColorToString(c[1]);
            skin["DHTextColor"] = FromColorToString(c[2]);
            skin["DHTextColor1"] = FromColorToString(c[3]);
            skin.WriteAllSettings();
            this.SetSkin(skin, false);
        }
        /// <summary>
        /// Inverse of FromStringToColor. The alpha channel is dropped.
        /// </summary>
        private string FromColorToString(Color c)
        {
            return c.R.ToString() + "," + c.G.ToString() + "," + c.B.ToString();
        }
        /// <summary>
        /// 设置桌面歌词的皮肤
        /// </summary>
        /// <param name="value">设置</param>
        public void SetSkin(Settings value, bool firstSet)
        {
            skin = value;

            // The overlay's background alpha comes from DOpacity; for example, "50%" gives
            // (int)(0.5 * 255) = 127.
            fdl.BackColor = Color.FromArgb((int)(FromStringToPercentage(skin["DOpacity"]) * 255), FromStringToColor(skin["DBackColor"]));
            if (lyric != null)
            {
                Invalidate();
                RefreshDesktopLyric();
            }
            // Each item goes through Convert.ToBoolean, so entries must read "True" or "False"
            // (case-insensitive).
            string[] je = skin["Performance"].Split(',');
            performance = new bool[je.Length];
            for (int i = 0; i < je.Length; i++)
            {
                performance[i] = Convert.ToBoolean(je[i]);
            }
            // The style is an integer FontStyle flag value; for example, "Arial,24,1" gives bold
            // 24-point Arial.
            string[] ds = skin["DFont"].Split(',');
            int w = fdl.Width;
            Font ff = new Font(ds[0], float.Parse(ds[1]), (FontStyle)int.Parse(ds[2]));
            fdl.Font = ff;
            // Puts back the width read before the font assignment and sizes the overlay to exactly
            // one text line high.
            fdl.Width = w;
            fdl.Height = ff.Height;
            fdl.border = FromStringToColor(skin["DBorderColor"]);
            fdl.quality = int.Parse(skin["DTextRenderingHint"]);

            fdl.ResetLocation();

            string[] l = skin["LFont"].Split(',');
            Font lf = new Font(l[0], float.Parse(l[1]), (FontStyle)int.Parse(l[2]));
            // Assigning Font raises OnFontChanged, which runs SetLyric again so the line bounds
            // match the new font.
            Font = lf;
            Invalidate();
        }
        /// <summary>
        /// With justInit true, the overlay is only marked hidden and is not shown. Either way, its
        /// last saved width and position are restored from the settings.
        /// </summary>
        public void ShowDesktopLyric(bool justInit)
        {
            if (!justInit)
                fdl.Show();
            else
                hid = true;
            DWidth = int.Parse(skin["LastDesktopLyricWidth"]);
            DLocation = skin["LastDesktopLyricLocation"];
        }
        public void ResetDesktopLyric()
        {
            // A 1×1 bitmap effectively blanks the overlay.
            fdl.SetBitmap(new Bitmap(1, 1));
        }
        /// <summary>
        /// Renders the current line into a bitmap the size of the overlay and hands it to the
        /// overlay. Nothing is drawn when there is no lyric, when the overlay is hidden, when
        /// nowline is the end marker, or when the current line is the fixed message string.
        /// </summary>
        public void RefreshDesktopLyric()
        {
            if (lyric == null) return;
            if (hid) return;

            double overlayPercent = 0;
            int p = nowline;

            if (p == lyric.Times.Count - 1) return;

            if (lyric.Texts[p] == "抱歉，无法获取歌词内容或不存在此歌曲的歌词") return;

            // The fraction of the line's interval already played. For example, times 45 and 90
            // with current 60 give 15 / 45 ≈ 0.33. It can fall outside 0..1 when current lies
            // outside the interval.
            double jg = lyric.Times[p + 1] - lyric.Times[p];
            double k = current - lyric.Times[p];
            overlayPercent = k / jg;

            Bitmap b = new Bitmap(fdl.Width, fdl.Height);
            Graphics g = Graphics.FromImage(b);
            if (performance[2])
                g.TextRenderingHint = TextRenderingHint.AntiAlias;
            SizeF sf = g.MeasureString(lyric.Texts[p], fdl.Font);//文本大小
            Size sz = sf.ToSize();//字符串大小
            Point pp = new Point(fdl.Width / 2 - sz.Width / 2, 0);//字符串画的位置
            // For example, "a30" becomes "30", while "2" becomes linearmode[2], which is "45".
            string linear = skin["DLinearMode"];
            if (linear.StartsWith("a"))
                linear = linear.Substring(1);
            else
                linear = linearmode[int.Parse(linear)];

            // A line wider than the overlay starts at the left edge. Once the highlighted width
            // passes half the overlay, the line shifts so the highlight edge stays centred, and it
            // stops when its right end sits 5 px past the right edge. Example: overlay 400, text
            // 1000, progress 0.9: X = -(900 - 200) = -700, which is clamped to 400 - 1000 + 5 =
            // -595.
            if (sz.Width > fdl.Width)
            {
                pp.X = 0;
                if (overlayPercent * sz.Width >= fdl.Width / 2)
                    pp.X = -(int)(overlayPercent * sz.Width - fdl.Width / 2);
                //to fit the last percent...
                if (pp.X + sz.Width < fdl.Width + 5)
                    pp.X = fdl.Width - sz.Width + 5;
            }

            // The size is also used as a gradient brush rectangle, and LinearGradientBrush rejects
            // a zero width or height.
            if (sz.Width == 0)
                sz.Width = 1;
            if (sz.Height == 0)
                sz.Height = 1;

            // The shadow is the text in half-transparent black, offset by 1 px.
            if (Convert.ToBoolean(skin["DShadow"]))
                g.DrawString(lyric.Texts[p], fdl.Font,
                    new SolidBrush(Color.FromArgb(128, 0, 0, 0)),
                    new PointF(pp.X + 1, pp.Y + 1));

            if (p == 0)//第一句歌词不进度条
            {
                // Entry 0 uses the normal text colours, not the highlight colours.
                if (performance[3])
                    g.DrawString(lyric.Texts[p], fdl.Font, new LinearGradientBrush(new Rectangle(pp, sz), FromStringToColor(skin["DTextColor"]), FromStringToColor(skin["DTextColor1"]), int.Parse(linear)), pp);
                else
                    g.DrawString(lyric.Texts[p], fdl.Font, new SolidBrush(FromStringToColor(skin["DTextColor"])), pp);
            }
            else if (Convert.ToBoolean(skin["DKalaOK"]))
            {
                if (performance[3])
                    DrawOverlayString(g, lyric.Texts[p], fdl.Font,
                        new LinearGradientBrush(new Rectangle(new Point(0, 0), sz), FromStringToColor(skin["DHTextColor"]), FromStringToColor(skin["DHTextColor1"]), int.Parse(linear)),
                        new LinearGradientBrush(new Rectangle(pp, sz), FromStringToColor(skin["DTextColor"]), FromStringToColor(skin["DTextColor1"]), int.Parse(linear)),
                        pp, (int)(sz.Width * overlayPercent), Convert.ToBoolean(skin["DShadow"]));
                else
                    DrawOverlayString(g, lyric.Texts[p], fdl.Font,
                        new SolidBrush(FromStringToColor(skin["DHTextColor"])), new SolidBrush(FromStringToColor(skin["DTextColor"])),
                        pp, (int)(sz.Width * overlayPercent), Convert.ToBoolean(skin["DShadow"]));
            }
            else
            {
                if (performance[3])
                    g.DrawString(lyric.Texts[p], fdl.Font, new LinearGradientBrush(new Rectangle(pp, sz), FromStringToColor(skin["DHTextColor"]), FromStringToColor(skin["DHTextColor1"]), int.Parse(linear)), pp);
                else
                    g.DrawString(lyric.Texts[p], fdl.Font, new SolidBrush(FromStringToColor(skin["DHTextColor"])), pp);
            }
            g.Dispose();
            fdl.SetBitmap(b, (byte)(FromStringToPercentage(skin["DOpacity"]) * 255));
        }
        public void CustomDesktopLyric(string text)
        {
            ShowText(text);
        }
        /// <summary>
        /// Uses the same layout and scrolling rules as RefreshDesktopLyric, but for any text and
        /// any progress fraction. It skips the lyric and hidden checks and always draws in karaoke
        /// style.
        /// </summary>
        public void CustomDesktopLyric(string text, double overlayPercent)
        {
            Bitmap b = new Bitmap(fdl.Width, fdl.Height);
            Graphics g = Graphics.FromImage(b);
            if (performance[2])
                g.TextRenderingHint = TextRenderingHint.AntiAlias;
            SizeF sf = g.MeasureString(text, fdl.Font);//文本大小
            Size sz = sf.ToSize();//字符串大小
            Point pp = new Point(fdl.Width / 2 - sz.Width / 2, 0);//字符串画的位置
            string linear = skin["DLinearMode"];
            if (linear.StartsWith("a"))
                linear = linear.Substring(1);
            else
                linear = linearmode[int.Parse(linear)];

            if (sz.Width > fdl.Width)
            {
                pp.X = 0;
                if (overlayPercent * sz.Width >= fdl.Width / 2)
                    pp.X = -(int)(overlayPercent * sz.Width - fdl.Width / 2);
                //to fit the last percent...
                if (pp.X + sz.Width < fdl.Width + 5)
                    pp.X = fdl.Width - sz.Width + 5;
            }

            if (sz.Width == 0)
                sz.Width = 1;
            if (sz.Height == 0)
                sz.Height = 1;

            if (Convert.ToBoolean(skin["DShadow"]))
                g.DrawString(text, fdl.Font,
                    new SolidBrush(Color.FromArgb(128, 0, 0, 0)),
                    new PointF(pp.X + 1, pp.Y + 1));

            if (performance[3])
                DrawOverlayString(g, text, fdl.Font,
                    new LinearGradientBrush(new Rectangle(new Point(0, 0), sz), FromStringToColor(skin["DHTextColor"]), FromStringToColor(skin["DHTextColor1"]), int.Parse(linear)),
                    new LinearGradientBrush(new Rectangle(pp, sz), FromStringToColor(skin["DTextColor"]), FromStringToColor(skin["DTextColor1"]), int.Parse(linear)),
                    pp, (int)(sz.Width * overlayPercent), Convert.ToBoolean(skin["DShadow"]));
            else
                DrawOverlayString(g, text, fdl.Font,
                    new SolidBrush(FromStringToColor(skin["DHTextColor"])), new SolidBrush(FromStringToColor(skin["DTextColor"])),
                    pp, (int)(sz.Width * overlayPercent), Convert.ToBoolean(skin["DShadow"]));
            g.Dispose();

            fdl.SetBitmap(b, (byte)(FromStringToPercentage(skin["DOpacity"]) * 255));
        }
        /// <summary>
        /// Lets other code render this control into its own Graphics. The control's Bounds, which
        /// are in parent coordinates, are passed as the clip rectangle.
        /// </summary>
        public void PaintControl(Graphics g)
        {
            this.OnPaint(new PaintEventArgs(g, this.Bounds));
        }
        /// <summary>
        /// Parses "m:s.cc". For example, "01:23.45" gives 60 + 23 = 83 plus 45 / 100, which is
        /// 83.45. Too few parts or non-numeric parts give 0.
        /// </summary>
        private double GetNumberTime(string s)
        {
            try
            {
                string[] times = s.Split(new char[] { '.', ':' });
                int m; if (!int.TryParse(times[0], out m)) { return 0; }
                int s1; if (!int.TryParse(times[1], out s1)) { return 0; }
                int l; if (!int.TryParse(times[2], out l)) { return 0; }
                m *= 60;
                s1 = m + int.Parse(times[1]);
                return s1 + l / 100.0;
            }
            catch
            {
            }
            return 0;
        }
        /// <summary>
        /// Minutes and seconds are not zero-padded; for example, 125.5 gives "2:5.50".
        /// </summary>
        private string GetStringTime(double time)
        {
            try
            {
                return ((int)(time / 60)).ToString() + ":" + ((int)(time % 60)).ToString() + "." + ((int)((time - (int)time) * 100)).ToString();
            }
            catch
            {
            }
            return "";
        }

        /// <summary>
        /// First draws the whole string with backBrush. Then it draws the string with foreBrush
        /// into a bitmap overlaySize pixels wide and copies that bitmap over the left part of the
        /// text. A width of 0 or less returns early, since a bitmap cannot have zero width.
        /// </summary>
        private void DrawOverlayString(Graphics g, String s, Font font, Brush foreBrush, Brush backBrush, PointF loc, int overlaySize, bool Shadow)
        {
            g.DrawString(s, font, backBrush, loc);

            if (overlaySize <= 0)
                return;

            Bitmap b = new Bitmap(overlaySize, font.Height);
            Graphics g2 = Graphics.FromImage(b);
            g2.TextRenderingHint = g.TextRenderingHint;
            if (Shadow)
                g2.DrawString(s, font, new SolidBrush(Color.FromArgb(128, 0, 0, 0)), new PointF(1, 1));
            g2.DrawString(s, font, foreBrush, new PointF(0, 0));
            g2.Dispose();

            // SourceCopy replaces the pixels under the strip instead of blending with them. The
            // back-coloured text and the caller's shadow in that area are overwritten, which is
            // why the shadow is redrawn inside the strip. SourceOver is restored afterwards.
            g.CompositingMode = CompositingMode.SourceCopy;
            g.DrawImage(b, new RectangleF(loc.X, loc.Y, overlaySize, font.Height), new RectangleF(0, 0, overlaySize, font.Height), GraphicsUnit.Pixel);
            b.Dispose();
            g.CompositingMode = CompositingMode.SourceOver;
        }
        /// <summary>
        /// Finds the gap between two consecutive line tops that contains Y and interpolates between
        /// their times, using the same span formula as the scroll step j in OnPaint. Example: tops
        /// 110 and 135, both 20 high, give a span of 25. Y = 120 gives 0.4, so times 45..90 give
        /// 63. A Y outside every gap gives 0.
        /// </summary>
        public double GetTimeFromLocation(int Y)
        {
            for (int i = 0; i < bounds.Length; i++)
            {
                if (i != bounds.Length - 1
                    && Y >= bounds[i].Y
                    && Y < bounds[i + 1].Y)
                {
                    double z = bounds[i + 1].Y - bounds[i].Y + bounds[i].Height / 2 - bounds[i + 1].Height / 2;
                    double w = Y - bounds[i].Y;
                    double percent = w / z;
                    double t = lyric.Times[i + 1] - lyric.Times[i];
                    return lyric.Times[i] + t * percent;
                }
            }
            return 0;
        }
        /// <summary>
        /// A drag starts only in vertical mode with a lyric loaded and no cancellation from
        /// handlers. It is refused outright when any line is the fixed message string.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (Horizontal || lyric == null)
                return;
            if (PreLyricDrag != null)
            {
                CancelEventArgs arg = new CancelEventArgs(false);
                PreLyricDrag(this, arg);
                if (arg.Cancel)
                    return;
            }
            for (int i = 0; i < lyric.Texts.Count; i++)
            {
                if (lyric.Texts[i] == "抱歉，无法获取歌词内容或不存在此歌曲的歌词")
                    return;
            }
            this.Cursor = new Cursor(Settings.SettingSavePath + "\\dragging.cur");
            mouse_offset = new Point(e.X, e.Y);
            dragging = true;
        }
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (e.Button == MouseButtons.Left && dragging && !Horizontal && lyric != null)
            {
                if (PreDraggingLyric != null)
                {
                    CancelEventArgs arg = new CancelEventArgs(false);
                    PreDraggingLyric(this, arg);
                    if (arg.Cancel)
                        return;
                }
                // Moving the pointer up increases drag, so the text follows the pointer. The value
                // is clamped at 0.
                drag += -(e.Location.Y - mouse_offset.Y);
                if (drag < 0)
                    drag = 0;
                // AutoRefresh skips repainting while dragging, so the explicit Invalidate below is
                // what redraws the list.
                CurrentProgress = GetTimeFromLocation(drag);
                if (ProcessChangedFromDrag != null)
                    ProcessChangedFromDrag(this, null);
                this.Invalidate();
                mouse_offset = e.Location;
            }
        }
        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            if (this.Horizontal)
                this.Cursor = System.Windows.Forms.Cursors.Default;
            else
                this.Cursor = new Cursor(Settings.SettingSavePath + "\\drag.cur");
        }
        /// <summary>
        /// Releasing the button ends the drag. The next paint then recalculates drag from the
        /// playback position.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (Horizontal)
                this.Cursor = System.Windows.Forms.Cursors.Default;
            else
            {
                this.Cursor = new Cursor(Settings.SettingSavePath + "\\drag.cur");
                dragging = false;
            }
            this.Invalidate();
        }
        /// <summary>
        /// Any exception raised while redrawing after a resize is ignored.
        /// </summary>
        private void fdl_SizeChanged(object sender, EventArgs e)
        {
            try
            {
                RefreshDesktopLyric();
            }
            catch
            {
            }
        }
        /// <summary>
        /// Draws one of three views: the control's Text when EnabledShowText is set, a single
        /// centred line in Horizontal mode, or the scrolling list.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (lyric == null)
                return;
            int q;
            double m;

            if (!Horizontal)
                e.Graphics.Clear(FromStringToColor(skin["LBackColor"]));

            if (EnabledShowText)
            {
                StringFormat sf1 = new StringFormat();
                sf1.Alignment = StringAlignment.Center;
                sf1.LineAlignment = StringAlignment.Center;
                int q1 = int.Parse(skin["DTextRenderingHint"]);
                if (q1 == 0)
                    e.Graphics.TextRenderingHint = TextRenderingHint.AntiAliasGridFit;
                e.Graphics.DrawString(this.Text, this.Font, new SolidBrush(FromStringToColor(skin["LHTextColor"])), new Rectangle(0, 0, Width, Height), sf1);
            }
            else
            {
                for (int i = 0; i < lyric.Times.Count; i++)
                {
                    if (i == lyric.Times.Count - 1)
                        break;
                    try
                    {
                        if (Horizontal)
                        {
                            if (current >= lyric.Times[i] && current < lyric.Times[i + 1])
                            {
                                double jg = lyric.Times[i + 1] - lyric.Times[i];
                                double k = current - lyric.Times[i];
                                m = k / jg;
                                Size sz = TextRenderer.MeasureText(lyric.Texts[i].Trim(), this.Font);
                                Point pp = new Point(Width / 2 - sz.Width / 2, Height / 2 - sz.Height / 2);
                                // Long lines scroll using the same rule as the overlay, but with a
                                // 2 px margin instead of 5.
                                if (sz.Width > Width)
                                {
                                    pp.X = 0;
                                    if (m * sz.Width >= Width / 2)
                                        pp.X = -(int)(m * sz.Width - Width / 2);
                                    //to fit the last percent...
                                    if (pp.X + sz.Width < Width + 2)
                                        pp.X = Width - sz.Width + 2;
                                }
                                q = int.Parse(skin["DTextRenderingHint"]);
                                if (q == 0)
                                    e.Graphics.TextRenderingHint = TextRenderingHint.AntiAliasGridFit;
                                e.Graphics.DrawString(lyric.Texts[i], this.Font,
                                    new SolidBrush(FromStringToColor(skin["LHTextColor"])),
                                    pp);
                            }
                        }
                        else
                        {
                            // f is the scroll offset that centres nowline's rectangle in the
                            // control. It is then reduced by the interval's elapsed fraction times
                            // the gap to the next line, so the list scrolls smoothly. Example:
                            // Height 300, bounds Y 110 and height 20 give ld = 155 and f = 45.
                            // With gap 25, interval 45..90 and current 63, f becomes 45 - 10 = 35.
                            int ld = (Height - 10) / 2 + bounds[nowline].Height / 2;
                            int f = ld - bounds[nowline].Y;
                            double jg = lyric.Times[nowline + 1] - lyric.Times[nowline];
                            double k = current - lyric.Times[nowline];
                            m = k / jg;
                            double j = bounds[nowline + 1].Y - bounds[nowline].Y + bounds[nowline].Height / 2 - bounds[nowline + 1].Height / 2;
                            f -= (int)(j / jg * k);
                            if (!dragging)
                                drag = -f + Height / 2;
                            StringFormat sf = new StringFormat();
                            sf.Alignment = StringAlignment.Center;
                            sf.LineAlignment = StringAlignment.Center;
                            q = int.Parse(skin["DTextRenderingHint"]);
                            if (q == 0)
                                e.Graphics.TextRenderingHint = TextRenderingHint.AntiAliasGridFit;
                            if (current >= lyric.Times[i] && current < lyric.Times[i + 1])
                            {
                                double c = current - lyric.Times[i];
                                // Entry 0 takes up space in the layout but is drawn as empty text.
                                e.Graphics.DrawString(i == 0 ? "" : lyric.Texts[i], this.Font,
                                    new SolidBrush(FromStringToColor(skin["LHTextColor"])),
                                    new Rectangle(5, f + bounds[i].Y, bounds[i].Width, bounds[i].Height), sf);
                                // With LFade on, during the first unit of time after a line
                                // becomes current, the line is redrawn in the normal colour with
                                // alpha falling from 255 to 0. This blends it into the highlight;
                                // for example, c = 0.25 gives alpha 192.
                                if (Convert.ToBoolean(skin["LFade"]) && c >= 0 && c <= 1)
                                    e.Graphics.DrawString(i == 0 ? "" : lyric.Texts[i], this.Font,
                                        new SolidBrush(Color.FromArgb(255 - (int)(c * 255), FromStringToColor(skin["LTextColor"]))),
                                        new Rectangle(5, f + bounds[i].Top, bounds[i].Width, bounds[i].Height), sf);
                            }
                            else
                            {
                                // c is the time since this line ended. During its first unit, a
                                // fading highlight copy blends the line back to the normal colour.
                                double c = current - lyric.Times[i + 1];
                                e.Graphics.DrawString(i == 0 ? "" : lyric.Texts[i], this.Font,
                                    new SolidBrush(FromStringToColor(skin["LTextColor"])),
                                    new Rectangle(5, f + bounds[i].Y, bounds[i].Width, bounds[i].Height), sf);
                                if (Convert.ToBoolean(skin["LFade"]) && c >= 0 && c <= 1)
                                    e.Graphics.DrawString(i == 0 ? "" : lyric.Texts[i], this.Font,
                                        new SolidBrush(Color.FromArgb(255 - (int)(c * 255), FromStringToColor(skin["LHTextColor"]))),
                                        new Rectangle(5, f + bounds[i].Y, bounds[i].Width, bounds[i].Height), sf);
                            }
                            // While dragging, a guide line marks the centre, and the position is
                            // shown as mm:ss at the right; for example, 125 gives "02:05".
                            if (dragging)
                            {
                                e.Graphics.DrawLine(new Pen(FromStringToColor(skin["LTextColor"])), 0, Height / 2, Width, Height / 2);
                                DateTime dt = new DateTime();
                                dt = dt.AddSeconds(this.CurrentProgress);
                                string s = dt.ToString("mm:ss");
                                e.Graphics.DrawString(s, this.Font, new SolidBrush(FromStringToColor(skin["LTextColor"])),
                                    new PointF(Width - (int)e.Graphics.MeasureString(s, Font).Width - 2, Height / 2 - Font.Height - 2));
                            }
                        }
                    }
                    catch
                    {
                    }
                }
                // Two 30 px bands, at the top and bottom, fade from the background colour to
                // transparent over the list's edges.
                if (!Horizontal)
                {
                    e.Graphics.FillRectangle(
                        new LinearGradientBrush(new Rectangle(0, 0, Width, 30), FromStringToColor(skin["LBackColor"]), Color.FromArgb(0, FromStringToColor(skin["LBackColor"])), 90.0f),
                        new Rectangle(0, 0, Width, 30));
                    e.Graphics.FillRectangle(
                        new LinearGradientBrush(new Rectangle(0, Height - 30, Width, 30), Color.FromArgb(0, FromStringToColor(skin["LBackColor"])), FromStringToColor(skin["LBackColor"]), 90.0f),
                        new Rectangle(0, Height - 30, Width, 30));
                }
            }
        }

        /// <summary>
        /// The line bounds depend on the control's size, so they are recomputed here, except in the
        /// designer.
        /// </summary>
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            if (!this.DesignMode)
                SetLyric(lyric);
        }

        /// <summary>
        /// The line heights and text measurements depend on Font, so the layout is rebuilt here.
        /// </summary>
        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            SetLyric(lyric);
        }
        /// <summary>
        /// Lets SetLyric re-invoke itself on the UI thread.
        /// </summary>
        private delegate void SetLyricCallBack(Lyric l);
    }
}
