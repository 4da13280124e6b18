/*
 * frmMain: loading and closing the window, the player's state changes, the painted bars, the
 * workers that load a song and trim the cache, and the play, volume and play-mode buttons.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace GMusicBox
{
    public partial class frmMain : Form
    {
        #region 重载、事件

        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            bool doclose = true;
            // When frmMain_Load failed and set errorclose, the window closes at once and none of
            // the lists, downloads or settings below are written.
            if (errorclose) return;
            // With closefmenu set, the stored CloseEvent choice and the dialog are skipped, so the
            // window goes straight to the save-and-close path.
            if (!closefmenu)
            {
                // CloseEvent selects the behaviour: 0 asks with a dialog, 1 hides the window
                // instead of closing, and any other value closes. int.Parse throws on a value that
                // is not a number.
                Settings c1 = new Settings(Settings.SettingSavePath+"\\Config\\Configs\\Config.xml");
                if (int.Parse(c1["CloseEvent"]) == 0)
                {
                    // The dialog copies TopMost so that it can still appear above a main window
                    // that is set to stay on top.
                    frmCloseEvent fce = new frmCloseEvent();
                    fce.TopMost = this.TopMost;
                    // The last answer saved in Main.xml preselects a radio button. "0" selects
                    // close and any other value selects hiding to the tray.
                    if (Settings.ReadSetting(Settings.SettingSavePath + "\\Config\\Configs\\Main.xml", "LastSelectedCloseEvent") == "0")
                        fce.rdoClose.Checked = true;
                    else
                        fce.rdoNotify.Checked = true;
                    // Only OK goes on. Any other result cancels the close and returns before
                    // anything is saved.
                    if (fce.ShowDialog() == DialogResult.OK)
                    {
                        if (fce.rdoNotify.Checked)
                            doclose = false;
                        // With "not again" checked, the answer is stored as CloseEvent 1 (hide) or
                        // 2 (close), so later closes skip this dialog.
                        if (fce.chkNotAgain.Checked)
                        {
                            if (fce.rdoNotify.Checked)
                                c1["CloseEvent"] = "1";
                            else
                                c1["CloseEvent"] = "2";
                        }
                        // Config.xml must be written before c1 is pointed at Main.xml. Reusing c1
                        // first would drop the CloseEvent change.
                        c1.WriteAllSettings();
                        c1 = new Settings(Settings.SettingSavePath + "\\Config\\Configs\\Main.xml");
                        c1["LastSelectedCloseEvent"] = fce.rdoNotify.Checked ? "1" : "0";
                        c1.WriteAllSettings();
                    }
                    else
                    {
                        e.Cancel = true;
                        return;
                    }
                }
                else if (int.Parse(c1["CloseEvent"]) == 1)
                {
                    doclose = false;
                }
            }
            if (doclose)
            {
                // From here on closed stops mder_ConnectionFailed from invoking onto this form
                // while it shuts down.
                closed = true;
                webBrowser1.Navigate("about:blank");
                hotkey.UnregisterHotkeys();
                // Every old listN.xml is deleted before the lists are written again. A list
                // removed since the last save then leaves no file behind. A missing directory is
                // created instead.
                DirectoryInfo di = new DirectoryInfo(Settings.SettingSavePath+"\\Config\\PlayLists");
                if (di.Exists)
                {
                    foreach (FileInfo f in di.GetFiles("list*.xml"))
                    {
                        f.Delete();
                    }
                }
                else
                {
                    di.Create();
                }
                for (int j = 0; j < lvwLists.Items.Count; j++)
                {
                    // The list name is escaped for XML; each song entry escapes its own text.
                    // Entry j pairs lvwLists item j with mbi[j], so both must stay in the same
                    // order.
                    string str = "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"no\" ?>\r\n<results>\r\n\t<listname>" + System.Security.SecurityElement.Escape(lvwLists.Items[j].Text) + "</listname>\r\n\t<songlist>\r\n";
                    for (int i = 0; i < mbi[j].MusicBasicInfos.Count; i++)
                    {
                        str += mbi[j].MusicBasicInfos[i].ToXML(2);
                    }
                    str += "\t</songlist>\r\n</results>";
                    // Files are named by list position, so list 0 is list0.xml and list 1 is
                    // list1.xml.
                    FileInfo file = new FileInfo(di.FullName + "\\list" + j.ToString() + ".xml");
                    // CreateText creates or empties the file and closes it at once. WriteAllText
                    // then writes the whole document.
                    file.CreateText().Close();
                    File.WriteAllText(di.FullName + "\\list" + j.ToString() + ".xml", str);
                }
                // Each download task writes its own XML inside one Downloads element. The file is
                // saved before StopAllDownloads runs.
                string txt = "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"no\" ?>\r\n<Downloads>\r\n";
                for (int i = 0; i < fder.dwr.Count; i++)
                {
                    txt += fder.dwr[i].ToXML(2);
                }
                txt += "</Downloads>";
                File.WriteAllText(Settings.SettingSavePath + "\\Config\\Downloads.xml", txt);
                fder.StopAllDownloads();
                Settings ci = new Settings(Settings.SettingSavePath + "\\Config\\Configs\\Main.xml");
                ci["Volume"] = wmp.settings.volume.ToString();
                ci["Mute"] = wmp.settings.mute.ToString();
                // A position is remembered only while a saved playlist is playing (playingtype 0).
                // Any other source stores list 0, index 0.
                if (playingtype == 0)
                {
                    ci["LastPlaylist"] = playingl.ToString();
                    ci["LastPlayIndex"] = playingi.ToString();
                }
                else
                {
                    ci["LastPlaylist"] = "0";
                    ci["LastPlayIndex"] = "0";
                }
                // When no list is selected, LastSelectedList keeps its previously saved value.
                if(lvwLists.SelectedItems.Count>0)
                    ci["LastSelectedList"] = lvwLists.SelectedItems[0].Index.ToString();
                ci["LoopMode"] = loopMode.ToString();
                // Saved inverted from DHidden. frmMain_Load inverts it again when calling
                // ShowDesktopLyric, so both sides must change together.
                ci["LastDesktopLyricVisible"] = (!lyricShow1.DHidden).ToString();
                // The desktop lyric's trans flag is stored as the lock state. frmMain_Load calls
                // Penetrate when it reads back true.
                ci["LastDesktopLyricLock"] = lyricShow1.fdl.trans.ToString();
                ci.WriteAllSettings();
                // Width and location are read back from LyricShow.xml by ShowDesktopLyric.
                Settings ls = new Settings(Settings.SettingSavePath + "\\Config\\Configs\\LyricShow.xml");
                ls["LastDesktopLyricWidth"] = lyricShow1.DWidth.ToString();
                ls["LastDesktopLyricLocation"] = lyricShow1.DLocation;
                ls.WriteAllSettings();
                mder.Stop();
            }
            else
            {
                // For hiding, the close is cancelled and the tray icon's double-click handler runs
                // in its place with null arguments.
                e.Cancel = true;
                nfyMain_DoubleClick(null, null);
            }
        }
        /// <summary>
        /// Loading registers the hotkeys from Config.xml and may start the remembered song. It then
        /// restores the desktop lyric's visibility and lock and creates the downloader window with
        /// its menu handlers. Any exception reports the configuration as unreadable, sets
        /// errorclose and closes the window, so FormClosing saves nothing.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            try
            {
                Settings c = new Settings(Settings.SettingSavePath+"\\Config\\Configs\\Config.xml");
                hotkey = new HotKey(Handle);
                // HotKeys is a '|'-separated list of "ctrl,shift,alt,keycode" entries, e.g.
                // "True,False,True,80". Entry i goes into hotkeys[i], so at most slots 0..6 are
                // expected before the media keys.
                // None are registered while HotKey is off, as in the options' restart.
                string[] hotkeyinfos = Convert.ToBoolean(c["HotKey"]) ? c["HotKeys"].Split('|') : new string[0];
                // Each entry must split into at least four comma-separated fields. A shorter entry
                // or a field that is not a boolean throws, and the catch below then closes the
                // window.
                for (int hi = 0; hi < hotkeyinfos.Length; hi++)
                {
                    string[] arr2 = hotkeyinfos[hi].Split(',');
                    HotKey.KeyFlags k = HotKey.KeyFlags.MOD_NONE;
                    if (Convert.ToBoolean(arr2[0])) k |= HotKey.KeyFlags.MOD_CONTROL;
                    if (Convert.ToBoolean(arr2[1])) k |= HotKey.KeyFlags.MOD_SHIFT;
                    if (Convert.ToBoolean(arr2[2])) k |= HotKey.KeyFlags.MOD_ALT;
                    // The value returned by RegisterHotkey is kept in the slot with the same index
                    // as the entry.
                    hotkeys[hi]=hotkey.RegisterHotkey((Keys)int.Parse(arr2[3]), k);
                }
                // Slots 7 to 9 belong to the media play/pause, previous and next keys. With
                // MultimediaKeyboard off, they are set to -1 instead of a registration result.
                if (Convert.ToBoolean(c["MultimediaKeyboard"]))
                {
                    hotkeys[7] = hotkey.RegisterHotkey(Keys.MediaPlayPause, HotKey.KeyFlags.MOD_NONE);
                    hotkeys[8] = hotkey.RegisterHotkey(Keys.MediaPreviousTrack, HotKey.KeyFlags.MOD_NONE);
                    hotkeys[9] = hotkey.RegisterHotkey(Keys.MediaNextTrack, HotKey.KeyFlags.MOD_NONE);
                }
                else
                {
                    hotkeys[7] = -1;
                    hotkeys[8] = -1;
                    hotkeys[9] = -1;
                }
                hotkey.OnHotKey += new HotKey.HotkeyEventHandler(hotkey_OnHotKey);
                // The remembered song starts only when playingi is a valid row of lvwMusics.
                // Selecting the row and calling the double-click handler starts it the same way a
                // user double-click does.
                if (Convert.ToBoolean(c["AutoStart"]) && playingi>=0&& playingi <lvwMusics.Items.Count)
                {
                    lvwMusics.Items[playingi].Selected = true;
                    lvwMusics_DoubleClick(lvwMusics,new EventArgs());
                }
                c = new Settings(Settings.SettingSavePath + "\\Config\\Configs\\Main.xml");
                lyricShow1.ShowDesktopLyric(!Convert.ToBoolean(c["LastDesktopLyricVisible"]));
                // A fixed text is shown on the desktop lyric until a playing song replaces it.
                lyricShow1.CustomDesktopLyric("欢迎使用谷歌音乐盒！");
                if (Convert.ToBoolean(c["LastDesktopLyricLock"]))
                    lyricShow1.Penetrate();
                // FormClosing's save path uses fder, which exists only after this line. A failure
                // before it sets errorclose, so that path is skipped.
                fder = new frmDownloader();
                fder.mnuAddToCurrentList.Click += new EventHandler(mnuAddToCurrentList_Click);
                fder.mnuAddTo.Popup += new EventHandler(mnuAddTo_Popup);
            }
            catch (Exception ex)
            {
                Program.ConfigCannotRead(ex);
                errorclose = true;
                this.Close();
            }
            
        }

        /// <summary>
        /// The submenu is rebuilt each time it opens, with one item per playlist. Each item's Tag
        /// holds the list's ListViewItem, so AddFromDownloader reads the list's current index when
        /// clicked.
        /// </summary>
        void mnuAddTo_Popup(object sender, EventArgs e)
        {
            fder.mnuAddTo.MenuItems.Clear();
            for (int i = 0; i < lvwLists.Items.Count; i++)
            {
                MenuItem mi = new MenuItem(this.lvwLists.Items[i].Text);
                mi.Tag = this.lvwLists.Items[i];
                mi.Click += new EventHandler(AddFromDownloader);
                fder.mnuAddTo.MenuItems.Add(mi);
            }
        }
        /// <summary>
        /// Each highlighted download is added to the playlist chosen in the submenu. Its song
        /// details are fetched by ID, and the downloaded file is copied to the song's cache path so
        /// it can play without downloading again.
        /// </summary>
        void AddFromDownloader(object sender, EventArgs e)
        {
            int targetlist = ((ListViewItem)((MenuItem)sender).Tag).Index;
            int[] k;
            Downloader[] dwrr = fder.FindHighlight(out k);
            if (dwrr.Length == 0) return;
            for (int i = 0; i < dwrr.Length; i++)
            {
                // A lyric row carries its song's ID; the song's own row adds the song.
                if (Path.GetExtension(dwrr[i].SavePath).ToLower() == ".lrc") continue;
                // Only the first search result is used. An empty result throws here, before that
                // row adds anything.
                MusicBasicInfo mi = MusicInfoGetter.SearchByUrl("http://www.google.cn/music/song?id=" + dwrr[i].ID + "&output=xml")[0];
                if(!Directory.Exists(Path.GetDirectoryName(GetCachePath(mi))))
                    Directory.CreateDirectory(Path.GetDirectoryName(GetCachePath(mi)));
                // The copy overwrites any cached file. If the downloaded file is missing, the song
                // is still added but has no cached copy.
                if (File.Exists(dwrr[i].SavePath))
                    File.Copy(dwrr[i].SavePath, GetCachePath(mi), true);
                mbi[targetlist].MusicBasicInfos.Add(mi);
                // tags is resized with Redim to the target list's new length, keeping it sized for
                // the random order in wmp_PlayStateChange.
                tags = (bool[])Redim(tags, mbi[targetlist].MusicBasicInfos.Count);
                // The song view is refreshed only when the target list is the saved list currently
                // on screen.
                if (selltype == 0 && selindex == targetlist) lvwLists_SelectedIndexChanged(lvwLists, null);
                ShowPlayingArrow(true);
            }
        }
        void mnuAddToCurrentList_Click(object sender, EventArgs e)
        {   
            int[] k;
            Downloader[] dwrr=fder.FindHighlight(out k);
            if (dwrr.Length == 0) return;
            // The target is the selected list while a saved list is shown (selltype 0); otherwise
            // songs go to list 0. Rows are handled as in AddFromDownloader, except that any saved
            // list on screen is refreshed.
            int targetlist = selltype == 0 ? selindex : 0;
            for (int i = 0; i < dwrr.Length; i++)
            {
                if (Path.GetExtension(dwrr[i].SavePath).ToLower() == ".lrc") continue;
                MusicBasicInfo mi=MusicInfoGetter.SearchByUrl("http://www.google.cn/music/song?id=" + dwrr[i].ID + "&output=xml")[0];
                if (!Directory.Exists(Path.GetDirectoryName(GetCachePath(mi))))
                    Directory.CreateDirectory(Path.GetDirectoryName(GetCachePath(mi)));
                if (File.Exists(dwrr[i].SavePath))
                    File.Copy(dwrr[i].SavePath, GetCachePath(mi), true);
                mbi[targetlist].MusicBasicInfos.Add(mi);
                tags = (bool[])Redim(tags,mbi[targetlist].MusicBasicInfos.Count);
                if(selltype==0) lvwLists_SelectedIndexChanged(lvwLists, null);
                ShowPlayingArrow(true);
            }
        }

        private void frmMain_TextChanged(object sender, EventArgs e)
        {
            // The mini window fm shows the same title as the main window.
            fm.Text = this.Text;
        }
        /// <summary>
        /// Every state change of the player lands here. It updates the duration label. On Playing
        /// it starts the timers and shows pause images. On Ready with a URL it starts playback.
        /// Otherwise it stops the timers, shows play images, and, when a song has ended, picks the
        /// next one from loopMode.
        /// </summary>
        private void wmp_PlayStateChange(object sender, AxWMPLib._WMPOCXEvents_PlayStateChangeEvent e)
        {
            if (wmp.currentMedia != null && playing != null)
            {
                // A duration of 0 is not passed on, so lyricShow1 keeps its previous duration.
                if (double.Parse(playing.duration) != 0)
                    lyricShow1.Duration = double.Parse(playing.duration);
                DateTime d = new DateTime();
                // The label shows minutes and seconds of a DateTime. For example, 245.3 s gives
                // "04:05". An hour or more wraps, so 3725 s gives "02:05".
                d=d.AddSeconds(double.Parse(playing.duration));
                label2.Text = "/ "+d.ToString("mm:ss");
            }
            if (wmp.playState == WMPLib.WMPPlayState.wmppsPlaying)
            {
                lyricShow1.CustomDesktopLyric(playing.name + " - " + playing.artist.Replace("|", " ").Trim());
                // timer1 acts as a flag for "already playing". The timers start and the images
                // swap only once per start, not on every repeated Playing event.
                if (!timer1.Enabled)
                {
                    timer1.Enabled = true;
                    timer2.Enabled = true;
                    if (subtitle) timer3.Enabled = true;
                    btnPlayPause.NormalImage = res.pause_normal;
                    btnPlayPause.EnterImage = res.pause_enter;
                    btnPlayPause.DowningImage = res.pause_normal;
                    fm.bbm[1].NormalImage = res.m_pause;
                    fm.bbm[1].EnterImage = res.m_pause_enter;
                    fm.bbm[1].DowningImage = res.m_pause_down;
                    // mhid is set false only for the RefreshScreen call and restored right after.
                    // The other branch calls it with mhid already false.
                    if (mhid == true)
                    {
                        mhid = false;
                        fm.RefreshScreen(fm.bbm[1], null);
                        mhid = true;
                    }
                    else
                        fm.RefreshScreen(fm.bbm[1], null);
                }

                // timer4, started with the song download in backgroundWorker1_DoWork, is turned
                // off once playback is running and the download has finished.
                if (timer4.Enabled&&mder.DownloadCompleted)
                    timer4.Enabled = false;
            }
            else if (wmp.playState == WMPLib.WMPPlayState.wmppsReady && wmp.URL != "" && !lyricShow1.dragging)
            {
                // Ready with a loaded URL starts playback at once, unless the user is dragging in
                // the lyric view.
                wmp.Ctlcontrols.play();
            }
            else
            {
                // Only a change away from a running play state is handled, since timer1 runs only
                // after the Playing branch. An empty URL returns early and leaves the timers
                // running.
                if (timer1.Enabled)
                {
                    if (wmp.URL == "")
                        return;
                    timer1.Enabled = false;
                    timer2.Enabled = false;
                    timer3.Enabled = false;
                    if (wmp.playState == WMPLib.WMPPlayState.wmppsStopped)
                        this.Text = "谷歌音乐盒";
                    else
                        this.Text = playing.name + " - 谷歌音乐盒 ";
                    // Media ended counts as a finished song only when the truncated position has
                    // reached the song's duration, or the position is back at 0.
                    if ((playing!=null)&&wmp.playState == WMPLib.WMPPlayState.wmppsMediaEnded && (((int)wmp.Ctlcontrols.currentPosition >= double.Parse(playing.duration)) || wmp.Ctlcontrols.currentPosition == 0))
                    {
                        lyricShow1.EnabledShowText = false;
                        lyricShow1.Invalidate();
                        label1.Text = "00:00";
                        if (loopMode == 0)
                        {
                            // When every song has played, or the flags were sized for another list,
                            // a new round sized to the playing list starts. Candidates are the
                            // indices of songs not yet played in it.
                            int count = GetCurrentList().Length;
                            if (Array.IndexOf(tags, false) == -1 || tags.Length != count) tags = new bool[count];
                            List<int> i1 = new List<int>();
                            for (int i = 0; i < tags.Length; i++)
                            {
                                if (!tags[i])
                                    i1.Add(i);
                            }
                            // Rnd gives a value in [0, 1), scaled to an index into the unplayed
                            // candidates. The clamp keeps the index inside the list. For example,
                            // with 5 candidates and Rnd 0.73, r1 is 3, and the song at i1[3] is
                            // marked played and started.
                            int r1 = (int)(Microsoft.VisualBasic.VBMath.Rnd() * i1.Count);
                            if (r1 > i1.Count - 1) r1 = i1.Count - 1;
                            r1 = i1[r1];
                            tags[r1] = true;
                            SetPlaying(playingl, r1);
                        }
                        else if (loopMode == 1)
                        {
                            int r = playingi;
                            // In list loop mode the last song wraps to index 0. For example, with
                            // 4 songs, index 3 goes to 0.
                            if (playingi == GetCurrentList().Length - 1) r = 0; else r++;
                            SetPlaying(playingl, r);
                        }
                        else if (loopMode == 2)
                        {
                            // Single repeat sets the URL to the same song's cache path again. This
                            // reloads the song, and the Ready branch above starts it.
                            playing = GetCurrentList()[playingi];
                            wmp.URL = GetCachePath(GetCurrentList()[playingi]);
                            lyricShow1.CustomDesktopLyric(playing.name + " - " + playing.artist.Replace("|", " "));
                            fm.lrcs.ShowText(playing.name + " - " + playing.artist.Replace("|", " "));
                            fm.RefreshScreen(fm.lrcs, null);
                        }
                    }
                    // A cleared time label falls back to "00:00".
                    if (label1.Text == "")
                        label1.Text = "00:00";
                    // Redrawing panProgress lets its paint handler show the stopped or paused
                    // state.
                    panProgress.Invalidate();
                    btnPlayPause.NormalImage = res.play_normal;
                    btnPlayPause.EnterImage = res.play_enter;
                    btnPlayPause.DowningImage = res.play_normal;
                    fm.bbm[1].NormalImage = res.m_play;
                    fm.bbm[1].EnterImage = res.m_play_enter;
                    fm.bbm[1].DowningImage = res.m_play_down;
                    if (mhid)
                    {
                        mhid = false;
                        fm.RefreshScreen(fm.bbm[1], null);
                        mhid = true;
                    }
                    else
                        fm.RefreshScreen(fm.bbm[1], null);
                }
            }
        }

        #endregion

        #region 绘图&绘图事件
        private void panel3_Paint(object sender, PaintEventArgs e)
        {
            // The panel's client area is filled as a pale yellow rounded rectangle with a corner
            // radius of 5 pixels, drawn with anti-aliasing.
            Rectangle rec = panel3.ClientRectangle;
            System.Drawing.Drawing2D.GraphicsPath bpa = new System.Drawing.Drawing2D.GraphicsPath();
            SolidBrush sb = new SolidBrush(Color.FromArgb(255, 241, 167));
            int r = 5;
            bpa.AddArc(rec.X, rec.Y, r * 2, r * 2, 180, 90);  //绘制左上角圆弧
            bpa.AddLine(rec.X + r, rec.Y, rec.Right - r * 2, rec.Y); //绘制顶部直线
            bpa.AddArc(rec.X + rec.Width - r * 2, rec.Y, r * 2, r * 2, 270, 90);  //绘制右上角圆弧
            bpa.AddLine(rec.Right, rec.Y + r * 2, rec.Right, rec.Y + rec.Height - r * 2);  //绘制右侧直线
            bpa.AddArc(rec.X + rec.Width - r * 2, rec.Y + rec.Height - r * 2, r * 2, r * 2, 0, 90);    //绘制右下角圆弧
            bpa.AddLine(rec.Right - r * 2, rec.Bottom, rec.X + r * 2, rec.Bottom);  //绘制底部直线
            bpa.AddArc(rec.X, rec.Bottom - r * 2, r * 2, r * 2, 90, 90);    //绘制左下角圆弧
            bpa.AddLine(rec.X, rec.Bottom - r * 2, rec.X, rec.Y + r * 2);
            bpa.CloseFigure();
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            e.Graphics.FillPath(sb,bpa );
            bpa.Dispose();
            sb.Dispose();
        }
        private void pictureBox2_Paint(object sender, PaintEventArgs e)
        {
            using (SolidBrush sb = new SolidBrush(Color.FromArgb(180, 210, 241)))
                e.Graphics.FillRectangle(sb, new Rectangle(1, 5, btnVolume.Left+8, 2));
            using (Pen p = new Pen(Color.FromArgb(102, 148, 227)))
                e.Graphics.DrawLine(p, new Point(1,7), new Point(btnVolume.Left + 8, 7));
        }
        /// <summary>
        /// The progress bar has two layers. Grey shows how much of the song has downloaded, and
        /// blue shows how far playback has gone. Nothing is drawn while hid is set or the player is
        /// stopped. Any exception, such as an unreadable duration, stops drawing for this paint
        /// without an error.
        /// </summary>
        private void panProgress_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                if (hid)
                    return;
                if (wmp.playState != WMPLib.WMPPlayState.wmppsStopped)
                {
                    using (SolidBrush sb = new SolidBrush(Color.FromArgb(216, 216, 216)))
                    {
                        if (mder.DownloadCompleted)
                            e.Graphics.FillRectangle(sb,
                                new Rectangle(1, 1, panProgress.Width - 3, 3));
                        else
                            e.Graphics.FillRectangle(sb,
                                new Rectangle(1, 1, (int)((double)(panProgress.Width - 3) / (double)mder.TotalSize * mder.DownloadedSize), 3));
                    }
                    if (wmp.playState == WMPLib.WMPPlayState.wmppsPlaying || wmp.playState == WMPLib.WMPPlayState.wmppsPaused)
                    {
                        try
                        {
                            using (SolidBrush sb = new SolidBrush(Color.FromArgb(180, 210, 241)))
                                e.Graphics.FillRectangle(sb,
                                                new Rectangle(1, 1, (int)((panProgress.Width - 3) / double.Parse(playing.duration) * wmp.Ctlcontrols.currentPosition), 2));
                            using (Pen p = new Pen(Color.FromArgb(102, 148, 227)))
                                e.Graphics.DrawLine(p, new Point(1, 3), new Point((int)((panProgress.Width - 3) / double.Parse(playing.duration) * wmp.Ctlcontrols.currentPosition), 3));
                        }
                        catch { }
                    }
                }
            }
            catch { }
        } 
        #endregion

        /// <summary>
        /// The worker fills mti in DoWork. Its names are added to the topic list here, on
        /// completion, and the worker is then disposed.
        /// </summary>
        private void bgw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
                for (int i = 0; i < mti.Count; i++)
                {
                    lvwTopiclistingdir.Items.Add(mti[i].name);
                }
                ((System.ComponentModel.BackgroundWorker)sender).Dispose();
        }
        private void bgw_DoWork(object sender, DoWorkEventArgs e)
        {
            mti.AddRange(MusicInfoGetter.GetTopiclistingdirInfos());
        }
        /// <summary>
        /// A song is prepared for playback here. If the player already holds the song's cache path,
        /// playback just resumes. Otherwise the cover and lyric are loaded, and the song is either
        /// downloaded into the cache, played from the cache, or reported as failed.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            mder = new MusicDownloader();
            mder.DownloadComplete += new EventHandler(mder_DownloadComplete);
            mder.ConnectionFailed += new EventHandler(mder_ConnectionFailed);
            if (wmp.URL != GetCachePath(playing))
            {
                Settings c = new Settings(Settings.SettingSavePath + "\\Config\\Configs\\Config.xml");
                string saveThumbnails = c["SaveThumbnails"];
                // The album file name is appended before the leading-backslash test. For example,
                // a setting of "\Pic\" becomes SettingSavePath + "\Pic\" + albumId + ".jpg".
                saveThumbnails += playing.albumId + ".jpg";
                if (saveThumbnails.StartsWith("\\"))
                    saveThumbnails = saveThumbnails.Insert(0, Settings.SettingSavePath);
                string saveLyric = c["SaveLyric"];
                if (saveLyric.StartsWith("\\"))
                    saveLyric = saveLyric.Insert(0, Settings.SettingSavePath);
                saveLyric += playing.id + ".lrc";
                MusicDownloadInfo mdi=null;
                // Download info is fetched only when the cover, the lyric or the song is missing
                // locally. Otherwise mdi stays null and playback relies on the cached song.
                if (!File.Exists(saveThumbnails) || !File.Exists(saveLyric) || !File.Exists(GetCachePath(playing)))
                     mdi = MusicInfoGetter.GetDownloadUrlFromXML(playing);
                LoadPicture(playing, mdi);
                // e.Result carries whatever DownloadLyrics returns.
                // backgroundWorker1_RunWorkerCompleted passes it to Lyric.GetLyric.
                e.Result = LyricsDownloader.DownloadLyrics(playing, mdi);
                mder = new MusicDownloader();
                mder.DownloadComplete += new EventHandler(mder_DownloadComplete);
                mder.ConnectionFailed += new EventHandler(mder_ConnectionFailed);
                if (mdi!=null)
                {
                    // The song is downloaded to its cache path. timer4 runs until
                    // wmp_PlayStateChange sees playback with the download complete.
                    mder.Start(mdi.songUrl, GetCachePath(playing), false);
                    timer4.Enabled = true;
                }
                else if (File.Exists(GetCachePath(playing)))
                {
                    wmp.URL = GetCachePath(playing);
                    wmp.Ctlcontrols.play();
                    lyricShow1.CustomDesktopLyric(playing.name + " - " + playing.artist.Replace("|", " ").Trim());
                    fm.lrcs.ShowText(playing.name + " - " + playing.artist.Replace("|", " ").Trim());
                    fm.RefreshScreen(fm.lrcs, null);
                }
                else
                {
                    // "return" tells backgroundWorker1_RunWorkerCompleted to do nothing, after the
                    // failure has been reported here.
                    e.Result = "return";
                    mder_ConnectionFailed(mder,null);
                }
            }
            else
            {
                wmp.Ctlcontrols.play();
                RefreshInfos();
            }
        }
        private void mder_ConnectionFailed(object sender, EventArgs e)
        {
            if (closed)
                return;
            GlobalMethodsCallBack a = new GlobalMethodsCallBack(ConnectionFailed);
            // Invoke runs ConnectionFailed on the form's UI thread. The closed check keeps this
            // from running once the window is closing.
            this.Invoke(a);
        }
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Only the "return" marker skips everything. A null result skips loading the lyric,
            // but the message and refresh below still run.
            if (e.Result != null && e.Result.ToString() == "return") return;
            if (e.Result != null)
            {
                Lyric l = new Lyric();
                l.GetLyric(e.Result.ToString(), System.Text.Encoding.UTF8);
                lyricShow1.SetLyric(l);
                fm.lrcs.SetLyric(l);
                lyricShow1.CustomDesktopLyric(playing.name + " - " + playing.artist.Replace("|", " ").Trim());
                fm.lrcs.ShowText(playing.name + " - " + playing.artist.Replace("|", " ").Trim());
                fm.RefreshScreen(fm.lrcs, null);
            }
            ShowMsg("歌词加载完成");
            ShowPlaying();
            RefreshInfos();
        }
        /// <summary>
        /// The cache is trimmed in the background. The music, lyric and cover folders are pooled,
        /// sorted by last access with the oldest first, and the oldest files are deleted until the
        /// total fits CacheMax megabytes. For example, CacheMax 200 allows 209,715,200 bytes. Any
        /// exception, such as a missing folder, ends trimming silently.
        /// </summary>
        private void backgroundWorker2_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                Settings s2 = new Settings(Settings.SettingSavePath + "\\Config\\Configs\\Config.xml");
                long max = long.Parse(s2["CacheMax"]) * 1024 * 1024;
                List<FileInfo> files = new List<FileInfo>();
                files.AddRange(new DirectoryInfo((s2["MusicCache"].StartsWith("\\"))?(Settings.SettingSavePath+s2["MusicCache"]):s2["MusicCache"]).GetFiles());
                files.AddRange(new DirectoryInfo((s2["SaveLyric"].StartsWith("\\")) ? (Settings.SettingSavePath + s2["SaveLyric"]) : s2["SaveLyric"]).GetFiles());
                files.AddRange(new DirectoryInfo((s2["SaveThumbnails"].StartsWith("\\")) ? (Settings.SettingSavePath + s2["SaveThumbnails"]) : s2["SaveThumbnails"]).GetFiles());
                // The pairwise swaps leave files in ascending LastAccessTime, so files[0] is
                // always the least recently accessed.
                for (int i = 0; i < files.Count; i++)
                {
                    for (int j = i + 1; j < files.Count; j++)
                    {
                        if (files[i].LastAccessTime > files[j].LastAccessTime)
                        {
                            FileInfo fif = files[i];
                            files[i] = files[j];
                            files[j] = fif;
                        }
                    }
                }
                // The total is recomputed after each deletion. The loop ends once it is at or
                // below the limit.
                while (GetSize(files.ToArray()) > max)
                {
                    files[0].Delete();
                    files.RemoveAt(0);
                }
            }
            catch { }
        }
        /// <summary>
        /// The lengths of all the files are summed. A file whose Length throws, for example one
        /// already deleted, counts as 0 bytes.
        /// </summary>
        private long GetSize(FileInfo[] fi)
        {
            long l = 0;
            for (int i = 0; i < fi.Length; i++)
            {
                try
                {
                    l += (fi[i].Length);
                }
                catch { }
            }
            return l;
        }
        private void btnNext_Click(object sender, EventArgs e)
        {
            // An empty list does nothing, and a single song restarts from 0. Otherwise the next
            // index is chosen, and the last song wraps to the first.
            if (GetCurrentList().Length == 0) return;
            if (GetCurrentList().Length == 1)
            {
                wmp.Ctlcontrols.currentPosition = 0;
                wmp.Ctlcontrols.play();
            }
            else
                SetPlaying((playingi == GetCurrentList().Length - 1) ? 0 : playingi + 1);
        }
        private void btnPlayPause_Click(object sender, EventArgs e)
        {
            // Without a current song there is nothing to toggle. Any state other than Playing is
            // resumed with play.
            if (playing == null) return;
            if (wmp.playState == WMPLib.WMPPlayState.wmppsPlaying)
                wmp.Ctlcontrols.pause();
            else
                wmp.Ctlcontrols.play();
        }
        private void btnPrevious_Click(object sender, EventArgs e)
        {
            // This mirrors btnNext_Click, except that index 0 wraps back to the last song.
            if (GetCurrentList().Length == 0) return;
            if (GetCurrentList().Length == 1)
            {
                wmp.Ctlcontrols.currentPosition = 0;
                wmp.Ctlcontrols.play();
            }
            else
                SetPlaying((playingi == 0) ? GetCurrentList().Length - 1 : playingi - 1);
        }
        private void btnMute_Click(object sender, EventArgs e)
        {
            // Mute is toggled first, and the images for both the main window and fm.bbm[3] are
            // then chosen from the new state.
            wmp.settings.mute =! wmp.settings.mute;
            if (wmp.settings.mute)
            {
                btnMute.NormalImage = res.muted;
                btnMute.EnterImage = res.muted_enter;
                btnMute.DowningImage = res.muted_down;
                fm.bbm[3].NormalImage = res.muted1;
                fm.bbm[3].EnterImage = res.muted_enter1;
                fm.bbm[3].DowningImage = res.muted_down1;
            }
            else
            {
                btnMute.NormalImage = res.mute;
                btnMute.EnterImage = res.mute_enter;
                btnMute.DowningImage = res.mute_down;
                fm.bbm[3].NormalImage = res.mute1;
                fm.bbm[3].EnterImage = res.mute_enter1;
                fm.bbm[3].DowningImage = res.mute_down1;
            }
            fm.RefreshScreen(fm.bbm[3], null);
        }
        private void btnVolume_MouseDown(object sender, MouseEventArgs e)
        {
            // The press point inside the knob is stored negated, so dragging keeps the knob under
            // the same point of the cursor.
            mouse_offset = new Point(- e.X, - e.Y);
        }
        private void btnVolume_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Control c = (Control)sender;
                Point p = Control.MousePosition;
                // Only the horizontal grab offset is applied. Top is forced to -1 below, so the
                // knob moves only along the track.
                p.Offset(mouse_offset.X, - e.Y);
                c.Location = c.Parent.PointToClient(p);
                // The knob is clamped to [0, width - 13]. Volume is its left edge over the free
                // track length. For example, with a track 113 wide and a knob 13 wide, Left 50
                // gives volume 50.
                if (c.Left < 0) c.Left = 0;
                if (c.Left > pictureBox2.Width - 13) c.Left = pictureBox2.Width - 13;
                wmp.settings.volume = (int)((100.00 / (pictureBox2.Width - c.Width)) * c.Left);
                c.Top = -1;
                fm.vbx.Left = c.Left;
                // The volume menu items are disabled at the limits: decrease at 0, increase at
                // 100.
                mnuVolumeDecrease.Enabled = (wmp.settings.volume != 0);
                mnuVolumeAdd.Enabled = (wmp.settings.volume != 100);
                if (mhid)
                {
                    mhid = false;
                    fm.RefreshScreen(fm.vpb, null);
                    mhid = true;
                }
                else
                    fm.RefreshScreen(fm.vpb, null);
                pictureBox2.Invalidate();
            }
        }
        private void btnVolume_MouseUp(object sender, MouseEventArgs e)
        {
            // On release, the knob in fm is redrawn at its final position.
            fm.RefreshScreen(fm.vbx, null);
        }
        /// <summary>
        /// A click on the track sets the volume from the click position and moves the knob there.
        /// For example, with a track 200 wide, X 50 gives volume 25. The knob then goes to 200/100
        /// × 25 − 7 = 43, clamped to [0, width − 13].
        /// </summary>
        private void pictureBox2_MouseDown(object sender, MouseEventArgs e)
        {
            int i=0;
            if (e.Button == MouseButtons.Left)
            {
                wmp.settings.volume = (int)((100.00 / pictureBox2.Width) * e.X);
                i = (int)((pictureBox2.Width / 100.00) * wmp.settings.volume - 7.00);
                if (i < 0) i = 0;
                if (i > pictureBox2.Width - 13) i = pictureBox2.Width - 13;
                btnVolume.Left = i;
                fm.vbx.Left = btnVolume.Left;
                mnuVolumeDecrease.Enabled = (wmp.settings.volume != 0);
                mnuVolumeAdd.Enabled = (wmp.settings.volume != 100);
                if (mhid)
                {
                    mhid = false;
                    fm.RefreshScreen(fm.vpb, null);
                    mhid = true;
                }
                else
                    fm.RefreshScreen(fm.vpb, null);
                pictureBox2.Invalidate();
            }
        }
        /// <summary>
        /// loopMode is read by wmp_PlayStateChange when a song ends: 2 repeats the song, 1 loops
        /// the list, 0 picks an unplayed song at random. Only the selected mode's button shows its
        /// checked image.
        /// </summary>
        private void btnaFor_Click(object sender, EventArgs e)
        {
            btnRandom.NormalImage = res.random_normal;
            btnforAll.NormalImage = res.forall_normal;
            btnaFor.NormalImage = res.afor_checked;
            loopMode = 2;
        }
        private void btnforAll_Click(object sender, EventArgs e)
        {
            btnRandom.NormalImage = res.random_normal;
            btnforAll.NormalImage = res.forall_checked;
            btnaFor.NormalImage = res.afor_normal;
            loopMode = 1;
        }
        private void btnRandom_Click(object sender, EventArgs e)
        {
            btnRandom.NormalImage = res.random_checked;
            btnforAll.NormalImage = res.forall_normal;
            btnaFor.NormalImage = res.afor_normal;
            loopMode = 0;
        }
    }
}
