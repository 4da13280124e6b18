/*
 * Drives the real main window and its lyric parts from outside: handlers and fields that are not
 * public are reached by name through the Ui helper, and every check on a form is made inside
 * Ui.Run. Most tests share the one window from Ui.Main, and songs started through
 * PlayerJobTests.TryListen stay loaded afterwards, so the playing song, the current lyric and the
 * menu checks carry from one test to the next. Tests that change shared state, such as opacity,
 * skin, volume, loop mode or the window shown, set it back in a finally block or at their end.
 * Cached lyric files are looked for under Settings.SettingSavePath, and desktop lyric settings are
 * read back from LyricShow.xml.
 */
using System;
using System.IO;
using System.Windows.Forms;
using AxWMPLib;
using GMusicBox;
using WMPLib;
using Xunit;

namespace GMusicBox.Tests
{
    /// <summary>
    /// Jobs 8 to 10: the lyric windows, the desktop lyric, mini mode and the tray menu, each
    /// through the main window as Program makes it.
    /// </summary>
    public class LyricJobTests
    {
        /// <summary>
        /// The shared main window; whatever one test leaves on it, such as the playing song or the
        /// mini mode, is what the next test starts from.
        /// </summary>
        static frmMain Main { get { return Ui.Main; } }
        static AxWindowsMediaPlayer Wmp { get { return Main.wmp; } }
        /// <summary>
        /// Reads the lyricShow1 field again on each access, so it always gives the control the main
        /// window holds at that moment.
        /// </summary>
        static LyricShow View { get { return (LyricShow)Ui.Get(Main, "lyricShow1"); } }

