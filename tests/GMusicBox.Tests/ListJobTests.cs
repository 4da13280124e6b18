using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GMusicBox;
using WMPLib;
using Xunit;

namespace GMusicBox.Tests
{
    /// <summary>
    /// Jobs 5, 6 and 13: playlists, charts and topics, closing, through the main window's own menus,
    /// handlers and dialogs.
    /// </summary>
    public class ListJobTests
    {
        static frmMain Main { get { return Ui.Main; } }
        static string Configs { get { return Settings.SettingSavePath + "\\Config\\Configs\\"; } }

        static System.Windows.Forms.ListView View(frmMain f, string name)
        {
            return (System.Windows.Forms.ListView)Ui.Get(f, name);
        }

        static MenuItem Menu(frmMain f, string name)
        {
            return (MenuItem)Ui.Get(f, name);
        }

        static MusicListInfo List(frmMain f, int index)
        {
            return ((System.Collections.Generic.List<MusicListInfo>)Ui.Get(f, "mbi"))[index];
        }

        static string[] Names(System.Collections.Generic.IEnumerable<MusicBasicInfo> songs)
        {
            System.Collections.Generic.List<string> names = new System.Collections.Generic.List<string>();
            foreach (MusicBasicInfo m in songs)
                names.Add(m.name);
            return names.ToArray();
        }

        static string[] Texts(System.Windows.Forms.ListView v)
        {
            return Ui.Run(() =>
            {
                string[] t = new string[v.Items.Count];
                for (int i = 0; i < t.Length; i++)
                    t[i] = v.Items[i].Text;
                return t;
            });
        }

        static void Select(System.Windows.Forms.ListView v, params int[] rows)
        {
            Ui.Run(() =>
            {
                v.SelectedItems.Clear();
                foreach (int r in rows)
                    v.Items[r].Selected = true;
            });
        }

        /// <summary>
        /// Types a name into the label editor that BeginEdit opened and presses Enter, as a user
        /// does.
        /// </summary>
        static void TypeLabel(System.Windows.Forms.ListView v, string text)
        {
            Ui.Run(() =>
            {
                TextBox box = (TextBox)Ui.Get(Ui.Get(v, "item_control"), "edit_text_box");
                box.Text = text;
                typeof(TextBox).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box, new object[] { new KeyEventArgs(Keys.Return) });
            });
        }

        /// <summary>
        /// The open form whose type is named typeName (Mono's message box and file dialog forms).
        /// </summary>
        static void AnswerMessageBox(DialogResult answer)
        {
            Form box = Ui.Open("MessageBoxForm");
            Ui.Run(() => box.DialogResult = answer);
            Ui.WaitFor(() => !box.Visible);
        }

        /// <summary>
        /// Types path into the open file dialog and presses its Open/Save button.
        /// </summary>
        static void AnswerFileDialog(string path)
        {
            Form form = Ui.Open("DialogForm");
            object dialog = Ui.Get(form, "owner");
            Ui.Run(() =>
            {
                ((ComboBox)Ui.Get(dialog, "fileNameComboBox")).Text = path;
                typeof(FileDialog).GetMethod("OnClickOpenSaveButton", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dialog, new object[] { null, EventArgs.Empty });
            });
            Ui.WaitFor(() => !form.Visible);
        }

        /// <summary>
        /// Adds a list by the list menu and names it by editing its label; returns its index.
        /// </summary>
        static int NewList(frmMain f, string name)
        {
            System.Windows.Forms.ListView lists = View(f, "lvwLists");
            Ui.Run(() => Menu(f, "mnuAddList").PerformClick());
            TypeLabel(lists, name);
            return Ui.Run(() => lists.Items.Count - 1);
        }

        /// <summary>
        /// Deletes the list at index through the list menu, answering its question with Yes.
        /// </summary>
        static void DeleteList(frmMain f, int index)
        {
            Select(View(f, "lvwLists"), index);
            Ui.Post(() => Menu(f, "mnuListDelete").PerformClick());
            AnswerMessageBox(DialogResult.Yes);
        }

        /// <summary>
        /// Shows a chart in the song view, as clicking it in the chart section does.
        /// </summary>
        internal static MusicBasicInfo[] ShowChart(frmMain f, int index)
        {
            System.Windows.Forms.ListView charts = View(f, "lvwSongList");
            Ui.Run(() => ((Expander)Ui.Get(f, "expChart")).Expanded = true);
            Select(charts, index);
            Ui.WaitFor(() => (int)Ui.Get(f, "selltype") == 1 && (int)Ui.Get(f, "selindex") == index);
            return ((System.Collections.Generic.List<MusicListInfo>)Ui.Get(f, "chart"))[index].MusicBasicInfos.ToArray();
        }

