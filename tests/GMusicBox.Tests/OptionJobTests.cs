/*
 * Runs the options dialog, its presets, imports and cache tools, the hotkey messages, and the
 * about, update and config-recovery paths against the one main window the tests share. The tests
 * reach private handlers and fields through Ui, and they check what ends up in the three XML
 * config files and in the live window. Any test that changes settings wraps its work in
 * SavedConfig. SavedConfig snapshots the files, writes them back afterwards, and then opens and
 * cancels the dialog so the window applies them again. OpenConfig posts the button click to the UI
 * thread, where the modal dialog blocks until Close sets its result. The static configDone and
 * configError fields carry the outcome back, so these helpers handle only one dialog at a time.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GMusicBox;
using Xunit;

namespace GMusicBox.Tests
{
    /// <summary>
    /// Jobs 11, 12 and 14: the options dialog, hotkeys and media keys, cache trimming, links,
    /// about, update check and recovery from an unreadable config, through the main window as
    /// Program makes it.
    /// </summary>
    public class OptionJobTests
    {
        static frmMain Main { get { return Ui.Main; } }
        /// <summary>
        /// Built anew on every use, so it follows SettingSavePath after a test moves the config
        /// location.
        /// </summary>
        static string Configs { get { return Settings.SettingSavePath + @"\Config\Configs\"; } }

        /// <summary>
        /// Answers the message box that is open (Mono's is a Form) and returns its text.
        /// </summary>
        static string Answer(DialogResult result)
        {
            // The text is read while the box is still open and before it is answered.
            Form box = Ui.Open("MessageBoxForm");
            string text = (string)Ui.Get(box, "msgbox_text");
            // A box shown from a worker thread is answered on its own thread.
            box.Invoke((Action)(() => box.DialogResult = result));
            // Waiting until the box is hidden means the caller's next step runs after this box is
            // gone, so a later Answer cannot find it again.
            Ui.WaitFor(() => !box.Visible);
            return text;
        }

        /// <summary>
        /// Opens the options dialog from the main window's button, as the user does.
        /// </summary>
        static frmConfig OpenConfig()
        {
            // Both fields are reset before posting, so a true left by the previous dialog cannot
            // end Close's wait too early.
            configDone = false;
            configError = null;
            // The click is posted, not run, because it shows a modal dialog that returns only
            // after Close.
            Ui.Post(delegate
            {
                try
                {
                    Ui.Call(Main, "btnConfig_Click", Ui.Get(Main, "btnConfig"), null);
                }
                catch (TargetInvocationException ex)
                {
                    // A handler called by reflection throws inside TargetInvocationException, so
                    // the inner exception is kept for Close to assert on.
                    configError = ex.InnerException;
                }
                // This is set only once the click handler has returned, which is after the dialog
                // closed and the main window handled its result.
                configDone = true;
            });
            return Ui.Open<frmConfig>();
        }

        /// <summary>
        /// These are written on the UI thread and read by the test thread in Close.
        /// </summary>
        static bool configDone;
        static Exception configError;

        /// <summary>
        /// Closes the dialog with OK (its button's handler first) or Cancel, and waits until the
        /// main window has taken the result.
        /// </summary>
        static void Close(frmConfig cfg, bool ok)
        {
            // Setting DialogResult by itself closes the dialog without raising the OK button's
            // click, so btnOK_Click is called directly first.
            if (ok)
                Ui.Call(cfg, "btnOK_Click", cfg, null);
            Ui.Run(() => cfg.DialogResult = ok ? DialogResult.OK : DialogResult.Cancel);
            Ui.WaitFor(() => configDone);
            // Any exception from the main window's handling of the result fails the test here.
            Assert.Null(configError);
        }

        /// <summary>
        /// Keeps the three config files as they are and puts them back at the end, with the
        /// hotkeys registered from them again.
        /// </summary>
        sealed class SavedConfig : IDisposable
        {
            /// <summary>
            /// The file names and the texts array pair up by index.
            /// </summary>
            string[] names = { "Config.xml", "LyricShow.xml", "Main.xml" };
            string[] texts = new string[3];

            public SavedConfig()
            {
                Assert.NotNull(Main);
                for (int i = 0; i < 3; i++)
                    texts[i] = File.ReadAllText(Configs + names[i]);
            }

            public void Dispose()
            {
                for (int i = 0; i < 3; i++)
                    File.WriteAllText(Configs + names[i], texts[i]);
                // Cancelling a freshly opened dialog makes the main window reload the files just
                // written back and register its hotkeys again.
                Close(OpenConfig(), false);
            }
        }

        /// <summary>
        /// The cast is unchecked, so a wrong T throws InvalidCastException.
        /// </summary>
        static T Control<T>(object form, string name)
        {
            return (T)Ui.Get(form, name);
        }

        [Fact]
        public void OptionsDialogSavesEverySettingAndTheMainWindowAppliesThem()
        {
            using (new SavedConfig())
            {
                // The downloads list is saved and replaced by an empty one, so the test can check
                // whether saving the options rewrites or moves it.
                string downloads = Settings.SettingSavePath + @"\Config\Downloads.xml", kept = File.ReadAllText(downloads);
                File.WriteAllText(downloads, "<Downloads />");
                frmConfig cfg = OpenConfig();
                ListView keys = Control<ListView>(cfg, "listView1");
                // A hotkey change with no row selected is refused with a warning.
                Ui.Post(() => Ui.Call(cfg, "btnHotKeyApply_Click", cfg, null));
                Assert.Contains("没有选中", Answer(DialogResult.OK));
                Ui.Run(delegate
                {
                    Control<CheckBox>(cfg, "chkShowNowPlaying").Checked = false;
                    Control<CheckBox>(cfg, "chkSubtitle").Checked = true;
                    Control<ComboBox>(cfg, "cboSearchCount").Text = "30";
                    Control<ComboBox>(cfg, "cboCloseEvent").SelectedIndex = 2;
                    Control<NumericUpDown>(cfg, "nudDownloadThreads").Value = 4;
                    Control<TextBox>(cfg, "txtLyricsCache").Text = @"\Cache\Words";
                    Control<PictureBox>(cfg, "picDTextColor").BackColor = Color.FromArgb(1, 2, 3);
                    Control<PictureBox>(cfg, "picLBackColor").BackColor = Color.FromArgb(200, 100, 50);
                    Control<Label>(cfg, "label21").Font = new Font(FontFamily.GenericSerif, 20F, FontStyle.Italic);
                    Control<ComboBox>(cfg, "cboDOpacity").Text = "70%";
                    Control<CheckBox>(cfg, "chkDShadow").Checked = false;
                    // A typed gradient angle, cut to the range (typing leaves no item selected,
                    // which Mono's combo box only does when told).
                    Control<ComboBox>(cfg, "cboDLinearMode").SelectedIndex = 5;
                    Control<ComboBox>(cfg, "cboDLinearMode").SelectedIndex = -1;
                    Control<ComboBox>(cfg, "cboDLinearMode").Text = "250";
                    // Play/pause becomes Ctrl + Shift + P.
                    cfg.tabControl1.SelectedIndex = 3;
                    keys.Items[1].Selected = true;
                    Control<HotKeyTextBox>(cfg, "hotKeyTextBox1").SetKey("True,True,False,80");
                });
                Ui.Post(() => Ui.Call(cfg, "btnHotKeyApply_Click", cfg, null));
                // The apply click is posted, so the test waits for the row's key column to show
                // the new combination.
                Ui.WaitFor(() => keys.Items[1].SubItems[1].Text == "Ctrl + Shift + P");
                Close(cfg, true);

                Settings c = new Settings(Configs + "Config.xml");
                Assert.Equal("False", c["ShowNowPlaying"]);
                Assert.Equal("30", c["SearchCount"]);
                Assert.Equal("2", c["CloseEvent"]);
                Assert.Equal("4", c["DownloadThreadCount"]);
                // The folder is saved with a trailing backslash that was not typed.
                Assert.Equal(@"\Cache\Words\", c["SaveLyric"]);
                // HotKeys holds the key strings joined by '|'. Index 1 is the play/pause row
                // changed above.
                Assert.Equal("True,True,False,80", c["HotKeys"].Split('|')[1]);
                Settings l = new Settings(Configs + "LyricShow.xml");
                // Colours are stored as "R,G,B" without alpha.
                Assert.Equal("1,2,3", l["DTextColor"]);
                Assert.Equal("200,100,50", l["LBackColor"]);
                Assert.Equal(FontFamily.GenericSerif.Name + ",20,2", l["DFont"]);
                Assert.Equal("70%", l["DOpacity"]);
                Assert.Equal("False", l["DShadow"]);
                Assert.Equal("a180", l["DLinearMode"]);
                // The downloads list stays where it is, since the location did not change.
                Assert.Equal("<Downloads />", File.ReadAllText(downloads));
                File.WriteAllText(downloads, kept);
                // The main window took the new settings at once.
                Assert.True((bool)Ui.Get(Main, "subtitle"));

                // Opened again, the dialog shows what was saved.
                cfg = OpenConfig();
                // The dialog shows the stored angle without its "a" prefix.
                Assert.Equal("180", Ui.Run(() => Control<ComboBox>(cfg, "cboDLinearMode").Text));
                Assert.Equal(Color.FromArgb(1, 2, 3).ToArgb(), Ui.Run(() => Control<PictureBox>(cfg, "picDTextColor").BackColor.ToArgb()));
                Assert.False(Ui.Run(() => Control<CheckBox>(cfg, "chkShowNowPlaying").Checked));
                Close(cfg, true);
                // Saving again with OK and no change writes the same "a180" back.
                Assert.Equal("a180", Settings.ReadSetting(Configs + "LyricShow.xml", "DLinearMode"));
            }
        }
        /// <summary>
        /// Makes a file of the given length without writing any bytes, then sets its last access
        /// time, which the cache tests use to order files.
        /// </summary>
        static void Sparse(string path, long length, DateTime accessed)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            using (FileStream fs = File.Create(path))
                fs.SetLength(length);
            File.SetLastAccessTime(path, accessed);
        }

        [Fact]
        public void PresetsDevModeDefaultsAndImportOfAList()
        {
            // The temporary list file gets a unique name, so parallel or repeated runs do not
            // collide.
            string file = Path.Combine(Path.GetTempPath(), "optlist" + Guid.NewGuid().ToString("N") + ".xml");
            File.WriteAllText(file, "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"no\" ?>\r\n<results>\r\n\t<listname>导入列表</listname>\r\n\t<songlist>\r\n"
                + "\t\t<song>\r\n\t\t\t<id>s1</id>\r\n\t\t\t<name>One</name>\r\n\t\t</song>\r\n\t\t<song>\r\n\t\t\t<id>s2</id>\r\n\t\t\t<name>Two</name>\r\n\t\t</song>\r\n\t</songlist>\r\n</results>");
            // The test keeps the main window's list of playlists and its count, to see later
            // whether an import added one.
            System.Collections.Generic.List<MusicListInfo> lists = (System.Collections.Generic.List<MusicListInfo>)Ui.Get(Main, "mbi");
            ListView names = (ListView)Ui.Get(Main, "lvwLists");
            int count = lists.Count;
            // Dev mode is switched on through the main window's field, and the finally block
            // always switches it back off.
            Ui.Set(Main, "devmode", true);
            try
            {
                frmConfig cfg = OpenConfig();
                ListView keys = Control<ListView>(cfg, "listView1");
                // The array is fetched once. The checks after each preset click hold only because
                // the presets write into this same array.
                string[] hotkeys = (string[])Ui.Get(cfg, "hotkeys");
                // The 2.x preset saves the modifiers its rows show, the 3 preset puts Ctrl + Alt back.
                Ui.Run(() => Control<MenuItem>(cfg, "menuItem1").PerformClick());
                // 49 is Keys.D1, so "True,False,False,49" is shown as Ctrl + D1.
                Assert.Equal("Ctrl + D1", Ui.Run(() => keys.Items[0].SubItems[1].Text));
                Assert.Equal("True,False,False,49", hotkeys[0]);
                Assert.Equal("True,False,True,80", hotkeys[1]);
                Assert.Equal(Ui.Run(() => keys.Items[2].SubItems[1].Text), HotKey.GetHotKeyString(hotkeys[2]));
                Ui.Run(() => Control<MenuItem>(cfg, "menuItem2").PerformClick());
                // The 3 preset puts back Ctrl + Alt, and 88 is Keys.X.
                Assert.Equal("True,False,True,88", hotkeys[0]);

                // Dev mode: "more" holds the defaults and the import.
                Assert.True(Ui.Run(() => Control<Button>(cfg, "btnMore").Visible));
                Ui.Run(delegate
                {
                    Control<CheckBox>(cfg, "chkShowWelcome").Checked = false;
                    Control<NumericUpDown>(cfg, "numericUpDown1").Value = 99;
                });
                // The defaults click is posted, and the test waits on a checkbox that the defaults
                // turn back on to know when the values have landed.
                Ui.Post(() => Control<MenuItem>(cfg, "mnuDefault").PerformClick());
                Ui.WaitFor(() => Control<CheckBox>(cfg, "chkShowWelcome").Checked);
                Assert.Equal(1024, Ui.Run(() => Control<NumericUpDown>(cfg, "numericUpDown1").Value));
                Assert.Equal("100%", Ui.Run(() => Control<ComboBox>(cfg, "cboDOpacity").Text));

                // A cancelled import leaves nothing; an import of the file brings its list.
                Ui.Post(() => Control<MenuItem>(cfg, "mnuImport").PerformClick());
                frmImportConfig import = Ui.Open<frmImportConfig>();
                Ui.Run(() => import.DialogResult = DialogResult.Cancel);
                Ui.WaitFor(() => !import.Visible);
                Assert.Null(cfg.imported);
                Ui.Post(() => Control<MenuItem>(cfg, "mnuImport").PerformClick());
                import = Ui.Open<frmImportConfig>();
                Ui.Run(() => Control<TextBox>(import, "textBox1").Text = file);
                // This import is accepted, but the config dialog is then cancelled, so the list
                // count must stay the same: an import takes effect only when the options are saved
                // with OK.
                Ui.Call(import, "btnOK_Click", import, null);
                Ui.WaitFor(() => !import.Visible);
                Close(cfg, false);
                Assert.Equal(count, lists.Count);
            }
            finally
            {
                Ui.Set(Main, "devmode", false);
            }
            using (new SavedConfig())
            {
                // Dev mode is needed only while the dialog opens. It is switched off straight
                // after, and the import menu still works.
                Ui.Set(Main, "devmode", true);
                frmConfig cfg = OpenConfig();
                Ui.Set(Main, "devmode", false);
                Ui.Post(() => Control<MenuItem>(cfg, "mnuImport").PerformClick());
                frmImportConfig import = Ui.Open<frmImportConfig>();
                Ui.Run(() => Control<TextBox>(import, "textBox1").Text = file);
                Ui.Call(import, "btnOK_Click", import, null);
                Ui.WaitFor(() => !import.Visible);
                Close(cfg, true);
                // The imported list is appended at the end of both the list view and the
                // playlists, with its songs in file order.
                Assert.Equal("导入列表", Ui.Run(() => names.Items[names.Items.Count - 1].Text));
                Assert.Equal(new[] { "One", "Two" }, lists[lists.Count - 1].MusicBasicInfos.ConvertAll(m => m.name).ToArray());
                // The added list is removed from both places on the UI thread, so later tests see
                // the original playlists.
                Ui.Run(delegate
                {
                    lists.RemoveAt(lists.Count - 1);
                    names.Items.RemoveAt(names.Items.Count - 1);
                });
            }
            File.Delete(file);
        }

        [Fact]
        public void CacheSizeIsShownAndClearedOnlyAfterYes()
        {
            Assert.NotNull(Main);
            // One lyric file and one thumbnail in a subfolder, 3000 and 5000 bytes, give the cache
            // a known size to show and to clear.
            string lyric = Settings.SettingSavePath + @"\Cache\Lyrics\opt.lrc";
            string thumb = Settings.SettingSavePath + @"\Cache\Thumbnails\sub\opt.jpg";
            Sparse(lyric, 3000, DateTime.Now);
            Sparse(thumb, 5000, DateTime.Now);
            frmConfig cfg = OpenConfig();
            Label size = Control<Label>(cfg, "label35");
            // The size label is filled asynchronously, and the test waits until its text ends with
            // a byte unit.
            Ui.WaitFor(() => size.Text.EndsWith("B"));
            LinkLabelLinkClickedEventArgs click = new LinkLabelLinkClickedEventArgs(null);
            Ui.Post(() => Ui.Call(cfg, "linkLabel5_LinkClicked", cfg, click));
            // Answering No leaves the files in place.
            Assert.Contains("清空缓存", Answer(DialogResult.No));
            Assert.True(File.Exists(lyric));
            // The size shown before clearing is kept, because the message after clearing must
            // contain it.
            string shown = Ui.Run(() => size.Text);
            Ui.Post(() => Ui.Call(cfg, "linkLabel5_LinkClicked", cfg, click));
            Answer(DialogResult.Yes);
            // The "cleared" box belongs to the UI thread (one shown from the worker never returns).
            Form done = Ui.Open("MessageBoxForm");
            // InvokeRequired being false shows that the confirmation box was created on the UI
            // thread.
            Assert.False(Ui.Run(() => done.InvokeRequired));
            Assert.Contains(shown, Answer(DialogResult.OK));
            // After clearing, the label reads "0 Bytes", no loading form is left open, and both
            // files and the thumbnail subfolder are gone.
            Ui.WaitFor(() => size.Text == "0 Bytes");
            Assert.False(Ui.Run(() => { foreach (Form f in Application.OpenForms) if (f is frmLoading) return true; return false; }));
            Assert.False(File.Exists(lyric) || File.Exists(thumb) || Directory.Exists(Path.GetDirectoryName(thumb)));
            Close(cfg, false);
        }

        [Fact]
        public void ConfigLocationMovesTheFilesToTheProgramFolderAndBack()
        {
            Assert.NotNull(Main);
            string user = Settings.SettingSavePath;
            string program = Application.StartupPath;
            // The user folder and the program folder must differ, or the move would have nothing
            // to do.
            Assert.NotEqual(user, program);
            // An extra playlist checks that the PlayLists folder moves along with the config
            // files.
            string list = user + @"\Config\PlayLists\listopt.xml";
            Directory.CreateDirectory(Path.GetDirectoryName(list));
            File.WriteAllText(list, "<results />");
            string downloads = File.ReadAllText(user + @"\Config\Downloads.xml");
            using (new SavedConfig())
            {
                try
                {
                    frmConfig cfg = OpenConfig();
                    // Index 0 of the location box is the user folder and index 1 is the program
                    // folder.
                    Assert.Equal(0, Ui.Run(() => Control<ComboBox>(cfg, "cboConfigPath").SelectedIndex));
                    Ui.Run(() => Control<ComboBox>(cfg, "cboConfigPath").SelectedIndex = 1);
                    Close(cfg, true);
                    Assert.Equal(program, Settings.SettingSavePath);
                    // Moving to the program folder removes the "true" marker file from the user
                    // folder.
                    Assert.False(File.Exists(user + @"\true"));
                    Assert.True(File.Exists(program + @"\Config\Configs\Config.xml"));
                    Assert.True(File.Exists(program + @"\Config\PlayLists\listopt.xml"));
                    Assert.Equal(downloads, File.ReadAllText(program + @"\Config\Downloads.xml"));
                    // After the move, no config file or playlist is left at the user location.
                    Assert.False(File.Exists(user + @"\Config\Configs\Config.xml") || File.Exists(list));

                    cfg = OpenConfig();
                    Assert.Equal(1, Ui.Run(() => Control<ComboBox>(cfg, "cboConfigPath").SelectedIndex));
                    Ui.Run(() => Control<ComboBox>(cfg, "cboConfigPath").SelectedIndex = 0);
                    Close(cfg, true);
                    Assert.Equal(user, Settings.SettingSavePath);
                    Assert.True(File.Exists(user + @"\Config\Configs\Config.xml"));
                    Assert.True(File.Exists(list));
                    Assert.False(File.Exists(program + @"\Config\Configs\Config.xml"));
                    Assert.Equal(downloads, File.ReadAllText(user + @"\Config\Downloads.xml"));
                }
                finally
                {
                    // Whether or not the moves worked, this restores the user location. It
                    // recreates the marker, copies any other playlists back, deletes the program
                    // folder's Config tree and removes the test playlist.
                    Program.CreatHiddenProfile(user + @"\true");
                    Directory.CreateDirectory(user + @"\Config\PlayLists");
                    if (Directory.Exists(program + @"\Config\PlayLists"))
                        foreach (string f in Directory.GetFiles(program + @"\Config\PlayLists"))
                            if (Path.GetFileName(f) != "listopt.xml")
                                File.Copy(f, user + @"\Config\PlayLists\" + Path.GetFileName(f), true);
                    if (Directory.Exists(program + @"\Config"))
                        Directory.Delete(program + @"\Config", true);
                    File.Delete(list);
                }
            }
        }

        /// <summary>
        /// Sends WM_HOTKEY with the id to the main window through the message queue.
        /// </summary>
        static void PostHotKey(int id)
        {
            // Calls Mono's internal XplatUI.PostMessage by reflection with message 0x312, which is
            // WM_HOTKEY, and the slot's id as wParam. Because the message is posted, callers wait
            // for its effect with Ui.WaitFor.
            Assembly swf = typeof(Form).Assembly;
            IntPtr handle = Ui.Run(() => Main.Handle);
            swf.GetType("System.Windows.Forms.XplatUI").GetMethod("PostMessage", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null, new[] { typeof(IntPtr), swf.GetType("System.Windows.Forms.Msg"), typeof(IntPtr), typeof(IntPtr) }, null)
                .Invoke(null, new object[] { handle, Enum.ToObject(swf.GetType("System.Windows.Forms.Msg"), 0x312), (IntPtr)id, IntPtr.Zero });
        }

        [Fact]
        public void HotKeyMessagesRunTheirSlotsAction()
        {
            // The main window keeps one registered id per slot, and every one must be positive,
            // that is, registered.
            int[] slots = (int[])Ui.Get(Main, "hotkeys");
            Assert.All(slots, id => Assert.True(id > 0));
            Ui.Run(() => Main.wmp.settings.volume = 50);
            // Slot 5 raises the volume by 5, from 50 to 55. Slot 6 lowers it by 5, so two presses
            // take 55 to 45. Slot 4 toggles mute, so two presses restore it.
            PostHotKey(slots[5]);
            Ui.WaitFor(() => Main.wmp.settings.volume == 55);
            PostHotKey(slots[6]);
            PostHotKey(slots[6]);
            Ui.WaitFor(() => Main.wmp.settings.volume == 45);
            bool muted = Main.wmp.settings.mute;
            PostHotKey(slots[4]);
            Ui.WaitFor(() => Main.wmp.settings.mute != muted);
            PostHotKey(slots[4]);
            Ui.WaitFor(() => Main.wmp.settings.mute == muted);
        }

        [Fact]
        public void ATakenHotKeyAndMediaKeysOffLeaveTheirSlotsEmpty()
        {
            using (new SavedConfig())
            {
                frmConfig cfg = OpenConfig();
                string[] hotkeys = (string[])Ui.Get(cfg, "hotkeys");
                // Slot 6 is given the key already used by slot 5, so registering it fails.
                hotkeys[6] = hotkeys[5];
                Ui.Run(() => Control<CheckBox>(cfg, "chkMediaKB").Checked = false);
                Close(cfg, true);
                int[] slots = (int[])Ui.Get(Main, "hotkeys");
                // -1 marks a slot left empty. Slot 6 is empty because its key is taken, and the
                // media keys are switched off.
                Assert.Equal(new[] { -1, -1, -1, -1 }, new[] { slots[6], slots[7], slots[8], slots[9] });
                Ui.Run(() => Main.wmp.settings.volume = 50);
                // The slot that kept the key still works: 50 goes to 55.
                PostHotKey(slots[5]);
                Ui.WaitFor(() => Main.wmp.settings.volume == 55);
            }
            // Once SavedConfig has restored the files and the dialog has been cancelled, every
            // slot is registered again.
            Assert.DoesNotContain(-1, (int[])Ui.Get(Main, "hotkeys"));

            // Switched off, the hotkeys are not registered at the next start either.
            using (new SavedConfig())
            {
                frmConfig cfg = OpenConfig();
                Ui.Run(() => Control<CheckBox>(cfg, "chkHotKey").Checked = false);
                Close(cfg, true);
                // A second main window is built to read the saved setting at start, and it is
                // disposed at the end.
                frmMain next = Ui.Run(() => { frmMain f = new frmMain(); f.Show(); return f; });
                // With hotkeys off, the first seven slots stay 0, which is unregistered rather
                // than the -1 of a failed registration.
                Assert.Equal(new int[7], ((int[])Ui.Get(next, "hotkeys")).Take(7));
                Ui.Run(() => next.Dispose());
            }
        }

        [Fact]
        public void CacheIsTrimmedToCacheMaxOldestFirst()
        {
            using (new SavedConfig())
            {
                string old = Settings.SettingSavePath + @"\Cache\optold.mp3";
                string recent = Settings.SettingSavePath + @"\Cache\optnew.mp3";
                // The old file of 15 MiB was last read in 2001, and the recent one of 10 MiB is
                // dated a day ahead. Together they make 25 MiB.
                Sparse(old, 15 * 1024 * 1024, new DateTime(2001, 1, 1));
                Sparse(recent, 10 * 1024 * 1024, DateTime.Now.AddDays(1));
                // Every cache folder is there (a missing one ends the trim).
                Directory.CreateDirectory(Settings.SettingSavePath + @"\Cache\Lyrics");
                Directory.CreateDirectory(Settings.SettingSavePath + @"\Cache\Thumbnails");
                frmConfig cfg = OpenConfig();
                // With the limit at 20, dropping the file with the older access time leaves 10
                // MiB, so the trim stops before it reaches the newer file.
                Ui.Run(() => Control<NumericUpDown>(cfg, "numericUpDown1").Value = 20);
                Close(cfg, true);
                Ui.WaitFor(() => !File.Exists(old));
                Assert.True(File.Exists(recent));
                File.Delete(recent);
            }
        }

        [Fact]
        public void RingtoneWarnsWithoutALinkAndAboutShowsTheVersion()
        {
            object playing = Ui.Get(Main, "playing");
            try
            {
                // With no song playing, the ringtone button only warns.
                Ui.Set(Main, "playing", null);
                Ui.Post(() => Ui.Call(Main, "btnRing_Click", Main, null));
                Assert.Contains("必需先播放", Answer(DialogResult.OK));
                MusicBasicInfo song = new MusicBasicInfo();
                song.name = "Local";
                // A song whose ringtone link is not a web address gets the "cannot find" warning.
                // The finally block restores the song that was playing.
                song.ringtoneUrl = "file:///etc/passwd";
                Ui.Set(Main, "playing", song);
                Ui.Post(() => Ui.Call(Main, "btnRing_Click", Main, null));
                Assert.Contains("无法找到该歌曲的彩铃", Answer(DialogResult.OK));
            }
            finally
            {
                Ui.Set(Main, "playing", playing);
            }
            Ui.Call(Main, "mnuAbout_Click", Main, null);
            frmAbout about = Ui.Open<frmAbout>();
            // The about box shows the version prefixed by the Chinese word for it.
            Assert.Equal("版本 3.0.2.0", Ui.Run(() => Control<Label>(about, "label2").Text));
            Ui.Call(about, "btnOK_Click", about, null);
            Ui.WaitFor(() => !about.Visible);
        }

        [Fact]
        public void UpdateCheckWritesAndStartsTheUpdater()
        {
            Assert.NotNull(Main);
            string updater = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\GMusicBox\updater.exe";
            // Starting the placeholder fails under Mono (Win32Exception), after it was written.
            Record.Exception(() => Ui.Call(Main, "mnuUpdate_Click", Main, null));
            // The written file must match the embedded updater bytes exactly. It is then deleted.
            Assert.Equal(res.GMusicBoxUpdater, File.ReadAllBytes(updater));
            File.Delete(updater);
        }

        [Fact]
        public void AnUnreadableConfigIsResetToTheDefaults()
        {
            Assert.NotNull(Main);
            string log = Application.StartupPath + @"\GMusicBox.log";
            using (new SavedConfig())
            {
                Settings c = new Settings(Configs + "Config.xml");
                // "maybe" is not a boolean, which makes the next main window fail to load its
                // config.
                c["Subtitle"] = "maybe";
                c["SearchCount"] = "7";
                c.WriteAllSettings();
                frmMain broken = null;
                // Construction is posted, because the window shows two modal boxes while it is
                // being built. The field is set only after both are answered.
                Ui.Post(() => broken = new frmMain());
                Assert.Contains("重置配置文件", Answer(DialogResult.OK));
                Assert.Contains("重新启动", Answer(DialogResult.OK));
                Ui.WaitFor(() => broken != null);
                // The broken window marks itself to close, resets Config.xml to defaults (Subtitle
                // False, SearchCount 50), keeps Main.xml, and logs the FormatException.
                Assert.True(broken.errorclose);
                c = new Settings(Configs + "Config.xml");
                Assert.Equal("False", c["Subtitle"]);
                Assert.Equal("50", c["SearchCount"]);
                Assert.True(File.Exists(Configs + "Main.xml"));
                Assert.Contains("FormatException", File.ReadAllText(log));
                Ui.Run(() => broken.Dispose());
            }
            File.Delete(log);
        }
    }
}