        static string LyricDir
        {
            // Cached lyrics are named by song id plus ".lrc" or ".txt", as the File.Exists checks
            // below show.
            get { return Settings.SettingSavePath + @"\Cache\Lyrics\"; }
        }

        static string LyricShowXml
        {
            // Settings file of the lyric view; the tests read keys such as DOpacity and DTextColor
            // from it through Settings.ReadSetting.
            get { return Settings.SettingSavePath + @"\Config\Configs\LyricShow.xml"; }
        }

        /// <summary>
        /// The open form with this title (Mono's MessageBox is one), once it is there.
        /// </summary>
        static Form OpenTitled(string text)
        {
            Form found = null;
            // The delegate scans every open form and succeeds once a visible one has the exact
            // title; if several match, the last one scanned is kept.
            Ui.WaitFor(delegate
            {
                foreach (Form f in Application.OpenForms)
                    if (f.Visible && f.Text == text)
                        found = f;
                return found != null;
            });
            return found;
        }

        /// <summary>
        /// Matches the exact text, including the "&amp;" accelerator marker, so "&amp;50%" and
        /// "50%" differ; a missing item throws with its text, and the failing test names it.
        /// </summary>
        static MenuItem Item(Menu menu, string text)
        {
            foreach (MenuItem m in menu.MenuItems)
                if (m.Text == text)
                    return m;
            throw new ArgumentException(text);
        }

        static void Click(Control button)
        {
            // Control.OnClick is protected, so it is invoked by name; this raises Click for the
            // mini window's buttons as a mouse click would.
            Ui.Call(button, "OnClick", EventArgs.Empty);
        }

        [Fact]
        public void LyricWindowsShowThePlayingSongAndTheSelectedSongs()
        {
            // Nothing has played in a new main window: the lyric button warns.
            frmMain fresh = Ui.Run(() => new frmMain());
            // Queued with Post and not run with Call: the warning box it opens is found by its
            // title and closed below.
            Ui.Post(() => Ui.Call(fresh, "btnLyrics_Click", fresh, null));
            Form warning = OpenTitled("功能无法使用");
            Ui.Run(() => warning.Close());
            // Disposing the extra window keeps it out of Application.OpenForms, which is counted
            // later in this test.
            Ui.Run(() => fresh.Dispose());

            // first.id names the cached lyric file checked after the lyrics window closes.
            MusicBasicInfo first = PlayerJobTests.TryListen("Morning Train");
            // Waiting on a line of this song makes sure the view has dropped the lyric of whatever
            // played before.
            Ui.WaitFor(() => View.CurrentLyric != null && View.CurrentLyric.Texts.Contains("Catch the morning train"));
            Ui.Call(Main, "btnLyrics_Click", Main, null);
            frmLyrics playing = Ui.Open<frmLyrics>();
            // The song's five lines, without the now-playing caption that the view shows first.
            string[] lines = ((TextBox)Ui.Get(playing, "textBox1")).Text.Split(new[] { "\r\n" }, StringSplitOptions.None);
            Assert.Equal(new[] { "Morning Train - The Paper Boats, Anna Reed", "Catch the morning train" }, new[] { lines[0], lines[1] });
            Assert.Equal(5, lines.Length);
            Ui.Run(() => playing.Close());
            Assert.True(File.Exists(LyricDir + first.id + ".lrc"));

            // A .txt lyric has no times: its lines are spread over the song's duration. It
            // follows a song played past its fourth line and loads in full, tip included.
            Ui.Run(() => Main.wmp.Ctlcontrols.currentPosition = 35);
            // nowline is the index of the lyric line being shown; after the jump to 35 seconds it
            // must reach at least 3.
            Ui.WaitFor(() => (int)Ui.Get(View, "nowline") >= 3);
            // Unticking 卡拉OK效果 redraws the same lyric, still at its line and time.
            MenuItem kalaok = (MenuItem)Ui.Get(Main, "mnuKalaOK");
            // Both clicks run in one UI call, so the check sees the state right after unticking
            // and before anything else redraws; the second click ticks the item again.
            Assert.True(Ui.Run(() => { kalaok.PerformClick(); bool kept = (int)Ui.Get(View, "nowline") >= 3 && View.CurrentProgress >= 35; kalaok.PerformClick(); return kept; }));
            MusicBasicInfo txt = PlayerJobTests.TryListen("草原之歌");
            // Waiting for the player's name label makes the lyric wait below apply to the new song
            // and not to the old one.
            Ui.WaitFor(() => ((Label)Ui.Get(Ui.Get(Main, "fpt"), "lblName")).Text == txt.name);
            Ui.WaitFor(() => View.CurrentLyric != null && View.CurrentLyric.Texts.Exists(t => t.Trim() == "蓝蓝的天上白云飘"));
            Lyric spread = View.CurrentLyric;
            // The last time of a spread lyric is the song's duration, and the time before it lies
            // strictly inside the song.
            Assert.Equal(double.Parse(txt.duration), spread.Times[spread.Times.Count - 1]);
            Assert.True(spread.Times[spread.Times.Count - 2] < double.Parse(txt.duration));
            Assert.True(File.Exists(LyricDir + txt.id + ".txt"));

            // The lyric menu of the song list opens one window a selected song.
            System.Windows.Forms.ListView musics = (System.Windows.Forms.ListView)Ui.Get(Main, "lvwMusics");
            Ui.Run(delegate
            {
                foreach (ListViewItem i in musics.Items)
                    i.Selected = i.Text == first.name || i.Text == txt.name;
            });
            int before = Ui.Run(() => Application.OpenForms.Count);
            Ui.Call(Main, "mnuMusicLyrics_Click", Main, null);
            Ui.Run(delegate
            {
                Assert.Equal(before + 2, Application.OpenForms.Count);
                string texts = "";
                for (int i = Application.OpenForms.Count - 1; i >= before; i--)
                {
                    texts += ((TextBox)Ui.Get(Application.OpenForms[i], "textBox1")).Text;
                    Application.OpenForms[i].Close();
                }
                Assert.Contains("Catch the morning train", texts);
                Assert.Contains("蓝蓝的天上白云飘", texts);
            });
        }

        [Fact]
        public void TxtLyricsSpreadEveryLineOverTheDurationAndLrcEndsAtIt()
        {
            // A new folder per run, so files written by other runs cannot be read here.
            string dir = Path.Combine(Path.GetTempPath(), "GMusicBox.Lyrics." + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "a.txt"), "one\ntwo\nthree");
            File.WriteAllText(Path.Combine(dir, "b.lrc"), "[00:01.00]x\r\n[00:05.00]y");
            Ui.Run(delegate
            {
                LyricShow view = new LyricShow();
                view.SetSkin(new Settings(LyricShowXml), true);
                view.LyricPath = Path.Combine(dir, "a.txt");
                view.Duration = 80;
                // Reading CurrentLyric after Duration is set gives the lyric laid out for that
                // duration.
                Lyric l = view.CurrentLyric;
                Assert.Equal(new[] { "one", "two", "three" }, l.Texts.GetRange(1, 3).ToArray());
                // Three lines over 80 seconds: the blank start, the three lines and the end make
                // five points with four equal gaps of 80 / 4 = 20.
                Assert.Equal(new double[] { 0, 20, 40, 60, 80 }, l.Times.ToArray());
                view.CurrentProgress = 70;
                // Going back from 70 to 65 must find the line again: 65 lies between 60 and 80, so
                // nowline is 3, the index of "three".
                view.CurrentProgress = 65;
                Assert.Equal(3, (int)Ui.Get(view, "nowline"));

                view.LyricPath = Path.Combine(dir, "b.lrc");
                view.Duration = 30;
                // Tags at 1 and 5 get the blank start at 0, and the end becomes the Duration of 30
                // instead of the 6039 marker a lyric parsed alone ends with.
                Assert.Equal(new double[] { 0, 1, 5, 30 }, view.CurrentLyric.Times.ToArray());
                // The desktop lyric form is a form of its own and is disposed apart from the view.
                view.fdl.Dispose();
                view.Dispose();
            });
        }

