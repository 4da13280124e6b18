/*
 * Exercises the shared main window through search, try-listen, caching and playback controls, and
 * also starts the program once as a separate Mono process with a fresh config home. TryListen is
 * the common path. It waits until any earlier song has finished loading, searches from the main
 * window, checks the first result in frmSearch, and waits until that song plays from the path
 * GetCachePath returns. Cached tells when the playing song's downloader has finished or was never
 * started. Because loading, downloading and playback run on workers and timers, the tests wait on
 * player state with Ui.WaitFor.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using AxWMPLib;
using GMusicBox;
using WMPLib;
using Xunit;

namespace GMusicBox.Tests
{
    /// <summary>
    /// Jobs 1 to 4: start, search, play a song, playback controls, each through the main window
    /// as Program makes it.
    /// </summary>
    public class PlayerJobTests
    {
        static frmMain Main { get { return Ui.Main; } }
        static AxWindowsMediaPlayer Wmp { get { return Main.wmp; } }

        [Fact]
        public void FirstStartSeedsTheConfigAndDevModeMarksTheTitle()
        {
            // A new temporary home makes the program seed its config as on a first start.
            string home = Path.Combine(Path.GetTempPath(), "GMusicBox.Start." + Guid.NewGuid().ToString("N"));
            string root = TestEnvironment.FindRoot();
            ProcessStartInfo psi = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "GMusicBox.exe") + "\" /devmode");
            psi.UseShellExecute = false;
            // Mono resolves the application data folder from XDG_CONFIG_HOME, so the seeded files
            // land under home.
            psi.EnvironmentVariables["XDG_CONFIG_HOME"] = home;
            // MONO_IOMAP lets the program's backslash paths work on this platform. LD_LIBRARY_PATH
            // and http_proxy point at the stub library and the local test server.
            psi.EnvironmentVariables["MONO_IOMAP"] = "all";
            psi.EnvironmentVariables["LD_LIBRARY_PATH"] = Path.Combine(root, "stubs", "user32");
            psi.EnvironmentVariables["http_proxy"] = "http://127.0.0.1:" + TestEnvironment.Port;
            using (Process p = Process.Start(psi))
            {
                string configs = Path.Combine(home, "GMusicBox", "Config", "Configs");
                try
                {
                    // The test polls for up to 300 × 100 ms, which is 30 s, taking Downloads.xml
                    // as the last seeded file.
                    for (int i = 0; i < 300 && !File.Exists(Path.Combine(home, "GMusicBox", "Config", "Downloads.xml")); i++)
                        System.Threading.Thread.Sleep(100);
                    Assert.True(File.Exists(Path.Combine(home, "GMusicBox", "true")));
                    Assert.Equal("50", Settings.ReadSetting(Path.Combine(configs, "Main.xml"), "Volume"));
                    Assert.Equal("False", Settings.ReadSetting(Path.Combine(configs, "Config.xml"), "ShowWelcome"));
                    Assert.Equal("True", Settings.ReadSetting(Path.Combine(configs, "LyricShow.xml"), "DKalaOK"));
                    // The program is still running after seeding, and the finally block kills it.
                    Assert.False(p.HasExited);
                }
                finally
                {
                    p.Kill();
                }
            }
            // Dev mode is set in-process through the static flag, and the title of a new window
            // ends with the version and " dev". The flag is reset in finally.
            Program.devmode = true;
            try
            {
                Assert.EndsWith(" 3.0.2.0 dev", Ui.Run(delegate
                {
                    using (frmMain dev = new frmMain())
                        return dev.Text;
                }));
            }
            finally
            {
                Program.devmode = false;
            }
        }

        /// <summary>
        /// The playing song's cache download is done, or none was started: a song whose cover and
        /// lyric are cached plays from its cache file as it is.
        /// </summary>
        internal static bool Cached()
        {
            MusicDownloader m = (MusicDownloader)Ui.Get(Main, "mder");
            // SaveTo being null means no cache download was started for this song.
            return m.DownloadCompleted || m.SaveTo == null;
        }

        /// <summary>
        /// Searches from the main window's box and adds the checked results with "try-listen".
        /// </summary>
        internal static MusicBasicInfo TryListen(string query)
        {
            // As a user does, start the next song once the last one has loaded: the program's
            // loading worker, downloader and timer4 for a song replaced mid-load race each other.
            Ui.WaitFor(() => Ui.Get(Main, "playing") == null || (!((System.ComponentModel.BackgroundWorker)Ui.Get(Main, "backgroundWorker1")).IsBusy && Cached() && Wmp.URL == (string)Ui.Call(Main, "GetCachePath", Ui.Get(Main, "playing"))), 30);
            Ui.Run(() => Main.txtSearch.Text = query);
            // The search is posted because frmSearch is shown as a dialog.
            Ui.Post(() => Ui.Call(Main, "btnSearch_Click", Main, null));
            frmSearch search = Ui.Open<frmSearch>();
            System.Windows.Forms.ListView results = (System.Windows.Forms.ListView)Ui.Get(search, "listView1");
            Ui.WaitFor(() => results.Items.Count > 0);
            // The first result's name is kept, to recognise the song once it plays.
            string name = Ui.Run(() => results.Items[0].Text);
            Ui.Run(() => results.Items[0].Checked = true);
            // The "try-listen" button adds the checked results to the list and starts the first of
            // them.
            Ui.Call(search, "buttonX1_Click", search, null);
            try
            {
                // The song before may still be playing: wait for this one's cache file to play.
                Ui.WaitFor(() => Ui.Get(Main, "playing") != null && ((MusicBasicInfo)Ui.Get(Main, "playing")).name == name && Wmp.URL == (string)Ui.Call(Main, "GetCachePath", Ui.Get(Main, "playing")) && Wmp.playState == WMPPlayState.wmppsPlaying, 30);
            }
            catch (Exception e)
            {
                MusicDownloader m = (MusicDownloader)Ui.Get(Main, "mder");
                // The rethrown exception carries the play state, URL, song name, downloaded and
                // total size, and save path.
                throw new Exception(string.Format("{0} {1} {2} {3}/{4} {5}", Wmp.playState, Wmp.URL, ((MusicBasicInfo)Ui.Get(Main, "playing")).name, m.DownloadedSize, m.TotalSize, m.SaveTo), e);
            }
            return (MusicBasicInfo)Ui.Get(Main, "playing");
        }

        [Fact]
        public void SearchListsTheMatchesAndTryListenAddsTheSongToTheList()
        {
            MusicBasicInfo song = TryListen("Sakura Road");
            Assert.Equal("Sakura Road", song.name);
            System.Windows.Forms.ListView musics = (System.Windows.Forms.ListView)Ui.Get(Main, "lvwMusics");
            // The row's fourth column, 总时长, holds its duration.
            Assert.Equal("00:45", Ui.Run(() => { foreach (ListViewItem i in musics.Items) if (i.Text == "Sakura Road") return i.SubItems[3].Text; return null; }));
        }

        [Fact]
        public void SearchDialogOffersNoCellSearchRightOfTheColumnsAndSaysWhenASearchFails()
        {
            Ui.Run(() => Main.txtSearch.Text = "Harbor");
            Ui.Post(() => Ui.Call(Main, "btnSearch_Click", Main, null));
            frmSearch search = Ui.Open<frmSearch>();
            System.Windows.Forms.ListView results = (System.Windows.Forms.ListView)Ui.Get(search, "listView1");
            MenuItem again = (MenuItem)Ui.Get(search, "mnuSearchMusic");
            System.Net.IWebProxy proxy = System.Net.WebRequest.DefaultWebProxy;
            try
            {
                // "Harbor" matches two songs on the test server.
                Ui.WaitFor(() => results.Items.Count == 2);
                Ui.Run(() => results.Items[0].Selected = true);
                // A right click 5 pixels from the right edge falls past the columns, so the popup
                // hides the search-this-cell item.
                Ui.Call(search, "listView1_MouseDown", results, new MouseEventArgs(MouseButtons.Right, 1, Ui.Run(() => results.ClientSize.Width) - 5, 5, 0));
                Ui.Call(search, "contextMenu1_Popup", search, null);
                Assert.False(Ui.Run(() => again.Visible));

                // With the service out of reach the search says so, and the waiting label goes.
                System.Net.Sockets.TcpListener l = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
                l.Start();
                System.Net.WebRequest.DefaultWebProxy = new System.Net.WebProxy("http://127.0.0.1:" + ((System.Net.IPEndPoint)l.LocalEndpoint).Port);
                l.Stop();
                Ui.Post(() => Ui.Call(search, "button1_Click", search, null));
                Form box = Ui.Open("MessageBoxForm");
                Assert.Equal("搜索失败", Ui.Run(() => box.Text));
                Ui.Run(() => box.DialogResult = DialogResult.OK);
                Assert.False(Ui.Run(() => ((Label)Ui.Get(search, "label2")).Visible));
            }
            finally
            {
                // The proxy is restored and the search dialog is cancelled even if an assertion
                // failed.
                System.Net.WebRequest.DefaultWebProxy = proxy;
                Ui.Run(() => search.DialogResult = DialogResult.Cancel);
            }
        }

        [Fact]
        public void PlayingASongCachesItAndLoadsLyricThumbnailAndTip()
        {
            MusicBasicInfo song = TryListen("Blue Harbor");
            string cache = (string)Ui.Call(Main, "GetCachePath", song);
            // Playing writes the cache file and opens the tip window with the song's name.
            Ui.WaitFor(() => File.Exists(cache) && Ui.Get(Main, "fpt") != null && ((Label)Ui.Get(Ui.Get(Main, "fpt"), "lblName")).Text == song.name);
            LyricShow lyric = (LyricShow)Ui.Get(Main, "lyricShow1");
            // The lyric counts as loaded once it has more than two lines. The cover is shown and
            // cached under the album id.
            Ui.WaitFor(() => Ui.Get(lyric, "lyric") != null && ((Lyric)Ui.Get(lyric, "lyric")).Texts.Count > 2);
            PictureBox thumb = (PictureBox)Ui.Get(Main, "pictureBox4");
            Ui.WaitFor(() => thumb.Image != null);
            Ui.WaitFor(() => File.Exists(Settings.SettingSavePath + @"\Cache\Thumbnails\" + song.albumId + ".jpg"));
            Ui.WaitFor(() => Wmp.Ctlcontrols.currentPosition > 1);
            // The player plays from the cache path, not from the network.
            Assert.Equal(cache, Wmp.URL);

            // With its cover and lyric cached but its file gone, the song downloads again.
            TryListen("城市的灯");
            Ui.WaitFor(() => Cached());
            File.Delete(cache);
            System.Windows.Forms.ListView musics = (System.Windows.Forms.ListView)Ui.Get(Main, "lvwMusics");
            Ui.Run(() => { foreach (ListViewItem i in musics.Items) i.Selected = i.Text == song.name; });
            Ui.Call(Main, "lvwMusics_DoubleClick", musics, EventArgs.Empty);
            // A double-click on the first song downloads it again to the same path and plays it.
            Ui.WaitFor(() => Ui.Get(Main, "playing") == song && Wmp.URL == cache && Wmp.playState == WMPPlayState.wmppsPlaying && File.Exists(cache), 30);
        }

        [Fact]
        public void PlaybackControlsPauseSeekVolumeMuteAndMoveOnAtTheEnd()
        {
            TryListen("Rock Bottom");
            TryListen("Slow River");
            // After the second TryListen, the playing song is "Slow River". The name first refers
            // to it.
            MusicBasicInfo first = (MusicBasicInfo)Ui.Get(Main, "playing");
            // Until the cache download is done, the wait-for-buffer timer may pause and resume.
            Ui.WaitFor(() => Cached() && Wmp.playState == WMPPlayState.wmppsPlaying);
            Ui.Call(Main, "btnPlayPause_Click", Main, null);
            Assert.Equal(WMPPlayState.wmppsPaused, Wmp.playState);
            Ui.Call(Main, "btnPlayPause_Click", Main, null);
            Assert.Equal(WMPPlayState.wmppsPlaying, Wmp.playState);

            Ui.Call(Main, "mnuFF5_Click", Main, null);
            Assert.True(Wmp.Ctlcontrols.currentPosition >= 5);
            PaintPanel bar = (PaintPanel)Ui.Get(Main, "pictureBox2");
            // A click a quarter of the way along the volume bar gives 24 or 25, depending on
            // rounding.
            Ui.Call(Main, "pictureBox2_MouseDown", bar, new MouseEventArgs(MouseButtons.Left, 1, bar.Width / 4, 1, 0));
            Assert.InRange(Wmp.settings.volume, 24, 25);
            bool muted = Wmp.settings.mute;
            Ui.Call(Main, "btnMute_Click", Main, null);
            Assert.NotEqual(muted, Wmp.settings.mute);
            // The volume menu greys 增大 and 减小 while muted and gives them back after unmuting.
            MenuItem add = (MenuItem)Ui.Get(Main, "mnuVolumeAdd"), decrease = (MenuItem)Ui.Get(Main, "mnuVolumeDecrease");
            // This makes sure the player is muted before the menu is opened.
            if (!Wmp.settings.mute)
                Ui.Call(Main, "btnMute_Click", Main, null);
            Ui.Call(Main, "mnuVolumeControl_Popup", Main, null);
            Assert.False(add.Enabled || decrease.Enabled);
            Ui.Run(() => ((MenuItem)Ui.Get(Main, "mnuMute")).PerformClick());
            Ui.Call(Main, "mnuVolumeControl_Popup", Main, null);
            Assert.True(add.Enabled && decrease.Enabled);
            // The knob dragged past the right end gives the loudest volume.
            ButtonX knob = (ButtonX)Ui.Get(Main, "btnVolume");
            // A huge offset drags the knob past the right end, and the volume is clamped to 100.
            Ui.Set(Main, "mouse_offset", new System.Drawing.Point(10000, 0));
            Ui.Call(Main, "btnVolume_MouseMove", knob, new MouseEventArgs(MouseButtons.Left, 0, 0, 0, 0));
            Assert.Equal(100, Wmp.settings.volume);
            Ui.Call(Main, "mnuVolumeControl_Popup", Main, null);
            // At the loudest volume, the increase item is greyed out.
            Assert.False(add.Enabled);

            // Repeat-all: at the end of the song the next one in the list plays.
            Ui.Call(Main, "btnforAll_Click", Main, null);
            // The test waits until the player reports the full duration, then seeks to half a
            // second before the end.
            Ui.WaitFor(() => Wmp.currentMedia != null && Wmp.currentMedia.duration >= double.Parse(first.duration) - 1, 30);
            Ui.Run(() => Wmp.Ctlcontrols.currentPosition = Wmp.currentMedia.duration - 0.5);
            // With repeat-all on, another song starts when this one ends.
            Ui.WaitFor(() => Ui.Get(Main, "playing") != first && Wmp.playState == WMPPlayState.wmppsPlaying, 30);

            // Next and then previous both end with a song playing.
            Ui.Call(Main, "btnNext_Click", Main, null);
            Ui.Call(Main, "btnPrevious_Click", Main, null);
            Ui.WaitFor(() => Wmp.playState == WMPPlayState.wmppsPlaying, 30);
        }
    }
}