        [Fact]
        public void PlaylistsAreMadeFilledSortedExportedImportedAndDeletedFromTheirMenus()
        {
            System.Windows.Forms.ListView lists = View(Main, "lvwLists");
            System.Windows.Forms.ListView musics = View(Main, "lvwMusics");
            int trip = NewList(Main, "Road & Trip");
            Assert.Equal("Road & Trip", Ui.Run(() => lists.Items[trip].Text));
            Assert.Equal("Road & Trip", List(Main, trip).Name);

            // Three checked chart songs by the add-to button's menu item, a fourth selected one by
            // the song menu's add-to item.
            MusicBasicInfo[] chart = ShowChart(Main, 2);
            Ui.Run(() => { for (int i = 0; i < 3; i++) musics.Items[i].Checked = true; });
            Ui.Call(Main, "AddToListFromMenu", new MenuItem { Tag = Ui.Run(() => lists.Items[trip]) }, EventArgs.Empty);
            Select(musics, 3);
            // Opened right of the last column, the menu offers no cell search.
            Ui.Call(Main, "lvwMusics_MouseDown", musics, new MouseEventArgs(MouseButtons.Right, 1, Ui.Run(() => musics.ClientSize.Width) - 5, 5, 0));
            Ui.Call(Main, "mnuMusic_Popup", Main, null);
            Assert.False(Ui.Run(() => Menu(Main, "mnuSearchMusic").Visible));
            Ui.Run(() => Menu(Main, "mnuMusicAddTo").MenuItems[trip].PerformClick());
            Assert.Equal(Names(new[] { chart[0], chart[1], chart[2], chart[3] }), Names(List(Main, trip).MusicBasicInfos));

            // Sort and delete in the list's own view: view and list stay in step.
            Select(lists, trip);
            Select(musics, 3);
            Ui.Run(() => Menu(Main, "mnuMoveToTop").PerformClick());
            Select(musics, 1);
            Ui.Run(() => Menu(Main, "mnuMoveDown").PerformClick());
            Assert.Equal(new[] { chart[3].name, chart[1].name, chart[0].name, chart[2].name }, Texts(musics));
            Assert.Equal(Texts(musics), Names(List(Main, trip).MusicBasicInfos));
            Select(musics, 0);
            Ui.Run(() => Menu(Main, "mnuMusicDelete").PerformClick());
            // The chart of the same index plays on while its row is deleted from the list.
            MusicBasicInfo[] same = ShowChart(Main, trip);
            Select(musics, 2);
            Ui.Call(Main, "lvwMusics_DoubleClick", musics, EventArgs.Empty);
            Ui.WaitFor(() => PlayerJobTests.Cached() && Main.wmp.playState == WMPPlayState.wmppsPlaying && Main.wmp.URL.EndsWith(same[2].id + ".mp3"), 30);
            Select(lists, trip);
            Ui.Run(() => musics.Items[2].Checked = true);
            Ui.Call(Main, "btnDelete_Click", Main, null);
            Assert.Same(same[2], Ui.Get(Main, "playing"));
            Assert.EndsWith(same[2].id + ".mp3", Main.wmp.URL);
            Assert.Equal(new[] { chart[1].name, chart[0].name }, Texts(musics));
            Assert.Equal(Texts(musics), Names(List(Main, trip).MusicBasicInfos));

            // Export it, import the file into another new list.
            string file = Path.Combine(Path.GetTempPath(), "GMusicBox.List." + Guid.NewGuid().ToString("N") + ".xml");
            Select(lists, trip);
            Ui.Post(() => Menu(Main, "mnuListOutput").PerformClick());
            AnswerFileDialog(file);
            Assert.Contains("<listname>Road &amp; Trip</listname>", File.ReadAllText(file));
            int copy = NewList(Main, "Copy");
            Select(lists, copy);
            Ui.Post(() => Menu(Main, "mnuListInput").PerformClick());
            AnswerFileDialog(file);
            Assert.Equal(new[] { chart[1].name, chart[0].name }, Texts(musics));
            Assert.Equal(new[] { chart[1].id, chart[0].id }, Array.ConvertAll(List(Main, copy).MusicBasicInfos.ToArray(), m => m.id));

            // Deleting asks first: No keeps the list, Yes removes it.
            Select(lists, copy);
            Ui.Post(() => Menu(Main, "mnuListDelete").PerformClick());
            AnswerMessageBox(DialogResult.No);
            Assert.Equal("Copy", Ui.Run(() => lists.Items[copy].Text));
            DeleteList(Main, copy);
            DeleteList(Main, trip);
            Assert.Equal(trip, Ui.Run(() => lists.Items.Count));
            File.Delete(file);
        }