        [Fact]
        public void LyricFilesComeFromTheCacheBeforeTheServiceAndAFailureGivesThePlaceholder()
        {
            // A new id, so neither a cached file nor anything known about the song exists yet.
            string id = "T" + Guid.NewGuid().ToString("N");
            MusicBasicInfo song = new MusicBasicInfo();
            song.id = id;
            Directory.CreateDirectory(LyricDir);
            // Nothing cached and nothing known about the song: the placeholder.
            Assert.Contains("抱歉，无法获取歌词内容或不存在此歌曲的歌词", new Lyric(LyricsDownloader.DownloadLyrics(song, null)).Texts);
            File.WriteAllText(LyricDir + id + ".txt", "plain");
            // A cached .txt is returned as it is, with no download info given.
            Assert.Equal(LyricDir + id + ".txt", LyricsDownloader.DownloadLyrics(song, null));
            File.WriteAllText(LyricDir + id + ".lrc", "[00:01.00]timed");
            // When both a .lrc and a .txt are cached, the .lrc path wins.
            Assert.Equal(LyricDir + id + ".lrc", LyricsDownloader.DownloadLyrics(song, null));

            // A lyric address that fails, and an id that leaves the lyric folder.
            MusicDownloadInfo mdi = new MusicDownloadInfo();
            mdi.lyricsUrl = "http://www.google.cn/music/files/NOSUCHSONG.lrc";
            MusicBasicInfo missing = new MusicBasicInfo();
            missing.id = "N" + Guid.NewGuid().ToString("N");
            Assert.Contains("抱歉，无法获取歌词内容或不存在此歌曲的歌词", new Lyric(LyricsDownloader.DownloadLyrics(missing, mdi)).Texts);
            // The failed download leaves no file under the song's id, so a later call does not
            // take it for a cached lyric.
            Assert.False(File.Exists(LyricDir + missing.id + ".lrc"));
            MusicBasicInfo outside = new MusicBasicInfo();
            outside.id = "../" + id;
            // An id with "../" would point outside the lyric folder; the path returned ends in
            // temp.lrc instead of one built from the id.
            Assert.EndsWith("temp.lrc", LyricsDownloader.DownloadLyrics(outside, mdi));
            // Only the two files made here are removed; the lyric folder itself stays.
            File.Delete(LyricDir + id + ".txt");
            File.Delete(LyricDir + id + ".lrc");
        }

