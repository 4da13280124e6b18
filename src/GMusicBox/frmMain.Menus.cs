/*
 * frmMain: the options, download, lyric and ringtone buttons, the timers, the menus' popups and
 * the playlist, volume and skin menu items.
 */
using System;
using System.IO;
using System.Xml;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace GMusicBox
{
    /// <summary>
    /// 主窗体
    /// </summary>
    public partial class frmMain : Form
    {
        /// <summary>
        /// Handles the main window's options, download, lyric and ringtone commands, its timers and
        /// its context-menu popups and clicks, all working on shared form state: the player wmp,
        /// the downloader mder, the current song playing, the second form fm with its lyric view
        /// lrcs, and the song lists mbi, which are kept index-for-index with the items of lvwLists.
        /// Settings are read fresh from XML files under Settings.SettingSavePath rather than
        /// cached, so a change saved by the options dialog takes effect the next time a handler
        /// runs. timer4 streams the partly downloaded song into the player. It pauses playback when
        /// playback gets close to the end of the downloaded part and resumes only pauses it made
        /// itself. The options handler unregisters all hotkeys before its dialog opens and
        /// registers them again from Config.xml afterwards, on both the OK and the cancel path.
        /// </summary>
        private void btnConfig_Click(object sender, EventArgs e)
        {
            //启动配置器
            frmConfig form = new frmConfig(devmode);
            // A string or int sender means the call did not come from a control, so the dialog is
            // placed by arithmetic instead of being centred on its parent: with a work area 760
            // high and this form 570 high, Top is 380 - 285 = 95.
            if (sender is string || sender is int)
            {
                form.Top = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height / 2 - this.Height / 2;
                form.Left = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width / 2 - this.Width / 2;
            }
            else
                form.StartPosition = FormStartPosition.CenterParent;
            // An int sender also opens the dialog on the tab at that index.
            if (sender is int)
                form.tabControl1.SelectedIndex = (int)sender;
            //同时杀死热键
            hotkey.UnregisterHotkeys();
            // set is filled from Config.xml on both the OK and the cancel path, because the hotkey
            // step at the end of the method reads it either way.
            Settings set = new Settings();
            if (form.ShowDialog() == DialogResult.OK)
            {
                //如果正在获取则中止并重新获取
                if (backgroundWorker2.IsBusy)
                    backgroundWorker2.CancelAsync();
                // Restart the worker; while the cancelled run has not finished yet it is left
                // to finish, as SetPlaying does.
                try { backgroundWorker2.RunWorkerAsync(); }
                catch { }
                //添加新导入的列表
                if (form.imported != null)
                {

                    // The imported list goes into mbi and lvwLists.Items together, so the same
                    // index refers to the same list in both collections.
                    mbi.Add(form.imported);
                    lvwLists.Items.Add(form.imported.Name);
                }
                // Config.xml is read only after the dialog has closed, so the values below are the
                // ones the dialog just saved.
                set.IniWithFile(Settings.SettingSavePath + "\\Config\\Configs\\Config.xml");
                this.TopMost = Convert.ToBoolean(set["TopMost"]);
                subtitle = Convert.ToBoolean(set["Subtitle"]);
                // The main lyric view and fm's lyric view each get their own Settings object built
                // from LyricShow.xml, so both show the same skin.
                lyricShow1.SetSkin(new Settings(Settings.SettingSavePath + "\\Config\\Configs\\LyricShow.xml"), false);
                fm.lrcs.SetSkin
                    (new Settings(Settings.SettingSavePath + "\\Config\\Configs\\LyricShow.xml"), false);
                //性能优先
                string[] values = set["Performance"].Split(',');
                // Performance is a comma-separated list of booleans, and the array takes its
                // length from that list. Flag 4 chooses the fast timer intervals below.
                performance = new bool[values.Length];
                for (int j = 0; j < values.Length; j++)
                    performance[j] = Convert.ToBoolean(values[j]);
                // With flag 4 on, timer2 (progress and lyrics) ticks every 75 ms and timer4
                // (buffering) every 1 ms. With it off, both tick every 100 ms.
                if (performance[4])
                {
                    timer2.Interval = 75;
                    timer4.Interval = 1;
                }
                else
                {
                    timer2.Interval = 100;
                    timer4.Interval = 100;
                }
                // fm's timer follows the same flag: 50 ms when it is on, 100 ms when it is off.
                if (performance[4])
                    fm.timer1.Interval = 50;
                else
                    fm.timer1.Interval = 100;
                // ShowAd controls both the page shown in the browser and the window height. The
                // client area is 740×570 with the page and 740×468 without it, a 102-pixel strip.
                bool showAd = Convert.ToBoolean(set["ShowAd"]);
                if (showAd)
                    webBrowser1.Navigate("http://pagead2.googlesyndication.com/pagead/ads?client=ca-pub-XXXXXXXXXXXXXXXX&output=html&h=90&slotname=XXXXXXXXXX&w=728&ea=0&flash=10.1.82&hints=%E6%B3%A8%E5%86%8C%20%E4%B8%AD%E6%96%87%20%E8%A7%86%E9%A2%91%20%E6%8A%80%E6%9C%AF%20%E5%A4%A7%E5%AD%A6%20%E8%AE%BA%E5%9D%9B%20%E6%97%85%E6%B8%B8%20%E8%82%A1%E7%A5%A8%20%E7%95%99%E5%AD%A6%20%E5%87%BA%E5%9B%BD%20%E7%A7%BB%E6%B0%91%20nba%20bt%20cctv%203g%20mac%20ie%20windows%20microsoft%20download&url=top100.cn&dt=1282102196127&shv=r20100804&correlator=1282102196132&dblk=1&frm=1&adk=342823052&ga_vid=1441465170.1282102196&ga_sid=1282102196&ga_hid=1240411935&ga_fc=0&u_tz=480&u_his=2&u_java=1&u_h=800&u_w=1280&u_ah=760&u_aw=1280&u_cd=32&u_nplug=19&u_nmime=70&biw=-12245933&bih=-12245933&ifk=1151587861&loc=http://www.google.cn/music/top100/player_page&fu=0&ifi=1&dtd=35");
                else
                    webBrowser1.Navigate("about:blank");
                this.ClientSize = new Size(740, showAd ? 570 : 468);
                // Title scrolling stops itself when subtitles are off, so it is turned back on
                // here if a song is playing.
                if (wmp.playState == WMPLib.WMPPlayState.wmppsPlaying)
                    timer3.Enabled = true;
            }
            else
                set.IniWithFile(Settings.SettingSavePath + "\\Config\\Configs\\Config.xml");
            //重新注册快捷键
            if (Convert.ToBoolean(set["HotKey"]))
            {
                // HotKeys holds '|'-separated entries, each of the form "ctrl,shift,alt,keycode".
                // For example, "True,False,True,80" registers Control+Alt with key code 80, and
                // its id is stored in hotkeys at the entry's position.
                string[] ss = set["HotKeys"].Split('|');
                for (int i = 0; i < ss.Length; i++)
                {
                    string[] info = ss[i].Split(',');
                    HotKey.KeyFlags flag = HotKey.KeyFlags.MOD_NONE;
                    if (Convert.ToBoolean(info[0]))
                        flag = flag | HotKey.KeyFlags.MOD_CONTROL;
                    if (Convert.ToBoolean(info[1]))
                        flag = flag | HotKey.KeyFlags.MOD_SHIFT;
                    if (Convert.ToBoolean(info[2]))
                        flag = flag | HotKey.KeyFlags.MOD_ALT;
                    hotkeys[i] = hotkey.RegisterHotkey((Keys)int.Parse(info[3]), flag);
                }
            }
            // Slots 7, 8 and 9 hold the media play/pause, previous and next keys. -1 marks a slot
            // with no registration.
            if (Convert.ToBoolean(set["MultimediaKeyboard"]))
            {
                hotkeys[7] = hotkey.RegisterHotkey(Keys.MediaPlayPause, HotKey.KeyFlags.MOD_NONE);
                hotkeys[8] = hotkey.RegisterHotkey(Keys.MediaPreviousTrack, HotKey.KeyFlags.MOD_NONE);
                hotkeys[9] = hotkey.RegisterHotkey(Keys.MediaNextTrack, HotKey.KeyFlags.MOD_NONE);
            }
            else
                hotkeys[7] = hotkeys[8] = hotkeys[9] = -1;
        }

        /// <summary>
        /// Show alone would leave a minimized downloader window minimized, so the window state is
        /// reset to Normal as well.
        /// </summary>
        private void btnDownloader_Click(object sender, EventArgs e)
        {
            //显示下载器
            fder.Show();
            fder.WindowState = FormWindowState.Normal;
        }

        /// <summary>
        /// currentPositionString is empty while no media is loaded, so the label falls back to
        /// "00:00" instead of going blank.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            //保持显示时间
            label1.Text = wmp.Ctlcontrols.currentPositionString;
            if (label1.Text == "")
                label1.Text = "00:00";
        }

        /// <summary>
        /// Repaints the progress bar and passes the player's position to both lyric views. Only the
        /// main view redraws its desktop lyric here; fm's view is left to fm's own timer.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            //时间进度
                panProgress.Invalidate();
            //歌词触发
            lyricShow1.CurrentProgress = wmp.Ctlcontrols.currentPosition;
            lyricShow1.RefreshDesktopLyric();
            fm.lrcs.CurrentProgress = wmp.Ctlcontrols.currentPosition;
        }

        /// <summary>
        /// Each tick moves the first character of the title to the end, so "ABCD" becomes "BCDA"
        /// and the title appears to scroll. With subtitles off, the title is reset once and the
        /// timer disables itself.
        /// </summary>
        private void timer3_Tick(object sender, EventArgs e)
        {
            //只有字幕效果关掉患才自动关闭
            if (subtitle)
            {
                string before = this.Text.Substring(1);
                string a = this.Text.Substring(0, 1);
                this.Text = before + a;
            }
            else
            {
                this.Text = playing.name + " - 谷歌音乐盒 ";
                timer3.Enabled = false;
            }
        }

        private void timer4_Tick(object sender, EventArgs e)
        {
            //播放器加载（默认的控件加载效果比较差）
            try
            {

                // Playback switches to the file being downloaded only when the download has
                // started or finished, the player is not changing media, the file is not already
                // loaded, and at least 10% has arrived. For example, 1 MB of 8 MB is 0.125, so
                // playback starts.
                if ((mder.DownloadCompleted || mder.StartedDownload) && (wmp.playState != WMPLib.WMPPlayState.wmppsTransitioning && (wmp.URL != mder.SaveTo) && mder.DownloadedSize / (double)mder.TotalSize >= 0.1))
                {
                    wmp.URL = mder.SaveTo;
                    wmp.Ctlcontrols.play();
                    //当歌曲成功获取时 暂停计时器
                    lyricShow1.CustomDesktopLyric(playing.name + " - " + playing.artist.Replace("|", " ").Trim());
                    fm.lrcs.ShowText(playing.name + " - " + playing.artist.Replace("|", " ").Trim());
                    fm.RefreshScreen(fm.lrcs, null);
                    // A finished download needs no more polling, so the timer stops itself here,
                    // after the switch to the complete file.
                    if (mder.DownloadCompleted)
                        timer4.Enabled = false;
                }
                else
                {
                    // Below 10%, the player is held paused. LoadingMode "" or "1" shows a progress
                    // figure in the text, and "2" passes the raw ratio times 10 to the other
                    // CustomDesktopLyric overload.
                    if (mder.DownloadedSize / (double)mder.TotalSize <= 0.1)
                    {
                        wmp.Ctlcontrols.pause();
                        string s = Settings.ReadSetting(Settings.SettingSavePath + "\\Config\\Configs\\Config.xml", "LoadingMode");
                        if (s == "" || s == "1")
                            lyricShow1.CustomDesktopLyric(playing.name + " - " + playing.artist.Replace("|", " ").Trim() + "(" + Math.Round(mder.DownloadedSize / (double)mder.TotalSize * 1000) + "%)");
                        else if (s == "2")
                            lyricShow1.CustomDesktopLyric(playing.name + " - " + playing.artist.Replace("|", " ").Trim(), mder.DownloadedSize / (double)mder.TotalSize * 10);
                    }
                }
                if (wmp.currentMedia != null && playing != null)
                {


                    // Both sizes are zero before any download data exists. Returning here avoids
                    // dividing 0 by 0, and it also skips the lastplay update at the end of the
                    // method.
                    if (mder.DownloadedSize == 0 && mder.TotalSize == 0)
                        return;

                    // The song is paused once playback gets within 5% of the downloaded fraction.
                    // For example, at 90 of 200 the position is 0.45, and with 48% downloaded the
                    // limit is 0.48 - 0.05 = 0.43. Since 0.45 > 0.43, playback pauses.
                    if ((wmp.Ctlcontrols.currentPosition / double.Parse(playing.duration)) > (double)mder.DownloadedSize / (double)mder.TotalSize - 0.05 && !mder.DownloadCompleted)
                    {
                        if (!waitforbuffer)
                            waitforbuffer = true;
                        if (wmp.playState == WMPLib.WMPPlayState.wmppsPlaying)
                        {
                            wmp.Ctlcontrols.pause();
                            // codepause records that this timer made the pause, so the resume
                            // branch below never restarts a song the user paused.
                            codepause = true;
                        }
                    }
                    else
                    {
                        if (waitforbuffer)
                            waitforbuffer = false;
                        if (wmp.playState != WMPLib.WMPPlayState.wmppsPlaying)
                        {
                            if (codepause)
                            {
                                wmp.Ctlcontrols.play();
                                codepause = false;
                            }
                        }
                    }
                }
                // lastplay follows the position on every tick that gets this far, except while the
                // player is changing media.
                if (wmp.playState != WMPLib.WMPPlayState.wmppsTransitioning)
                    lastplay = wmp.Ctlcontrols.currentPosition;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Hides the message panel and then disables itself, so each time it is enabled it fires
        /// only once.
        /// </summary>
        private void timer5_Tick(object sender, EventArgs e)
        {
            //隐藏操作完成提示
            panel3.Visible = false;
            timer5.Enabled = false;
        }

        /// <summary>
        /// canBeDownloaded is a string. A value that does not parse as a boolean counts the same as
        /// false, so the song is refused.
        /// </summary>
        private void btnDownload_Click(object sender, EventArgs e)
        {
            //下载当前播放歌曲
            if (playing != null)
            {
                bool canpd;
                if (bool.TryParse(playing.canBeDownloaded, out canpd) && canpd)
                {
                    // The last download options saved in Main.xml are passed by ref, so AddTask
                    // starts from them and can change them.
                    Settings m = new Settings(Settings.SettingSavePath + "\\Config\\Configs\\Main.xml");
                    bool ld = Convert.ToBoolean(m["LastDownloadLyric"]);
                    string nr = m["LastDownloadNameRules"];
                    string sp = m["LastDownloadSavePath"];
                    AddTask(playing, ref ld, ref nr, ref sp);
                }
                else
                    if (VTaskDialog.CanUseTankDialog())
                        VTaskDialog.ShowTaskDialog("对不起，歌曲'" + playing.name + "'不提供下载。", "提示", "无法下载歌曲", VTaskDialog.TaskDialogButton.OK, VTaskDialog.TaskDialogIcon.Warning);
                    else
                        MessageBox.Show("对不起，歌曲'" + playing.name + "'不提供下载。", "无法下载歌曲", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
                if (VTaskDialog.CanUseTankDialog())
                    VTaskDialog.ShowTaskDialog("您必需先播放一首歌曲才能在快捷栏中使用该功能。", "提示", "功能无法使用", VTaskDialog.TaskDialogButton.OK, VTaskDialog.TaskDialogIcon.Warning);
                else
                    MessageBox.Show("您必需先播放一首歌曲才能在快捷栏中使用该功能。", "功能无法使用", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Queues each selected song with the saved download options. The first AddTask call that
        /// returns true switches the loop to the overload without ref, so every later song reuses
        /// the ld, nr and sp values that call left behind.
        /// </summary>
        private void mnuMusicDownload_Click(object sender, EventArgs e)
        {
            //下载选中歌曲
            if (lvwMusics.SelectedItems.Count > 0)
            {
                Settings m = new Settings(Settings.SettingSavePath + "\\Config\\Configs\\Main.xml");
                bool send = false;
                bool ld = Convert.ToBoolean(m["LastDownloadLyric"]);
                string nr = m["LastDownloadNameRules"];
                string sp = m["LastDownloadSavePath"];
                for (int i = 0; i < lvwMusics.SelectedItems.Count; i++)
                {
                    if (send)
                        AddTask(GetCurrentList(selindex)[lvwMusics.SelectedItems[i].Index], ld, nr, sp);
                    else
                        send = AddTask(GetCurrentList(selindex)[lvwMusics.SelectedItems[i].Index], ref ld, ref nr, ref sp);
                }
            }
            // The downloader window is restored even when no songs were selected.
            fder.WindowState = FormWindowState.Normal;
        }

        private void mnuMusicLyrics_Click(object sender, EventArgs e)
        {
            //下载歌词
            if (lvwMusics.SelectedItems.Count > 0)
            {

                for (int i = 0; i < lvwMusics.SelectedItems.Count; i++)
                {
                    // Lyrics for each selected song are downloaded inside this handler, and each
                    // song gets its own lyrics window.
                    Lyric lrc = new Lyric(LyricsDownloader.DownloadLyrics(GetCurrentList(selindex)[lvwMusics.SelectedItems[i].Index]));
                    frmLyrics fl = new frmLyrics(lrc);
                    fl.Show();
                }
            }
        }

        /// <summary>
        /// Opening the lyrics window needs both a playing song and a lyric already loaded into the
        /// main lyric view. Each missing condition has its own message.
        /// </summary>
        private void btnLyrics_Click(object sender, EventArgs e)
        {
            //在新窗口中查看歌词
            if (playing != null)
            {
                if (lyricShow1.CurrentLyric != null)
                {
                    frmLyrics fl = new frmLyrics(lyricShow1.CurrentLyric);
                    fl.Show();
                }
                else
                    if (VTaskDialog.CanUseTankDialog())
                    VTaskDialog.ShowTaskDialog("在您查看歌词之前，您必须先播放一首歌。", "提示", "无法查看歌词", VTaskDialog.TaskDialogButton.OK, VTaskDialog.TaskDialogIcon.Warning);
                else
                    MessageBox.Show("在您查看歌词之前，您必须先播放一首歌。", "无法查看歌词", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
                if (VTaskDialog.CanUseTankDialog())
                    VTaskDialog.ShowTaskDialog("您必需先播放一首歌曲才能在快捷栏中使用该功能。", "提示", "功能无法使用", VTaskDialog.TaskDialogButton.OK, VTaskDialog.TaskDialogIcon.Warning);
                else
                    MessageBox.Show("您必需先播放一首歌曲才能在快捷栏中使用该功能。", "功能无法使用", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        private void btnRing_Click(object sender, EventArgs e)
        {
            //下载铃声
            if (playing != null)
            {
                // Only an http or https address is handed to Process.Start, which opens it through
                // the shell. Anything else shows the "no ringtone" message.
                if (!IsWebUrl(playing.ringtoneUrl))
                {
                    if (VTaskDialog.CanUseTankDialog())
                        VTaskDialog.ShowTaskDialog("对不起，无法找到该歌曲的彩铃，您可以尝试从其他网站中寻找。", "提示", "不存在彩铃", VTaskDialog.TaskDialogButton.OK, VTaskDialog.TaskDialogIcon.Warning);
                    else
                        MessageBox.Show("对不起，无法找到该歌曲的彩铃，您可以尝试从其他网站中寻找。", "不存在彩铃", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                    Process.Start(playing.ringtoneUrl);
            }
            else

                if (VTaskDialog.CanUseTankDialog())
                    VTaskDialog.ShowTaskDialog("您必需先播放一首歌曲才能在快捷栏中使用该功能。", "提示", "功能无法使用", VTaskDialog.TaskDialogButton.OK, VTaskDialog.TaskDialogIcon.Warning);
                else
                    MessageBox.Show("您必需先播放一首歌曲才能在快捷栏中使用该功能。", "功能无法使用", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        /// <summary>
        /// Works through the selected songs one at a time. For each one, it either opens the
        /// ringtone address or shows its own message, so a selection can produce several dialogs.
        /// </summary>
        private void mnuMusicRing_Click(object sender, EventArgs e)
        {
            //歌曲评论中下载彩铃
            if (lvwMusics.SelectedItems.Count > 0)
            {
                for (int i = 0; i < lvwMusics.SelectedItems.Count; i++)
                {
                    MusicBasicInfo info = GetCurrentList(selindex)[lvwMusics.SelectedItems[i].Index];
                    if (!IsWebUrl(info.ringtoneUrl))
                    {
                        if (VTaskDialog.CanUseTankDialog())
                            VTaskDialog.ShowTaskDialog("对不起，无法找到歌曲“" + info.name + "”彩铃，您可以尝试从其他网站中寻找。", "提示", "不存在彩铃", VTaskDialog.TaskDialogButton.OK, VTaskDialog.TaskDialogIcon.Warning);
                        else
                            MessageBox.Show("对不起，无法找到歌曲“" + info.name + "”彩铃，您可以尝试从其他网站中寻找。", "不存在彩铃", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    else
                        Process.Start(info.ringtoneUrl);
                }
            }
        }

        /// <summary>
        /// Returns false for null, empty or blank input. Otherwise the trimmed text must parse as
        /// an absolute URI with the http or https scheme. An http address with spaces around it
        /// passes, while an ftp address or a bare file name fails.
        /// </summary>
        private static bool IsWebUrl(string url)
        {
            Uri uri;
            if (url == null || url.Trim() == "")
                return false;
            return Uri.TryCreate(url.Trim(), UriKind.Absolute, out uri)
                && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps);
        }

        private void mnuDefaultSkin_Popup(object sender, EventArgs e)
        {
            //设置歌词默认样式的勾选状态
            for (int i = 0; i < 3; i++)
            {
                // Each preset in defaults is an array of four colours, in the same order as the
                // four D*TextColor keys compared below.
                Color[] cs = lyricShow1.defaults[i];
                Settings s = lyricShow1.skin;

                // A preset is ticked only if all four stored colour strings equal that preset's
                // colours as converted by FromColorToString. A single mismatch falls through and
                // unticks it.
                if (s["DTextColor"] == FromColorToString(cs[0]))
                    if (s["DTextColor1"] == FromColorToString(cs[1]))
                        if (s["DHTextColor"] == FromColorToString(cs[2]))
                            if (s["DHTextColor1"] == FromColorToString(cs[3]))
                            {
                                mnuDefaultSkin.MenuItems[i].Checked = true;
                                continue;
                            }
                mnuDefaultSkin.MenuItems[i].Checked = false;
            }
        }

        /// <summary>
        /// Delete, rename and move need a selected list. Move up and move to top are off if any
        /// selected list is first, and move down and move to end are off if any selected list is
        /// last.
        /// </summary>
        private void mnuList_Popup(object sender, EventArgs e)
        {
            //检查列表菜单中各内容该不该启用
            mnuListDelete.Enabled = lvwLists.SelectedItems.Count > 0;
            mnuListRename.Enabled = lvwLists.SelectedItems.Count > 0;
            mnuMoveInList.Enabled = lvwLists.SelectedItems.Count > 0;
            // With no selection, the method returns before the four move items are reset, so they
            // keep their previous state. The parent move menu is already disabled at that point.
            if (lvwLists.SelectedItems.Count == 0)
                return;
            mnuLMoveDown.Enabled = true;
            mnuLMoveToEnd.Enabled = true;
            mnuLMoveToTop.Enabled = true;
            mnuLMoveUp.Enabled = true;
            for (int i = 0; i < lvwLists.SelectedItems.Count; i++)
            {
                if (lvwLists.SelectedIndices[i] == 0)
                {
                    mnuLMoveUp.Enabled = false;
                    mnuLMoveToTop.Enabled = false;
                    break;
                }
            }
            for (int i = 0; i < lvwLists.SelectedItems.Count; i++)
            {
                if (lvwLists.SelectedIndices[i] == lvwLists.Items.Count - 1)
                {
                    mnuLMoveDown.Enabled = false;
                    mnuLMoveToEnd.Enabled = false;
                    break;
                }
            }
        }

        private void mnuDLyricTransparent_Popup(object sender, EventArgs e)
        {
            //设置歌词透明度的勾选状态
            Settings s = new Settings(Settings.SettingSavePath + "\\Config\\Configs\\LyricShow.xml");
            string ops = s["DOpacity"];
            for (int i = 0; i < mnuDLyricTransparent.MenuItems.Count; i++)
            {
                // The menu text is compared without its '&' accelerator marker and against the
                // trimmed setting. For example, an item "&50" is ticked when DOpacity is " 50".
                mnuDLyricTransparent.MenuItems[i].Checked = mnuDLyricTransparent.MenuItems[i].Text.Replace("&", "") == ops.Trim();
            }
        }

        private void mnuMusic_Popup(object sender, EventArgs e)
        {
            //清空音乐列表菜单
            mnuMusicAddTo.MenuItems.Clear();
            // The "add to" submenu is rebuilt every time the menu opens, with one item per list.
            // Each item's Tag holds its ListViewItem, and AddSeledToListFromMenu uses that item's
            // index to find the target list.
            for (int i = 0; i < lvwLists.Items.Count; i++)
            {//加载列表菜单
                MenuItem item = new MenuItem(lvwLists.Items[i].Text);
                item.Tag = lvwLists.Items[i];
                item.Click += new EventHandler(AddSeledToListFromMenu);
                mnuMusicAddTo.MenuItems.Add(item);
            }
            if (lvwMusics.SelectedItems.Count == 1)
            {//时长不予搜索
                ListViewItem item = lvwMusics.SelectedItems[0];
                // The cell is located from the stored click position lvwMusicClick and the
                // selected row's Y position.
                ListViewItem.ListViewSubItem subitem = item.GetSubItemAt(lvwMusicClick, lvwMusics.SelectedItems[0].Position.Y);
                // Text with ':' at position 2 looks like a duration such as "03:45", so no search
                // is offered for it, nor where no cell is under the click.
                if (subitem != null && (subitem.Text.Length <= 2 || subitem.Text[2] != ':'))
                {
                    mnuSearchMusic.Visible = true;
                    mnuSearchMusic.Text = "搜索“" + subitem.Text + "”(&S)...";
                    mnuSearchMusic.Tag = subitem.Text;
                }
                else
                    mnuSearchMusic.Visible = false;
            }
            else
                mnuSearchMusic.Visible = false;
            //判断是否为列表 决定是否执行该操作
            mnuMusicDelete.Visible = selltype == 0;
            // Delete and sort appear only when selltype is 0.
            mnuSort.Visible = selltype == 0;
            // The download item's visibility is decided by the first selected song alone. With
            // nothing selected, it keeps whatever visibility it had before.
            if (lvwMusics.SelectedItems.Count > 0)
            {
                bool canpd;
                if (bool.TryParse(GetSelectedList()[lvwMusics.SelectedItems[0].Index].canBeDownloaded,out canpd) && canpd)
                    mnuMusicDownload.Visible = true;
                else
                    mnuMusicDownload.Visible = false;
            }
        }

        /// <summary>
        /// Copies the selected songs of the current view into the list chosen from the submenu.
        /// When selltype is 2, it also removes them from the source's Musics. Removal runs from the
        /// last selected index down to the first, so each removal leaves the lower indices still to
        /// be removed unchanged.
        /// </summary>
        private void AddSeledToListFromMenu(object sender, EventArgs e)
        {
            ListViewItem item = (ListViewItem)((MenuItem)sender).Tag;
            List<MusicBasicInfo> infos = new List<MusicBasicInfo>();
            int index = lvwLists.SelectedItems.Count > 0 ? lvwLists.SelectedItems[0].Index : 0;
            for (int i = 0; i < lvwMusics.SelectedItems.Count; i++)
            {
                infos.Add(GetSelectedList()[lvwMusics.SelectedItems[i].Index]);
            }
            for (int i = lvwMusics.SelectedItems.Count - 1; i > -1; i--)
            {
                object info = GetSelectedList(true);
                if (selltype == 2)
                    ((MusicTopiclistingdirInfo)info).Musics.RemoveAt(lvwMusics.SelectedItems[i].Index);
            }
            // The songs were collected into infos before the removal loop ran, so the songs
            // appended here are the ones that were selected.
            mbi[item.Index].MusicBasicInfos.AddRange(infos.ToArray());
            ShowMsg("列表内操作成功");
        }

        private void mnuQuickConfig_Popup(object sender, EventArgs e)
        {
            //刷新歌词状态
            Settings s = new Settings(Settings.SettingSavePath + "\\Config\\Configs\\LyricShow.xml");
            // Shadow and karaoke ticks are read from LyricShow.xml each time the menu opens, so
            // they reflect changes made elsewhere.
            mnuShowShadow.Checked = Convert.ToBoolean(s["DShadow"]);
            mnuKalaOK.Checked = Convert.ToBoolean(s["DKalaOK"]);
        }

        private void mnuVolumeControl_Popup(object sender, EventArgs e)
        {
            // Each item is disabled at its end of the volume range or while muted.
            mnuVolumeAdd.Enabled = !(wmp.settings.volume == 100 || wmp.settings.mute);
            mnuVolumeDecrease.Enabled = !(wmp.settings.volume == 0 || wmp.settings.mute);
            //设置是否在静音状态
            mnuMute.Checked = wmp.settings.mute;
        }

        private void mnuPlayMode_Popup(object sender, EventArgs e)
        {
            // All three items are unticked first. loopMode then ticks one of them, so it must be
            // 0, 1 or 2.
            for (int i = 0; i < 3; i++)
                mnuPlayMode.MenuItems[i].Checked = false;
            mnuPlayMode.MenuItems[loopMode].Checked = true;
        }

        private void mnuListInput_Click(object sender, EventArgs e)
        {
            if (lvwLists.SelectedItems.Count == 0) return;
            // Songs in the chosen file are appended to the selected list. XmlResolver is set to
            // null so loading the document does not fetch external resources.
            OpenFileDialog d = new OpenFileDialog();
            d.Filter = "列表文件(*.xml)|*.xml";
            if (d.ShowDialog() == DialogResult.OK)
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(d.FileName);
                XmlNodeReader reader = new XmlNodeReader(doc);
                bool b = false;
                int index = -1;
                while (reader.Read())
                {
                    if (reader.NodeType == XmlNodeType.Element)
                    {
                        // Each <song> element appends a new MusicBasicInfo. After that, each
                        // element name opens a field with BeginWrite, and the text that follows is
                        // stored with WriteBegan. Elements that come before the first <song> are
                        // ignored because b is still false.
                        if (reader.Name == "song")
                        {
                            b = true;
                            index++;
                            mbi[lvwLists.SelectedItems[0].Index].MusicBasicInfos.Add(new MusicBasicInfo());
                            continue;
                        }
                        else
                        {
                            if (b)
                                mbi[lvwLists.SelectedItems[0].Index].MusicBasicInfos[index].BeginWrite(reader.Name.Trim());
                        }
                    }
                    else
                        if (reader.NodeType == XmlNodeType.Text)
                        {
                            if (b)
                                mbi[lvwLists.SelectedItems[0].Index].MusicBasicInfos[index].WriteBegan(reader.Value.Trim());
                        }
                }
                // The selection-changed handler is called directly so the song view shows the
                // newly imported entries.
                lvwLists_SelectedIndexChanged(lvwLists, new EventArgs());
                reader.Close();
            }
            d.Dispose();
        }

        private void mnuListOutput_Click(object sender, EventArgs e)
        {
            if (lvwLists.SelectedItems.Count == 0) return;
            SaveFileDialog d = new SaveFileDialog();
            d.Filter = "列表文件(*.xml)|*.xml";
            d.FileName = lvwLists.SelectedItems[0].Text;
            if (d.ShowDialog() == DialogResult.OK)
            {
                // The file is written with a results root, the list name escaped for XML, and a
                // songlist element. Each song adds its own markup through ToXML(2), and tabs
                // indent the other lines. File.WriteAllText writes UTF-8, which matches the
                // declaration.
                string s = "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"no\" ?>\r\n" +
                    "<results>\r\n" +
                    "	<listname>" + System.Security.SecurityElement.Escape(lvwLists.Items[lvwLists.SelectedItems[0].Index].Text) + "</listname>\r\n" +
                    "	<songlist>\r\n";
                for (int i = 0; i < mbi[lvwLists.SelectedItems[0].Index].MusicBasicInfos.Count; i++)
                {
                    s += mbi[lvwLists.SelectedItems[0].Index].MusicBasicInfos[i].ToXML(2);
                }
                s += "	</songlist>\r\n" +
                    "</results>";
                File.WriteAllText(d.FileName, s);
            }
            d.Dispose();
        }

        private void mnuListRename_Click(object sender, EventArgs e)
        {
            if (lvwLists.SelectedItems.Count > 0)
            {
                // Starts in-place editing of the first selected list's label. The new name is
                // handled wherever the label edit is received.
                lvwLists.SelectedItems[0].BeginEdit();
            }
        }

        private void mnuListDelete_Click(object sender, EventArgs e)
        {
            //确定删除该列表
            if (lvwLists.SelectedItems.Count == 0) return;
            // A list is never deleted when it is the only one left, so at least one list always
            // remains.
            if (lvwLists.Items.Count <= 1) return;
            bool con = false;
            if (VTaskDialog.CanUseTankDialog())
                con = VTaskDialog.ShowTaskDialog("您确定要删除该列表吗？该操作将无法撤销。", "提示", "确认删除", VTaskDialog.TaskDialogButton.Yes | VTaskDialog.TaskDialogButton.No, VTaskDialog.TaskDialogIcon.Warning) == VTaskDialog.TaskDialogResult.Yes;
            else
                con = MessageBox.Show("您确定要删除该列表吗？该操作将无法撤销。", "确认删除", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes;
            if (con)
            {//安全相关
                // When playingtype is 0, playingl is the index of the list that is playing.
                // Deleting that list stops playback and points playingl at list 0.
                if (playingtype == 0 && playingl == lvwLists.SelectedItems[0].Index)
                {
                    playingl = 0;
                    wmp.Ctlcontrols.stop();
                    EraserInfos();
                }
                else if (playingtype == 0 && playingl > lvwLists.SelectedItems[0].Index)
                    playingl--;
                // A playing index past the end of the list that is list 0 after the removal goes back
                // to its first song.
                if (playingtype == 0 && playingl == 0 && mbi[lvwLists.SelectedItems[0].Index == 0 ? 1 : 0].MusicBasicInfos.Count <= playingi)
                    playingi = 0;
                // The entry is removed from mbi while SelectedItems[0] still exists, then removed
                // from the ListView at the same index, so the two collections stay aligned.
                mbi.RemoveAt(lvwLists.SelectedItems[0].Index);
                lvwLists.SelectedItems[0].Remove();
                // Selecting list 0 afterwards lets the selection-changed handling show a list that
                // still exists.
                lvwLists.Items[0].Selected = true;
            }
        }

        private void mnuStop_Click(object sender, EventArgs e)
        {
            //停止播放
            wmp.Ctlcontrols.stop();
            EraserInfos();
        }

        private void mnuFR5_Click(object sender, EventArgs e)
        {
            //快退5秒
            wmp.Ctlcontrols.currentPosition -= 5;
        }

        private void mnuFF5_Click(object sender, EventArgs e)
        {
            //快进5秒
            wmp.Ctlcontrols.currentPosition += 5;
        }

        private void mnuVolumeAdd_Click(object sender, EventArgs e)
        {
            //增加音量
            if (wmp.settings.volume == 100)
                return;
            // Volume moves in steps of 5. The slider is then placed at volume percent of the bar's
            // width minus half the knob's width. For example, with a bar 100 wide, volume 55 and a
            // knob 13 wide, Left = 55 - 6 = 49.
            wmp.settings.volume += 5;
            //更新音量判断
            btnVolume.Left = (int)(pictureBox2.Width / 100d * wmp.settings.volume - btnVolume.Width / 2);
            // The knob is kept between 0 and the bar width minus 13, and fm's volume knob is set
            // to the same position.
            if (btnVolume.Left < 0)
                btnVolume.Left = 0;
            if (btnVolume.Left > pictureBox2.Width - 13)
                btnVolume.Left = pictureBox2.Width - 13;
            fm.vbx.Left = btnVolume.Left;
            mnuVolumeDecrease.Enabled = wmp.settings.volume != 0;
            mnuVolumeAdd.Enabled = wmp.settings.volume != 100;
            // mhid is set to false for the duration of fm's volume refresh and then set back to
            // true, so the flag is false only during that call.
            if (mhid)
            {
                mhid = false;
                fm.RefreshScreen(fm.vpb, null);
                mhid = true;
            }
            else
                fm.RefreshScreen(fm.vpb, null);
        }

        private void munVolumeDecrease_Click(object sender, EventArgs e)
        {
            //减少音量
            if (wmp.settings.volume == 0)
                return;
            //重设音量
            wmp.settings.volume -= 5;
            // Same slider placement and clamping as the volume-up handler. For example, volume 0
            // gives -6, which is clamped to 0.
            btnVolume.Left = (int)(pictureBox2.Width / 100d * wmp.settings.volume - btnVolume.Width / 2);
            if (btnVolume.Left < 0)
                btnVolume.Left = 0;
            if (btnVolume.Left > pictureBox2.Width - 13)
                btnVolume.Left = pictureBox2.Width - 13;
            fm.vbx.Left = btnVolume.Left;
            mnuVolumeDecrease.Enabled = wmp.settings.volume != 0;
            mnuVolumeAdd.Enabled = wmp.settings.volume != 100;

            // As in the volume-up handler, mhid is false only while fm's volume refresh runs.
            if (mhid)
            {
                mhid = false;
                fm.RefreshScreen(fm.vpb, null);
                mhid = true;
            }
            else
                fm.RefreshScreen(fm.vpb, null);
        }

        private void mnuExit_Click(object sender, EventArgs e)
        {
            //退出操作
            closefmenu = true;
            // closefmenu is set before Close, so it is already true when the form's closing events
            // run.
            this.Close();
        }

        private void mnuDefaultSkin1_Click(object sender, EventArgs e)
        {
            //默认歌词1
            lyricShow1.SetDefault(0);
        }

        private void mnuDefaultSkin2_Click(object sender, EventArgs e)
        {
            //默认歌词2
            lyricShow1.SetDefault(1);
        }
    }
}