        [Fact]
        public void MovingAndDeletingListsAndSongsKeepsThePlayingListAndSong()
        {
            System.Windows.Forms.ListView lists = View(Main, "lvwLists");
            System.Windows.Forms.ListView musics = View(Main, "lvwMusics");
            int a = NewList(Main, "A");
            NewList(Main, "B");
            NewList(Main, "C");
            MusicBasicInfo[] chart = ShowChart(Main, 2);
            Ui.Run(() => { for (int i = 0; i < 3; i++) musics.Items[i].Checked = true; });
            Ui.Call(Main, "AddToListFromMenu", new MenuItem { Tag = Ui.Run(() => lists.Items[a]) }, EventArgs.Empty);
            Select(lists, a);
            Select(musics, 1);
            Ui.Call(Main, "lvwMusics_DoubleClick", musics, EventArgs.Empty);
            MusicBasicInfo playing = (MusicBasicInfo)Ui.Get(Main, "playing");
            Func<string> playingList = () => List(Main, (int)Ui.Get(Main, "playingl")).Name;

            // Each move of another list leaves the playing list where it is or follows it.
            Select(lists, a + 2);
            Ui.Run(() => Menu(Main, "mnuLMoveUp").PerformClick());
            Assert.Equal("A", playingList());
            Select(lists, a + 1);
            Ui.Run(() => Menu(Main, "mnuLMoveDown").PerformClick());
            Assert.Equal("A", playingList());
            Select(lists, a + 1);
            Ui.Run(() => Menu(Main, "mnuLMoveToEnd").PerformClick());
            Assert.Equal("A", playingList());
            Select(lists, a + 1);
            Ui.Run(() => Menu(Main, "mnuLMoveToTop").PerformClick());
            Assert.Equal("A", playingList());
            Select(lists, 1);
            Ui.Run(() => Menu(Main, "mnuLMoveToTop").PerformClick());
            Assert.Equal("A", playingList());
            Assert.Equal(Texts(lists), Ui.Run(() => ((System.Collections.Generic.List<MusicListInfo>)Ui.Get(Main, "mbi")).ConvertAll(l => l.Name).ToArray()));

            // The playing song moved, passed over or left in place by a move is still the one
            // playingi names.
            Func<MusicBasicInfo> playingSong = () => List(Main, (int)Ui.Get(Main, "playingl")).MusicBasicInfos[(int)Ui.Get(Main, "playingi")];
            Select(lists, Array.IndexOf(Texts(lists), "A"));
            foreach (var move in new[] { Tuple.Create("mnuMoveToEnd", new[] { 1 }), Tuple.Create("mnuMoveToEnd", new[] { 0 }), Tuple.Create("mnuMoveToTop", new[] { 2 }),
                Tuple.Create("mnuMoveDown", new[] { 1 }), Tuple.Create("mnuMoveUp", new[] { 2 }), Tuple.Create("mnuMoveUp", new[] { 0, 2 }), Tuple.Create("mnuMoveDown", new[] { 2 }) })
            {
                Select(musics, move.Item2);
                Ui.Run(() => Menu(Main, move.Item1).PerformClick());
                Assert.Same(playing, playingSong());
            }

            // Deleting the playing song moves on to the song now at its place.
            Ui.WaitFor(() => PlayerJobTests.Cached() && Main.wmp.playState == WMPPlayState.wmppsPlaying, 30);
            Ui.Run(() => musics.Items[2].Checked = true);
            Ui.Call(Main, "btnDelete_Click", Main, null);
            playing = List(Main, (int)Ui.Get(Main, "playingl")).MusicBasicInfos[1];
            Ui.WaitFor(() => Ui.Get(Main, "playing") == playing && Main.wmp.playState == WMPPlayState.wmppsPlaying, 30);

            // Deleting a list above the playing one shifts it up by one; deleting one below it
            // while the playing list is first keeps the playing song.
            DeleteList(Main, Array.IndexOf(Texts(lists), "C"));
            Assert.Equal("A", playingList());
            Select(lists, Array.IndexOf(Texts(lists), "A"));
            Ui.Run(() => Menu(Main, "mnuLMoveToTop").PerformClick());
            DeleteList(Main, Array.IndexOf(Texts(lists), "B"));
            Assert.Same(playing, playingSong());
            DeleteList(Main, Array.IndexOf(Texts(lists), "A"));
        }