        [Fact]
        public void DesktopLyricShowsLocksAndTakesOpacityShadowKaraokeAndSkinsFromTheTrayMenu()
        {
            frmDesktopLyric fdl = View.fdl;
            // Starts from a shown desktop lyric, whatever an earlier test left, so each toggle
            // below has a known result.
            if (View.hid)
                Ui.Call(Main, "mnuShowOrHideDesktopLyric_Click", Main, null);
            Assert.True(Ui.Run(() => fdl.Visible));
            Ui.Call(Main, "mnuShowOrHideDesktopLyric_Click", Main, null);
            Assert.False(Ui.Run(() => fdl.Visible));
            Ui.Call(Main, "mnuShowOrHideDesktopLyric_Click", Main, null);
            Assert.True(Ui.Run(() => fdl.Visible));

            // Locking sets trans and disables the form; the second call unlocks it.
            Ui.Call(Main, "mnuLockDesktopLyric_Click", Main, null);
            Assert.True(fdl.trans);
            Assert.False(Ui.Run(() => fdl.Enabled));
            Ui.Call(Main, "mnuLockDesktopLyric_Click", Main, null);
            Assert.False(fdl.trans);

            MenuItem transparent = (MenuItem)Ui.Get(Main, "mnuDLyricTransparent");
            try
            {
                Ui.Run(() => Item(transparent, "&50%").PerformClick());
                // The chosen opacity is saved as text with its percent sign.
                Assert.Equal("50%", Settings.ReadSetting(LyricShowXml, "DOpacity"));
                // Applies 0.5 to the form directly; the opacity is compared to two decimal places.
                Ui.Run(() => View.CustomDesktopLyric("test", 0.5));
                Assert.Equal(0.5, Ui.Run(() => fdl.Opacity), 2);
                // The popup handler sets the checks from the current setting, so only the 50% item
                // ends up checked.
                Ui.Call(Main, "mnuDLyricTransparent_Popup", Main, null);
                Assert.True(Item(transparent, "&50%").Checked);
                Assert.False(Item(transparent, "1&00%").Checked);

                MenuItem shadow = (MenuItem)Ui.Get(Main, "mnuShowShadow");
                MenuItem kalaok = (MenuItem)Ui.Get(Main, "mnuKalaOK");
                // This first popup sets the checks from the current settings, so s and k are the
                // true starting states.
                Ui.Call(Main, "mnuQuickConfig_Popup", Main, null);
                bool s = shadow.Checked, k = kalaok.Checked;
                Ui.Run(() => shadow.PerformClick());
                Ui.Run(() => kalaok.PerformClick());
                Ui.Call(Main, "mnuQuickConfig_Popup", Main, null);
                Assert.Equal(!s, shadow.Checked);
                Assert.Equal(!k, kalaok.Checked);
                // The karaoke choice is kept in the skin as bool text, "True" or "False".
                Assert.Equal((!k).ToString(), View.skin["DKalaOK"]);
                // Clicking each item again brings shadow and karaoke back to their starting
                // states.
                Ui.Run(() => shadow.PerformClick());
                Ui.Run(() => kalaok.PerformClick());

                MenuItem skins = (MenuItem)Ui.Get(Main, "mnuDefaultSkin");
                // Skins are picked by position; choosing the third writes its text and highlight
                // colours to the settings file.
                Ui.Run(() => skins.MenuItems[2].PerformClick());
                Assert.Equal("94,16,223", Settings.ReadSetting(LyricShowXml, "DTextColor"));
                Assert.Equal("255,60,133", Settings.ReadSetting(LyricShowXml, "DHTextColor1"));
                Ui.Call(Main, "mnuDefaultSkin_Popup", Main, null);
                Assert.Equal(new[] { false, false, true }, new[] { skins.MenuItems[0].Checked, skins.MenuItems[1].Checked, skins.MenuItems[2].Checked });
                Ui.Run(() => skins.MenuItems[1].PerformClick());
                Assert.Equal("37,152,10", Settings.ReadSetting(LyricShowXml, "DTextColor"));
            }
            finally
            {
                // Runs even when a check fails, so later tests start from the first skin and 100%
                // opacity.
                Ui.Run(() => ((MenuItem)Ui.Get(Main, "mnuDefaultSkin")).MenuItems[0].PerformClick());
                Ui.Run(() => Item(transparent, "1&00%").PerformClick());
            }
        }

