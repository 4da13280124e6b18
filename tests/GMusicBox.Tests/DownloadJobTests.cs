/*
 * These UI tests drive the download manager through the main window, the search dialog and the
 * manager's own menu handlers. Each test first clears finished tasks, queues songs into a fresh
 * temporary folder, and picks out its own tasks by that folder's path. Work that touches forms is
 * done through Ui.Run, while clicks that open a modal dialog are sent with Ui.Post so the test can
 * go on to reach the dialog with Ui.Open. Settings a test changes are read first and written back
 * in a finally block, so later tests and starts see the same configuration.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using GMusicBox;
using Xunit;

namespace GMusicBox.Tests
{
    /// <summary>
    /// Job 7: downloads, from the search dialog and the main window into the download manager,
    /// and the manager's own commands.
    /// </summary>
    public class DownloadJobTests
    {
        static frmMain Main { get { return Ui.Main; } }
        static frmDownloader Manager { get { return Main.fder; } }
        static string Configs { get { return Settings.SettingSavePath + "\\Config\\Configs\\"; } }

        /// <summary>
        /// A new GUID-named folder per test keeps each test's tasks and files apart from every
        /// earlier run's, which Tasks relies on when it filters by path.
        /// </summary>
        static string NewFolder()
        {
            string dir = Path.Combine(Path.GetTempPath(), "GMusicBox.Downloads." + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>
        /// Takes the first search hit, so each name passed in must find at least one song or the
        /// indexer throws.
        /// </summary>
        static MusicBasicInfo Song(string name)
        {
            return MusicInfoGetter.Search(name)[0];
        }

        /// <summary>
        /// The manager's tasks that save into dir, in list order.
        /// </summary>
        static Downloader[] Tasks(frmDownloader f, string dir)
        {
            // The manager's list holds tasks from every test; the prefix match on the test's
            // unique folder keeps only this test's rows, read on the UI thread.
            return Ui.Run(() => f.dwr.FindAll(d => d.SavePath.StartsWith(dir)).ToArray());
        }

        static void WaitDone(frmDownloader f, string dir, int count)
        {
            // Array.TrueForAll is true for an empty array, so the count check stops the wait from
            // passing before the tasks are queued; with two songs and lyrics, for example, count
            // is 4.
            Ui.WaitFor(() => Array.TrueForAll(Tasks(f, dir), d => d.DownloadCompleted) && Tasks(f, dir).Length == count, 30);
        }

        /// <summary>
        /// Menu commands act on highlighted rows, so clearing every other highlight makes the next
        /// command hit this task alone.
        /// </summary>
        static void HighlightOnly(Downloader d)
        {
            Ui.Run(() =>
            {
                foreach (Downloader o in Manager.dwr)
                    o.Highlight = false;
                d.Highlight = true;
            });
        }

        [Fact]
        public void DownloadFromTheSearchDialogNamesTheRestByTheRuleWithTheirLyrics()
        {
            // Finished tasks left by earlier tests are cleared so the manager's list starts
            // without them.
            Ui.Call(Manager, "btnClearDone_Click", Manager, null);
            Settings main = new Settings(Configs + "Main.xml");
            string[] keys = { "LastDownloadSavePath", "LastDownloadNameRules", "LastDownloadLyric" };
            // The three remembered download choices are copied out here and written back in the
            // finally block.
            string[] kept = Array.ConvertAll(keys, k => main[k]);
            string dir = NewFolder();
            frmSearch search = null;
            try
            {
                Ui.Run(() => Main.txtSearch.Text = "Harbor");
                Ui.Post(() => Ui.Call(Main, "btnSearch_Click", Main, null));
                search = Ui.Open<frmSearch>();
                System.Windows.Forms.ListView results = (System.Windows.Forms.ListView)Ui.Get(search, "listView1");
                Ui.WaitFor(() => results.Items.Count == 2);
                Ui.Run(() => { foreach (ListViewItem i in results.Items) i.Selected = true; });

                // The first song asks: the album typed into its name becomes the rule for the
                // second, which is not asked for.
                Ui.Post(() => Ui.Call(search, "mnuDownload_Click", search, null));
                frmHowToDownload how = Ui.Open<frmHowToDownload>();
                // The proposed file name is checked before it is edited.
                Assert.Equal("The Paper Boats - Blue Harbor.mp3", Ui.Run(() => how.textBox3.Text));
                Ui.Run(() =>
                {
                    how.textBox2.Text = dir;
                    how.textBox3.Text = "The Paper Boats - Blue Harbor (Harbor Lights).mp3";
                    how.checkBox1.Checked = true;
                    how.checkBox2.Checked = true;
                    how.DialogResult = DialogResult.OK;
                });
                // Two songs, each with an mp3 task and an lrc task, make 4.
                WaitDone(Manager, dir, 4);
                Assert.True(Ui.Run(() => Manager.Visible));
                foreach (string name in new[] { "The Paper Boats - Blue Harbor (Harbor Lights)", "The Paper Boats Anna Reed - Morning Train (Harbor Lights)" })
                {
                    // More than 10000 bytes shows real audio arrived, not an empty or stub file.
                    Assert.True(new FileInfo(Path.Combine(dir, name + ".mp3")).Length > 10000);
                    Assert.Contains("[00:", File.ReadAllText(Path.Combine(dir, name + ".lrc")));
                }
                // The saved rule is the general pattern that the typed name gave rise to, not the
                // typed name itself.
                Assert.Equal("${artist} - ${name} (${album})", Settings.ReadSetting(Configs + "Main.xml", "LastDownloadNameRules"));

                // A song with no album, as the service's reply leaves it, is queued and its name
                // rule kept.
                MusicBasicInfo noAlbum = Song("Slow River");
                noAlbum.album = null;
                // This AddTask overload takes the lyric flag, rule and path by reference, so they
                // are held in locals inside the posted lambda.
                Ui.Post(() => { bool lrc = false; string rule = "${name}", path = dir; Main.AddTask(noAlbum, ref lrc, ref rule, ref path); });
                how = Ui.Open<frmHowToDownload>();
                Ui.Run(() => how.DialogResult = DialogResult.OK);
                // The setting is polled because the dialog's result is handled after the posted
                // call returns.
                Ui.WaitFor(() => Settings.ReadSetting(Configs + "Main.xml", "LastDownloadNameRules") == "${name}");
            }
            finally
            {
                // Cancelling the search dialog lets its modal loop end if the test failed while it
                // was still open.
                if (search != null)
                    Ui.Run(() => search.DialogResult = DialogResult.Cancel);
                main = new Settings(Configs + "Main.xml");
                for (int i = 0; i < keys.Length; i++)
                    main[keys[i]] = kept[i];
                main.WriteAllSettings();
                Ui.Run(() => Manager.Hide());
            }
        }

        [Fact]
        public void TasksQueuedBehindOnesThatFinishInTheWorkersOwnPassStillStart()
        {
            Ui.Call(Manager, "btnClearDone_Click", Manager, null);
            string dir = NewFolder();
            MusicBasicInfo first = Song("Sakura Road"), second = Song("Lluvia");
            // The first song and its lyric are on disk in full, so both tasks finish in the pass
            // that starts them, freeing both slots while that pass still runs.
            File.WriteAllBytes(Path.Combine(dir, "Sakura Road.mp3"), new byte[1 << 20]);
            // 1 << 20 is 1048576 zero bytes for each file.
            File.WriteAllBytes(Path.Combine(dir, "Sakura Road.lrc"), new byte[1 << 20]);
            Ui.Run(() =>
            {
                Main.AddTask(first, true, "${name}", dir);
                Main.AddTask(second, true, "${name}", dir);
            });
            // Two songs with lyrics give four tasks, and all four must finish, including the
            // second song's two.
            WaitDone(Manager, dir, 4);
            // Lluvia had nothing on disk, so its size shows it was really downloaded.
            Assert.True(new FileInfo(Path.Combine(dir, "Lluvia.mp3")).Length > 10000);
            Assert.True(File.Exists(Path.Combine(dir, "Lluvia.lrc")));
            Ui.Run(() => Manager.Hide());
        }

        [Fact]
        public void ManagerDeletesWithOrWithoutTheFileRestartsWarnsOnAMissingFileAndClearsFinished()
        {
            Ui.Call(Manager, "btnClearDone_Click", Manager, null);
            string dir = NewFolder();
            // Three songs without lyrics give three tasks, t[0] to t[2] in list order.
            MusicBasicInfo[] songs = { Song("Rock Bottom"), Song("草原之歌"), Song("Street Lines") };
            Ui.Run(() => { foreach (MusicBasicInfo s in songs) Main.AddTask(s, false, "${name}", dir); });
            WaitDone(Manager, dir, 3);
            Downloader[] t = Tasks(Manager, dir);

            Ui.Call(Manager, "btnSelectAll_Click", Manager, null);
            // Select all must highlight every row in the manager, not just this test's.
            Assert.True(Ui.Run(() => Manager.dwr.TrueForAll(d => d.Highlight)));

            // Delete without the file, then with it.
            HighlightOnly(t[0]);
            Ui.Post(() => Ui.Call(Manager, "mnuDelete_Click", Manager, null));
            frmQuestionDelete ask = Ui.Open<frmQuestionDelete>();
            // The delete box's checkbox is left unchecked, so the test expects t[0]'s file to stay
            // on disk.
            Ui.Run(() => ask.DialogResult = DialogResult.OK);
            Ui.WaitFor(() => !ask.Visible && Tasks(Manager, dir).Length == 2);
            HighlightOnly(t[1]);
            Ui.Post(() => Ui.Call(Manager, "mnuDelete_Click", Manager, null));
            ask = Ui.Open<frmQuestionDelete>();
            // Checking checkBox1 this time asks for the file to be deleted along with the task.
            Ui.Run(() => { ask.checkBox1.Checked = true; ask.DialogResult = DialogResult.OK; });
            Ui.WaitFor(() => Tasks(Manager, dir).Length == 1);
            Assert.True(File.Exists(t[0].SavePath));
            Assert.False(File.Exists(t[1].SavePath));

            // Restart deletes the file and downloads it again.
            HighlightOnly(t[2]);
            // The size is read first and the file is then overwritten with a few bytes, so
            // matching the old size afterwards proves the restart downloaded it again.
            long size = new FileInfo(t[2].SavePath).Length;
            File.WriteAllText(t[2].SavePath, "old");
            Ui.Post(() => Ui.Call(Manager, "mnuRestartDownload_Click", Manager, null));
            Form box = Ui.Open("MessageBoxForm");
            // Yes answers the restart confirmation.
            Ui.Run(() => box.DialogResult = DialogResult.Yes);
            // Only t[2] is left after the two deletions, so one finished task is awaited.
            WaitDone(Manager, dir, 1);
            Assert.Equal(size, new FileInfo(t[2].SavePath).Length);

            // Opening a file that is gone warns.
            File.Delete(t[2].SavePath);
            Ui.Post(() => Ui.Call(Manager, "mnuOpenFile_Click", Manager, null));
            box = Ui.Open("MessageBoxForm");
            // The warning box's caption is compared with the exact text the manager uses for a
            // missing file.
            Assert.Equal("文件不存在", Ui.Run(() => box.Text));
            Ui.Run(() => box.DialogResult = DialogResult.OK);
            Ui.WaitFor(() => !box.Visible);

            Ui.Call(Manager, "btnClearDone_Click", Manager, null);
            // With t[2] finished, clearing completed tasks leaves none of this test's rows.
            Assert.Empty(Tasks(Manager, dir));
            Ui.Run(() => Manager.Hide());
        }

        [Fact]
        public void RestartingATaskThatIsDownloadingDownloadsItAgainWhole()
        {
            Ui.Call(Manager, "btnClearDone_Click", Manager, null);
            string dir = NewFolder();
            MusicBasicInfo[] songs = { Song("Rock Bottom"), Song("Street Lines") };
            // Paused at once, both hold their slots with their transfers open.
            Ui.Run(() =>
            {
                foreach (MusicBasicInfo s in songs)
                    Main.AddTask(s, false, "${name}", dir);
                foreach (Downloader d in Tasks(Manager, dir))
                    d.Pause();
            });
            // Both tasks are paused as soon as they are queued; waiting for StartedDownload makes
            // sure the restart hits a transfer that is already open.
            Downloader[] t = Tasks(Manager, dir);
            Ui.WaitFor(() => t[0].md.StartedDownload && t[1].md.StartedDownload);
            HighlightOnly(t[0]);
            Ui.Post(() => Ui.Call(Manager, "mnuRestartDownload_Click", Manager, null));
            Form box = Ui.Open("MessageBoxForm");
            Ui.Run(() => box.DialogResult = DialogResult.Yes);
            Ui.WaitFor(() => t[0].DownloadCompleted, 30);
            Assert.True(File.Exists(t[0].SavePath));
            // The expected size is fetched straight from the service's file address, so a
            // restarted download that resumed or appended would fail this check.
            Assert.Equal(new System.Net.WebClient().DownloadData("http://www.google.cn/music/files/" + songs[0].id + ".mp3").Length, new FileInfo(t[0].SavePath).Length);
            // WaitDone below expects both tasks finished, so t[1] must go on after this second
            // Pause call.
            t[1].Pause();
            WaitDone(Manager, dir, 2);
            Ui.Run(() => Manager.Hide());
        }

        /// <summary>
        /// Holds the download page of one song until Open is set.
        /// </summary>
        class Gate : System.Net.IWebRequestCreate
        {
            /// <summary>
            /// Entered tells the test the request has reached Create; Open holds the worker there
            /// until the test releases it.
            /// </summary>
            public System.Threading.ManualResetEvent Entered = new System.Threading.ManualResetEvent(false), Open = new System.Threading.ManualResetEvent(false);

            /// <summary>
            /// WebRequest.Create calls this for any address under the registered prefix, blocking
            /// the calling thread before a normal request is built.
            /// </summary>
            public System.Net.WebRequest Create(Uri uri)
            {
                Entered.Set();
                Open.WaitOne();
                return System.Net.WebRequest.CreateDefault(uri);
            }
        }

        [Fact]
        public void DeletingATaskWhileALaterOneIsLookedUpLeavesTheOthersToDownload()
        {
            Ui.Call(Manager, "btnClearDone_Click", Manager, null);
            string dir = NewFolder();
            MusicBasicInfo[] songs = { Song("Rock Bottom"), Song("Slow River"), Song("Lluvia") };
            Gate gate = new Gate();
            // Only the second song's download-page address is gated, so the first song's lookup
            // runs freely while the second one is held.
            System.Net.WebRequest.RegisterPrefix("http://www.google.cn/music/top100/musicdownload?id=" + songs[1].id, gate);
            try
            {
                Ui.Run(() => { foreach (MusicBasicInfo s in songs) Main.AddTask(s, false, "${name}", dir); });
                // Waiting for Entered means the deletion happens while the later task's lookup is
                // held open.
                Assert.True(gate.Entered.WaitOne(20000));
                HighlightOnly(Tasks(Manager, dir)[0]);
                Ui.Post(() => Ui.Call(Manager, "mnuDelete_Click", Manager, null));
                frmQuestionDelete ask = Ui.Open<frmQuestionDelete>();
                Ui.Run(() => ask.DialogResult = DialogResult.OK);
                Ui.WaitFor(() => Tasks(Manager, dir).Length == 2);
            }
            finally
            {
                // Releasing the gate in finally keeps the held worker from waiting forever if an
                // assertion fails; once set, later requests to that prefix pass straight through.
                gate.Open.Set();
            }
            // Three tasks minus the deleted one leave 2, and both must still download.
            WaitDone(Manager, dir, 2);
            Ui.Run(() => Manager.Hide());
        }

        [Fact]
        public void ASongTheServiceNoLongerHasLeavesTheQueueToTheNextSong()
        {
            Ui.Call(Manager, "btnClearDone_Click", Manager, null);
            string dir = NewFolder();
            MusicBasicInfo gone = Song("Sakura Road"), next = Song("草原之歌");
            // An id the service does not know makes its lookup fail for both of this song's rows.
            gone.id = "S9999";
            Ui.Run(() =>
            {
                Main.AddTask(gone, true, "${name}", dir);
                Main.AddTask(next, false, "${name}", dir);
            });
            Downloader[] t = Tasks(Manager, dir);
            // The song with the bad id has an mp3 and an lrc task, t[0] and t[1]; t[2] is the next
            // song, and its finishing shows the queue moved past the failures.
            Ui.WaitFor(() => t[2].DownloadCompleted, 30);
            // Both failed rows are expected to show the same fixed status text.
            Assert.Equal(new[] { "无效", "无效" }, new[] { t[0].Status, t[1].Status });
            Ui.Run(() => Manager.Hide());
        }

        [Fact]
        public void DownloadedSongsGoToAPlaylistAndTheTasksComeBackAtTheNextStart()
        {
            Ui.Call(Manager, "btnClearDone_Click", Manager, null);
            string dir = NewFolder();
            MusicBasicInfo song = Song("城市的灯");
            Ui.Run(() => Main.AddTask(song, true, "${name}", dir));
            // One song with lyrics gives two tasks, the mp3 and then the lrc.
            WaitDone(Manager, dir, 2);

            // The row's menu shows the playlist items; "add to" the first list. The song's lyric
            // row, highlighted too, adds nothing.
            Downloader[] t = Tasks(Manager, dir);
            HighlightOnly(t[0]);
            Ui.Run(() => t[1].Highlight = true);
            // The popup handler is called directly so it sets which menu items are visible for the
            // highlighted rows.
            Ui.Call(Manager, "contextMenu1_Popup", Manager, null);
            Assert.True(Ui.Run(() => Manager.mnuAddToCurrentList.Visible && Manager.mnuAddTo.Visible));
            // The main window's popup handler is what fills the manager's add-to submenu with one
            // item per playlist.
            Ui.Call(Main, "mnuAddTo_Popup", Manager.mnuAddTo, null);
            List<MusicListInfo> lists = (List<MusicListInfo>)Ui.Get(Main, "mbi");
            // The list's length before the add is the index where the new song should land.
            int count = Ui.Run(() => lists[0].MusicBasicInfos.Count);
            Ui.Run(() => Manager.mnuAddTo.MenuItems[0].PerformClick());
            try
            {
                Assert.Equal(song.id, Ui.Run(() => lists[0].MusicBasicInfos[count].id));
                Assert.Equal(count + 1, Ui.Run(() => lists[0].MusicBasicInfos.Count));
                // Adding a downloaded song is expected to put a copy of the same size at the
                // song's cache path.
                Assert.Equal(new FileInfo(t[0].SavePath).Length, new FileInfo((string)Ui.Call(Main, "GetCachePath", song)).Length);
            }
            finally
            {
                // Removing the added entry keeps the playlist as it was for later tests and for
                // the next step.
                Ui.Run(() => lists[0].MusicBasicInfos.RemoveAt(count));
            }

            // 添加至当前播放列表 with a chart shown adds to the first list; the chart stays shown.
            ListJobTests.ShowChart(Main, 2);
            HighlightOnly(t[0]);
            Ui.Run(() => Manager.mnuAddToCurrentList.PerformClick());
            try
            {
                Assert.Equal(song.id, Ui.Run(() => lists[0].MusicBasicInfos[count].id));
                // The chart at index 2 stays selected after the add.
                Assert.Equal(2, (int)Ui.Get(Main, "selindex"));
            }
            finally
            {
                Ui.Run(() => lists[0].MusicBasicInfos.RemoveAt(count));
            }

            // Downloading it again, after saying yes for each of its rows, replaces both.
            Ui.Post(() => Main.AddTask(song, true, "${name}", dir));
            // One replace prompt is expected for each of the song's two rows, and both are
            // answered Yes.
            for (int i = 0; i < 2; i++)
            {
                Form box = Ui.Open("MessageBoxForm");
                Ui.Run(() => box.DialogResult = DialogResult.Yes);
                Ui.WaitFor(() => !box.Visible);
            }
            WaitDone(Manager, dir, 2);
            Ui.Run(() => Manager.Hide());

            // A second window saves its tasks on exit; the next start's manager reads them back.
            Settings config = new Settings(Configs + "Config.xml");
            string closeEvent = config["CloseEvent"];
            string other = NewFolder();
            try
            {
                // CloseEvent is set to "2" only while the second window runs, and the old value
                // goes back in finally.
                config["CloseEvent"] = "2";
                config.WriteAllSettings();
                frmMain second = Ui.Run(() => { frmMain f = new frmMain(); f.Show(); return f; });
                Ui.Run(() => second.AddTask(Song("夜空"), false, "${name}", other));
                WaitDone(second.fder, other, 1);
                Ui.Run(() => second.Close());
                // IsDisposed shows the window really closed, which is when it saves its tasks.
                Assert.True(Ui.Run(() => second.IsDisposed));
                // A fresh manager reads the tasks back from storage; exactly one completed task is
                // expected for the other folder.
                frmDownloader next = Ui.Run(() => new frmDownloader());
                Downloader[] back = Tasks(next, other);
                Assert.Single(back);
                Assert.True(back[0].DownloadCompleted);
                // The dates are compared through ToString, so they only need to agree at that
                // string's precision.
                Assert.Equal(Tasks(second.fder, other)[0].CompletedDate.ToString(), back[0].CompletedDate.ToString());
                Ui.Run(() => next.Dispose());
            }
            finally
            {
                config["CloseEvent"] = closeEvent;
                config.WriteAllSettings();
            }
        }
    }
}