        [Fact]
        public void ChartsAndTopicsLoadFromTheServiceAndPlayLikePlaylists()
        {
            System.Windows.Forms.ListView musics = View(Main, "lvwMusics");
            System.Windows.Forms.ListView topics = View(Main, "lvwTopiclistingdir");
            Ui.WaitFor(() => topics.Items.Count == 3);
            // The charts load in the background: the last one, which no test clicks, is there.
            System.Collections.Generic.List<MusicListInfo> slots = (System.Collections.Generic.List<MusicListInfo>)Ui.Get(Main, "chart");
            Ui.WaitFor(() => slots[slots.Count - 1].MusicBasicInfos.Count > 0);
            Ui.Run(() => ((Expander)Ui.Get(Main, "expTopiclistingdir")).Expanded = true);
            Assert.True(Ui.Run(() => topics.Visible));
            Select(topics, 1);
            Assert.Equal(new[] { "夜空", "城市的灯", "旧时光", "Lluvia" }, Texts(musics));
            Assert.Equal("午夜电台", Ui.Run(() => ((Label)Ui.Get(Main, "lblListName")).Text));
            Select(musics, 2);
            Ui.Call(Main, "lvwMusics_DoubleClick", musics, EventArgs.Empty);
            Ui.WaitFor(() => Main.wmp.playState == WMPPlayState.wmppsPlaying, 30);
            Assert.Equal("旧时光", ((MusicBasicInfo)Ui.Get(Main, "playing")).name);
            Assert.Equal(0, Ui.Run(() => topics.Items[1].ImageIndex));

            MusicBasicInfo[] chart = ShowChart(Main, 5);
            Assert.Equal(Names(chart), Texts(musics));
            Select(musics, 0);
            Ui.Call(Main, "lvwMusics_DoubleClick", musics, EventArgs.Empty);
            Ui.WaitFor(() => Main.wmp.playState == WMPPlayState.wmppsPlaying && Main.wmp.URL.EndsWith(chart[0].id + ".mp3"), 30);
            Ui.Call(Main, "btnNext_Click", Main, null);
            Assert.Same(chart[1], Ui.Get(Main, "playing"));
            Ui.WaitFor(() => Main.wmp.playState == WMPPlayState.wmppsPlaying && Main.wmp.URL.EndsWith(chart[1].id + ".mp3"), 30);
            Assert.Equal(1, (int)Ui.Get(Main, "playingtype"));

            // Shuffle plays each song of the three-song chart once in a round, then starts another.
            Ui.Call(Main, "btnRandom_Click", Main, null);
            // Looking at the four-song topic sizes the flags to it; the picks stay in the chart.
            Select(topics, 1);
            System.Collections.Generic.List<string> round = new System.Collections.Generic.List<string>();
            for (int i = 0; i < 4; i++)
            {
                Ui.WaitFor(() => PlayerJobTests.Cached() && Main.wmp.playState == WMPPlayState.wmppsPlaying && Main.wmp.Ctlcontrols.currentPosition < 5, 30);
                Ui.Run(() => Main.wmp.Ctlcontrols.currentPosition = double.Parse(((MusicBasicInfo)Ui.Get(Main, "playing")).duration));
                Ui.WaitFor(() => Main.wmp.playState == WMPPlayState.wmppsPlaying && Main.wmp.Ctlcontrols.currentPosition < 5, 30);
                round.Add(((MusicBasicInfo)Ui.Get(Main, "playing")).name);
            }
            Assert.Equal(Names(chart).OrderBy(n => n), round.Take(3).OrderBy(n => n));
            Assert.Contains(round[3], Names(chart));
            Ui.Call(Main, "btnforAll_Click", Main, null);

            // Try-listen from the search then plays the found song from its list.
            PlayerJobTests.TryListen("Street Lines");
            Ui.WaitFor(() => ((MusicBasicInfo)Ui.Get(Main, "playing")).name == "Street Lines", 30);
            Assert.Equal(0, (int)Ui.Get(Main, "playingtype"));
        }