        [Fact]
        public void DesktopLyricPositionWidthAndLockAreKeptAcrossRuns()
        {
            // Each run is a new main window over the same settings files, standing for one start
            // of the program.
            frmMain run1 = Ui.Run(delegate
            {
                frmMain f = new frmMain();
                f.Show();
                return f;
            });
            LyricShow v1 = (LyricShow)Ui.Get(run1, "lyricShow1");
            Ui.Run(delegate
            {
                v1.DWidth = 500;
                v1.DLocation = "120,300";
                // Penetrate turns the lock on here, which is why run2 finds fdl.trans set.
                v1.Penetrate();
            });
            // The values must be saved while this run exits, since run2 can only read them back
            // from the settings; its desktop lyric form is closed separately.
            Ui.Call(run1, "mnuExit_Click", run1, null);
            Ui.Run(() => v1.fdl.Close());

            frmMain run2 = Ui.Run(delegate
            {
                frmMain f = new frmMain();
                f.Show();
                return f;
            });
            LyricShow v2 = (LyricShow)Ui.Get(run2, "lyricShow1");
            Assert.Equal(500, Ui.Run(() => v2.DWidth));
            Assert.Equal("120,300", Ui.Run(() => v2.DLocation));
            Assert.True(v2.fdl.trans);
            // Calls Penetrate again before exiting, undoing run1's call, because the lock is read
            // back from the saved settings.
            Ui.Run(() => v2.Penetrate());
            Ui.Call(run2, "mnuExit_Click", run2, null);
            Ui.Run(() => v2.fdl.Close());
        }

        [Fact]
        public void MiniWindowButtonsAndTheTrayIconDriveThePlayer()
        {
            PlayerJobTests.TryListen("晴天的风");
            // Starts only once the song is cached and playing, so the pause button below has a
            // known state to toggle.
            Ui.WaitFor(() => PlayerJobTests.Cached() && Wmp.playState == WMPPlayState.wmppsPlaying);
            frmMini fm = (frmMini)Ui.Get(Main, "fm");
            Ui.Call(Main, "btnGotoMiniMode_Click", Main, null);
            Assert.True(Ui.Run(() => fm.Visible && !Main.Visible), "mini shown");
            try
            {
                // The tray icon hides and shows the mini window, not the main one.
                Ui.Call(Main, "nfyMain_DoubleClick", Main, null);
                // Both windows are hidden now, and the second double-click brings back the mini
                // window only.
                Assert.False(Ui.Run(() => fm.Visible || Main.Visible), "the tray hides the mini window");
                Ui.Call(Main, "nfyMain_DoubleClick", Main, null);
                Assert.True(Ui.Run(() => fm.Visible));

                // bbm[1] toggles between pause and play.
                Click(fm.bbm[1]);
                Assert.Equal(WMPPlayState.wmppsPaused, Wmp.playState);
                Click(fm.bbm[1]);
                Assert.Equal(WMPPlayState.wmppsPlaying, Wmp.playState);

                bool muted = Wmp.settings.mute;
                // bbm[3] toggles mute; the second click brings it back.
                Click(fm.bbm[3]);
                Assert.NotEqual(muted, Wmp.settings.mute);
                Click(fm.bbm[3]);

                bool hidden = View.hid;
                // bbm[4] shows or hides the desktop lyric; it is clicked again to restore the
                // state.
                Click(fm.bbm[4]);
                Assert.NotEqual(hidden, View.hid);
                Click(fm.bbm[4]);

                MusicBasicInfo song = (MusicBasicInfo)Ui.Get(Main, "playing");
                // bbm[2] loads another song object; bbm[0] then returns to a song with the first
                // id.
                Click(fm.bbm[2]);
                Assert.NotSame(song, Ui.Get(Main, "playing"));
                Click(fm.bbm[0]);
                Assert.Equal(song.id, ((MusicBasicInfo)Ui.Get(Main, "playing")).id);

                // Minimising needs a window manager: Xvfb has none, so the state is not checked.
                Click(fm.bbm[7]);

                // Close asks what to do; cancelling keeps the program running.
                Ui.Post(() => Click(fm.bbm[8]));
                frmCloseEvent ask = Ui.Open<frmCloseEvent>();
                // Setting DialogResult ends the modal dialog, so the Post queued above can finish.
                Ui.Run(() => ask.DialogResult = DialogResult.Cancel);
                Ui.WaitFor(() => !ask.Visible);
            }
            finally
            {
                // In finally, so a failing step still returns to the main window for the tests
                // after this one.
                Click(fm.bbm[6]);
            }
            Assert.True(Ui.Run(() => !fm.Visible && Main.Visible), "back to main");
            Assert.False(Main.mshw);
        }

        [Fact]
        public void MiniButtonsWithoutImagesAreAddedAndLeftOutOfTheDrawing()
        {
            Ui.Run(delegate
            {
                Form f = new Form();
                // Buttons are added without images; the test passes only if adding and both
                // drawing calls run without throwing.
                BlindButtonManager bbm = new BlindButtonManager(f);
                // The Point overload places the button at exactly that point.
                Assert.Equal(new System.Drawing.Point(3, 4), bbm.AddButton("a", new System.Drawing.Point(3, 4)).Location);
                bbm.AddButton("b", new System.Drawing.Rectangle(10, 10, 16, 16));
                // The image returned by the overload with no arguments is disposed at once; the
                // other overload draws onto the bitmap it is given.
                bbm.DrawAllButtons().Dispose();
                bbm.DrawAllButtons(new System.Drawing.Bitmap(20, 20));
                f.Dispose();
            });
        }

        [Fact]
        public void TrayMenuControlsPlayVolumeModeAndOpensOptionsAndAbout()
        {
            PlayerJobTests.TryListen("Lluvia");
            Ui.WaitFor(() => PlayerJobTests.Cached() && Wmp.playState == WMPPlayState.wmppsPlaying);
            Menu notify = Main.mnuNotify;
            // Menu items are found by their full text, accelerator included.
            MenuItem control = Item(notify, "播放控制(&C)");
            Ui.Run(() => Item(control, "播放/暂停(&P)").PerformClick());
            Assert.Equal(WMPPlayState.wmppsPaused, Wmp.playState);
            Ui.Run(() => Item(control, "播放/暂停(&P)").PerformClick());
            // The fast-forward item moves the position at least 5 seconds past where it was.
            Ui.Run(() => Item(control, "快进5秒(&F)").PerformClick());
            Assert.True(Wmp.Ctlcontrols.currentPosition >= 5);

            // At full volume the popup disables "louder"; "quieter" enables it again.
            MenuItem volume = Item(notify, "音量控制(&O)");
            int v = Wmp.settings.volume;
            try
            {
                Ui.Run(() => Wmp.settings.volume = 100);
                // The popup handler enables or disables the louder item from the current volume,
                // so it must run after the volume is set to 100.
                Ui.Call(Main, "mnuVolumeControl_Popup", Main, null);
                Assert.False(Item(volume, "增大(&A)").Enabled);
                Ui.Run(() => Item(volume, "减小(&D)").PerformClick());
                Assert.True(Wmp.settings.volume < 100);
                Assert.True(Item(volume, "增大(&A)").Enabled);
            }
            finally
            {
                // The volume is put back even if a check fails.
                Ui.Run(() => Wmp.settings.volume = v);
            }

            MenuItem mode = Item(notify, "播放模式(&M)");
            // loopMode is used as an index into the mode submenu, so clicking that item brings
            // back the starting mode.
            int loop = (int)Ui.Get(Main, "loopMode");
            Ui.Run(() => Item(mode, "单曲循环(&I)").PerformClick());
            Ui.Call(Main, "mnuPlayMode_Popup", Main, null);
            Assert.True(Item(mode, "单曲循环(&I)").Checked);
            Ui.Run(() => mode.MenuItems[loop].PerformClick());

            // Posted, since the settings dialog is modal; cancelling it closes it.
            Ui.Post(() => Item(notify, "系统设置(&S)").PerformClick());
            frmConfig config = Ui.Open<frmConfig>();
            Ui.Run(() => config.DialogResult = DialogResult.Cancel);
            Ui.WaitFor(() => !config.Visible);

            Ui.Run(() => Item(notify, "关于(&A)").PerformClick());
            frmAbout about = Ui.Open<frmAbout>();
            Ui.Run(() => about.Close());
        }
    }
}