        [Fact]
        public void AChartThatFailsToLoadSaysSoAndLoadsOnTheNextClick()
        {
            System.Windows.Forms.ListView charts = View(Main, "lvwSongList");
            ShowChart(Main, 3);
            System.Collections.Generic.List<MusicListInfo> slots = (System.Collections.Generic.List<MusicListInfo>)Ui.Get(Main, "chart");
            Ui.Run(() => slots[4] = new MusicListInfo(""));
            System.Net.IWebProxy proxy = System.Net.WebRequest.DefaultWebProxy;
            System.Net.WebRequest.DefaultWebProxy = new System.Net.WebProxy("http://127.0.0.1:1");
            try
            {
                Select(charts, 4);
            }
            finally
            {
                System.Net.WebRequest.DefaultWebProxy = proxy;
            }
            Assert.Equal("榜单加载失败", Ui.Run(() => ((Label)Ui.Get(Main, "label4")).Text));
            Assert.Equal(3, (int)Ui.Get(Main, "selindex"));
            Select(charts, 3);
            Assert.Equal(Names(ShowChart(Main, 4)), Texts(View(Main, "lvwMusics")));
        }

        [Fact]
        public void ClosingAsksHidesToTheTrayOrExitsAndTheListsComeBackAtTheNextStart()
        {
            Ui.Run(() => { var touch = Main; });
            Settings config = new Settings(Configs + "Config.xml");
            string closeEvent = config["CloseEvent"];
            frmMain second = null;
            try
            {
                config["CloseEvent"] = "0";
                config.WriteAllSettings();
                frmMain first = Ui.Run(() => { frmMain f = new frmMain(); f.Show(); return f; });
                int saved = NewList(first, "Saved & Kept");
                MusicBasicInfo[] chart = ShowChart(first, 2);
                Ui.Run(() => { for (int i = 0; i < 2; i++) View(first, "lvwMusics").Items[i].Checked = true; });
                Ui.Call(first, "AddToListFromMenu", new MenuItem { Tag = Ui.Run(() => View(first, "lvwLists").Items[saved]) }, EventArgs.Empty);

                // Cancel keeps the window and asks again next time.
                Ui.Post(() => first.Close());
                frmCloseEvent ask = Ui.Open<frmCloseEvent>();
                Ui.Run(() => ask.DialogResult = DialogResult.Cancel);
                Ui.WaitFor(() => !ask.Visible);
                Assert.True(Ui.Run(() => first.Visible));
                Assert.Equal("0", Settings.ReadSetting(Configs + "Config.xml", "CloseEvent"));

                // To the tray, don't ask again: hidden, not closed, and the choice is kept.
                Ui.Post(() => first.Close());
                ask = Ui.Open<frmCloseEvent>();
                Ui.Run(() => { ask.rdoNotify.Checked = true; ask.chkNotAgain.Checked = true; ask.DialogResult = DialogResult.OK; });
                Ui.WaitFor(() => !ask.Visible);
                Assert.False(Ui.Run(() => first.Visible || first.IsDisposed));
                Assert.Equal("1", Settings.ReadSetting(Configs + "Config.xml", "CloseEvent"));
                Assert.Equal("1", Settings.ReadSetting(Configs + "Main.xml", "LastSelectedCloseEvent"));

                // Exit from the tray menu saves every list as list*.xml.
                string[] names = Texts(View(first, "lvwLists"));
                Ui.Run(() => Menu(first, "mnuExit").PerformClick());
                Assert.True(Ui.Run(() => first.IsDisposed));
                Assert.Equal(names.Length, Directory.GetFiles(Settings.SettingSavePath + "\\Config\\PlayLists", "list*.xml").Length);
                // Each is well-formed, the "&" in a list name included.
                foreach (string list in Directory.GetFiles(Settings.SettingSavePath + "\\Config\\PlayLists", "list*.xml"))
                    new System.Xml.XmlDocument().Load(list);

                // The next start reads them back in order; CloseEvent 2 exits without asking.
                second = Ui.Run(() => { frmMain f = new frmMain(); f.Show(); return f; });
                Assert.Equal(names, Texts(View(second, "lvwLists")));
                Assert.Equal(new[] { chart[0].id, chart[1].id }, Array.ConvertAll(List(second, saved).MusicBasicInfos.ToArray(), m => m.id));
                config["CloseEvent"] = "2";
                config.WriteAllSettings();
                Ui.Run(() => second.Close());
                Assert.True(Ui.Run(() => second.IsDisposed));
            }
            finally
            {
                config["CloseEvent"] = closeEvent;
                config.WriteAllSettings();
                if (second != null)
                    Ui.Run(() => second.Dispose());
            }
        }
    }
}
