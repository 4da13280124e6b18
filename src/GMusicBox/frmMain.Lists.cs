/*
 * frmMain: seeking, searching, the playlist, chart and topic views, the list menu of the mini
 * window, the sliding panels, and adding and deleting the checked songs.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using System.Drawing;

namespace GMusicBox
{
    public partial class frmMain : Form
    {
        #region 控件的事件
        /// <summary>
        /// 播放进度条点击事件<br/>
        /// </summary>
        private void panProgress_MouseDown(object sender, MouseEventArgs e)
        {
            // Seeking only happens while a song is loaded and either playing or paused by code
            // (codepause); clicks at any other time do nothing.
            if (((wmp.playState == WMPLib.WMPPlayState.wmppsPlaying || codepause) && playing != null))
            {
                // While a download is still partial, a click too far ahead is ignored: it must
                // land at least 5% short of the downloaded fraction. For example, with a 302-pixel
                // panel (300 usable), a click at x=240 is 0.8, and 500 of 1000 bytes downloaded
                // gives 0.5 - 0.05 = 0.45, so the seek is dropped. When TotalSize is 0 the check
                // is skipped and every click seeks.
                if (!(mder.TotalSize != 0 && mder.DownloadedSize != mder.TotalSize && (double)e.X / (panProgress.Width - 2) > (double)mder.DownloadedSize / mder.TotalSize - 0.05))
                {
                    // When the player's media reports a shorter duration than the song's recorded
                    // duration, the URL is reassigned to itself before seeking, so the player
                    // opens the source again.
                    if (wmp.currentMedia.duration < double.Parse(playing.duration))
                        wmp.URL = wmp.URL;
                    // Maps the click linearly onto the song's recorded duration over the usable
                    // width (two pixels less than the panel). For example, a 240-second song with
                    // a 302-pixel panel clicked at x=150 seeks to 240 / 300 * 150 = 120 seconds.
                    wmp.Ctlcontrols.currentPosition = double.Parse(playing.duration) / (panProgress.Width - 2) * e.X;
                    panProgress.Invalidate();
                }
            }
        }
        /// <summary>
        /// 单击播放器上的音乐家链接
        /// </summary>
        private void lnkMusicArtist_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Searching by the artist reuses the search button's path, so the text is set in black
            // first; otherwise the focus handlers would treat it as the grey placeholder.
            txtSearch.Text = lnkMusicArtist.Text;
            txtSearch.ForeColor = Color.Black;
            btnSearch_Click(btnSearch, null);
        }
        /// <summary>
        /// 点击搜索按钮
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // An empty box, or one still showing the placeholder text that txtSearch_LostFocus
            // puts in, counts as no keyword.
            if (txtSearch.Text == "" || txtSearch.Text == "输入歌手、专辑、歌曲名称或歌词")
            {
                // The task dialog is used where CanUseTankDialog allows it, and a plain MessageBox
                // otherwise, with the same text and warning icon.
                if (VTaskDialog.CanUseTankDialog()) VTaskDialog.ShowTaskDialog(
                   "请先输入搜索关键字再进行搜索。", "提示",
                   "无法进行搜索", VTaskDialog.TaskDialogButton.OK,
                   VTaskDialog.TaskDialogIcon.Warning);
                else MessageBox.Show("请先输入搜索关键字再进行搜索。",
                   "无法进行搜索", MessageBoxButtons.OK,
                   MessageBoxIcon.Warning);
            }
            else
            {
                // frmSearch is given this form and, on OK, hands back resultcmd, the chosen
                // results and, optionally, rltaddto as the target list.
                frmSearch f = new frmSearch(this);
                if (f.ShowDialog() == DialogResult.OK)
                    if (f.resultcmd == "trylisten" || f.resultcmd == "addtolist")
                    {
                        // Each result is shown at once as a row of name, artist with '|' turned
                        // into spaces, album, and a mm:ss duration. For example, 90 seconds is 1.5
                        // minutes and gives "01:30", and 630 seconds gives "10:30" with no
                        // padding, because only minutes under 10 get a leading zero.
                        for (int i = 0; i < f.results.Length; i++)
                        {
                            string[] item = new string[]{ f.results[i].name, 
                                f.results[i].artist.Replace("|", " ").Trim(), 
                                f.results[i].album,
                                ((double.Parse(f.results[i].duration) / 60 < 10 ? "0" : "") +
                                ((int)(double.Parse(f.results[i].duration) / 60)).ToString() + ":" +
                                ((int)((double.Parse(f.results[i].duration) / 60 - (int)(double.Parse(f.results[i].duration) / 60)) * 60) < 10 ? "0" : "") +
                                ((int)((double.Parse(f.results[i].duration) / 60 - (int)(double.Parse(f.results[i].duration) / 60)) * 60)).ToString())
                            };
                            ListViewItem mi = new ListViewItem(item);
                            lvwMusics.Items.Add(mi);
                        }
                        lblMusicCount.Text = "共 " + lvwMusics.Items.Count.ToString() + " 首歌曲 ";
                        // The target list is rltaddto when the search form chose one, else the
                        // selected user list, else the first list.
                        int addtindex = f.rltaddto == null ? (lvwLists.SelectedItems.Count == 0 ? 0 : lvwLists.SelectedItems[0].Index) : f.rltaddto.Index;
                        // The target list's song count before appending is the index the first new
                        // song will take, which the try-listen branch plays.
                        int hisCount = mbi[addtindex].MusicBasicInfos.Count;
                        List<MusicBasicInfo> Newinfos = new List<MusicBasicInfo>();
                        Newinfos.AddRange(f.results);
                        List<MusicBasicInfo> Removed = new List<MusicBasicInfo>();
                        // Results whose id already appears in the target list are moved to
                        // Removed. After RemoveAt, i-- keeps the next result from being skipped,
                        // and break stops comparing a result that is already gone.
                        for (int i = 0; i < Newinfos.Count; i++)
                            for (int j = 0; j < mbi[addtindex].MusicBasicInfos.Count; j++)
                                if (mbi[addtindex].MusicBasicInfos[j].id == Newinfos[i].id)
                                {
                                    Removed.Add(Newinfos[i]);
                                    Newinfos.RemoveAt(i);
                                    i--;
                                    break;
                                }
                        // Only the songs not already in the list are appended.
                        mbi[addtindex].MusicBasicInfos.AddRange(Newinfos.ToArray());
                        // tags grows by the full result count, duplicates included, so it is at
                        // least as long as the rows shown.
                        tags = (bool[])Redim(tags, tags.Length + f.results.Length);
                        // Selecting the first list when none is selected lets the rebuild below
                        // run, because lvwLists_SelectedIndexChanged returns early on an empty
                        // selection.
                        if (lvwLists.SelectedItems.Count == 0) lvwLists.Items[0].Selected = true;
                        // Rebuilds the song view from the selected list, replacing the rows added
                        // in the loop above with the list's actual contents.
                        lvwLists_SelectedIndexChanged(lvwLists, new EventArgs());
                        // Try-listen plays the first appended song only if no result was a
                        // duplicate; otherwise it names the first duplicate and plays nothing.
                        if (f.resultcmd == "trylisten")
                            if (Removed.Count == 0)
                            {
                                // The song is in a user list, whatever list played before.
                                playingtype = 0;
                                // Plays the song at index hisCount of the target list, which is
                                // the first one just appended.
                                SetPlaying(addtindex, hisCount);
                            }
                            else ShowMsg("歌曲'" + Removed[0].name + "'已存在列表中，无法继续试听。");
                        ShowPlayingArrow(true);
                    }
            }
        }
        /// <summary>
        /// 搜索框失去焦点
        /// </summary>
        private void txtSearch_LostFocus(object sender, EventArgs e)
        {
            // Restores the grey placeholder on an empty box; btnSearch_Click and
            // txtSearch_GotFocus both recognise this exact text.
            if (txtSearch.Text == "")
            {
                txtSearch.Text = "输入歌手、专辑、歌曲名称或歌词";
                txtSearch.ForeColor = Color.Silver;
            }
        }
        /// <summary>
        /// 搜索框获得焦点
        /// </summary>
        private void txtSearch_GotFocus(object sender, EventArgs e)
        {
            // The box is cleared only when both the text and the silver color match. A user who
            // typed the same words in black keeps them.
            if (txtSearch.Text == "输入歌手、专辑、歌曲名称或歌词" && txtSearch.ForeColor == Color.Silver)
            {
                txtSearch.Text = "";
                txtSearch.ForeColor = Color.Black;
            }
        }
        /// <summary>
        /// 按下键盘上的按键
        /// </summary>
        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs the same path as the search button.
            if (e.KeyCode == Keys.Enter)
            {
                btnSearch_Click(btnSearch, null);
            }
        }
        /// <summary>
        /// 添加新的音乐列表
        /// </summary>
        private void lnkAddList_Click(object sender, EventArgs e)
        {
            // lvwLists rows and mbi entries are kept in the same order, so a row's Index is also
            // its list's index in mbi. Both get a new entry here.
            lvwLists.Items.Add("新列表");
            mbi.Add(new MusicListInfo("新列表"));
            lvwLists.Items[lvwLists.Items.Count - 1].Selected = true;
            // Starts an in-place rename of the new row; lvwLists_AfterLabelEdit writes the result
            // back to mbi.
            lvwLists.Items[lvwLists.Items.Count - 1].BeginEdit();
            if (!expLists.Expanded) expLists.Expanded = true;
        }
        /// <summary>
        /// 编辑结束，当单击列表别的地方时
        /// </summary>
        private void lvwLists_AfterLabelEdit(object sender, LabelEditEventArgs e)
        {
            // e.Item is the edited row's position, and the same index addresses mbi.
            int i = lvwLists.Items[e.Item].Index;
            // Label is null when the edit is cancelled, so the list keeps its old name.
            if (e.Label != null) mbi[i].Name = e.Label;
            // Reselecting the row after the edit keeps the song view on the renamed list.
            lvwLists.Items[e.Item].Selected = true;
        }
        /// <summary>
        /// 列表框选中项改变时
        /// </summary>
        private void lvwLists_Click(object sender, EventArgs e)
        {
            // Clicking an already-selected list raises no SelectedIndexChanged. When a chart
            // (selltype 1) or topic (selltype 2) is on show, the click reloads the user list
            // explicitly.
            if (selltype != 0)
                lvwLists_SelectedIndexChanged(sender, e);
        }
        private void lvwLists_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Also raised when the selection is cleared, before a new item is selected; that
                // pass does nothing.
                if (lvwLists.SelectedItems.Count == 0) return;
                int? selectindex = null;
                // Remembers the selected song row so the same position can be selected again after
                // the rows are rebuilt.
                if (lvwMusics.SelectedItems.Count > 0) selectindex = lvwMusics.SelectedItems[0].Index;
                lvwMusics.Items.Clear();
                int listindex = lvwLists.SelectedItems[0].Index;
                // tags is reset to one flag per song in the shown list.
                tags = new bool[mbi[listindex].MusicBasicInfos.Count];
                for (int i = 0; i < mbi[listindex].MusicBasicInfos.Count; i++)
                {
                    // A null entry ends the rows; songs after it are not shown.
                    if (mbi[listindex].MusicBasicInfos[i] == null) break;
                    string[] item = new string[]{ mbi[listindex].MusicBasicInfos[i].name, 
                        mbi[listindex].MusicBasicInfos[i].artist.Replace("|", " ").Trim(), 
                        mbi[listindex].MusicBasicInfos[i].album,
                        ((double.Parse(mbi[listindex].MusicBasicInfos[i].duration) / 60 < 10 ? "0" : "") +
                        ((int)(double.Parse(mbi[listindex].MusicBasicInfos[i].duration) / 60)).ToString() + ":" +
                        ((int)((double.Parse(mbi[listindex].MusicBasicInfos[i].duration) / 60 - (int)(double.Parse(mbi[listindex].MusicBasicInfos[i].duration) / 60)) * 60) < 10 ? "0" : "") +
                        ((int)((double.Parse(mbi[listindex].MusicBasicInfos[i].duration) / 60 - (int)(double.Parse(mbi[listindex].MusicBasicInfos[i].duration) / 60)) * 60)).ToString())
                    };
                    ListViewItem mi = new ListViewItem(item);
                    lvwMusics.Items.Add(mi);
                }
                // The old row is selected and scrolled into view only if the rebuilt list still
                // has that many rows.
                if (selectindex != null && lvwMusics.Items.Count > (int)selectindex)
                {
                    selectindex = Math.Min((int)selectindex, lvwMusics.Items.Count);
                    lvwMusics.Items[(int)selectindex].Selected = true;
                    lvwMusics.EnsureVisible((int)selectindex);
                }
                // Refreshes the count and title from what was actually added.
                lblMusicCount.Text = "共 " + lvwMusics.Items.Count.ToString() + " 首歌曲 ";
                lblListName.Text = lvwLists.SelectedItems[0].Text;
                // selltype 0 (user list) and selindex record which list the view shows.
                // Double-click, check handling, delete and add-to all rely on them.
                selltype = 0;
                selindex = lvwLists.SelectedItems[0].Index;
                // Clears the select-all box so it does not carry a checked state over to the new
                // list.
                chkSelectAll.Checked = false;
                ShowPlayingArrow(true);
                // No rows are checked after a rebuild, so Delete is normally disabled here.
                btnDelete.Enabled = lvwMusics.CheckedItems.Count > 0;
            }
            catch { }
        }
        /// <summary>
        /// 双击时，播放此歌曲
        /// </summary>
        private void lvwMusics_DoubleClick(object sender, EventArgs e)
        {
            // Plays from whatever the view shows: selltype and selindex become the playing
            // category and list, and the row index is the song.
            if (lvwMusics.SelectedItems.Count > 0)
            {
                int i = lvwMusics.SelectedItems[0].Index;
                playingtype = selltype;
                playingl = selindex;
                SetPlaying(selindex, i);
            }
        }
        /// <summary>
        /// 选择有新的变化时
        /// </summary>
        private void lvwMusics_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            // Add-to works from any view. Delete is offered only for user lists (selltype 0),
            // since charts and topics are not edited here.
            btnAddTo.Enabled = lvwMusics.CheckedItems.Count > 0;
            if (selltype == 0) btnDelete.Enabled = lvwMusics.CheckedItems.Count > 0;
            else btnDelete.Enabled = false;
        }
        /// <summary>
        /// 保存点击的位置
        /// </summary>
        private void lvwMusics_MouseDown(object sender, MouseEventArgs e)
        {
            // Stores the horizontal position of the last mouse press on the song list in
            // lvwMusicClick.
            lvwMusicClick = e.X;
        }
        /// <summary>
        /// 点击排行榜
        /// </summary>
        private void lvwSongList_Click(object sender, EventArgs e)
        {
            // Clicking the already-selected chart while another view type is on show reloads it,
            // because no selection-change event is raised.
            if (selltype != 1)
                lvwSongList_SelectedIndexChanged(sender, e);
        }
        /// <summary>
        /// 选中的排行榜项发生改变时
        /// </summary>
        private void lvwSongList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only chart rows that carry a Tag are loaded; the Tag's text is the key passed to
            // GetChartInfo.
            if (lvwSongList.SelectedItems.Count > 0 && lvwSongList.SelectedItems[0].Tag != null)
            {
                // An empty Name marks a chart slot not yet loaded, so each chart is fetched once
                // and then served from the chart list.
                if (chart[lvwSongList.SelectedItems[0].Index].Name == "")
                {
                    MusicBasicInfo[] infos;
                    MusicChartInfo temp = MusicInfoGetter.GetChartInfo(lvwSongList.SelectedItems[0].Tag.ToString(), out infos);
                    // GetChartInfo gives null when the load fails; the slot then stays empty.
                    if (temp != null)
                    {
                        // Caches the loaded chart as a MusicListInfo with the chart's name and
                        // songs, in the slot matching the row index.
                        MusicListInfo p = new MusicListInfo(temp.name);
                        p.MusicBasicInfos.AddRange(infos);
                        chart[lvwSongList.SelectedItems[0].Index] = p;
                    }
                }
                // A slot still unnamed after the attempt means the load failed; the current song
                // view is left as it was.
                if (chart[lvwSongList.SelectedItems[0].Index].Name == "")
                {
                    ShowMsg("榜单加载失败");
                }
                else
                {
                    MusicBasicInfo[] musicbasicinfos = chart[lvwSongList.SelectedItems[0].Index].MusicBasicInfos.ToArray();
                    // tags is resized to one flag per chart song before the rows are rebuilt.
                    tags = new bool[musicbasicinfos.Length];
                    lvwMusics.Items.Clear();
                    for (int i = 0; i < musicbasicinfos.Length; i++)
                    {
                        // Same row layout and mm:ss formatting as the user-list view.
                        string[] item = new string[]{ musicbasicinfos[i].name, 
                        musicbasicinfos[i].artist.Replace("|", " ").Trim(), 
                        musicbasicinfos[i].album,
                        ((double.Parse(musicbasicinfos[i].duration) / 60 < 10 ? "0" : "") +
                        ((int)(double.Parse(musicbasicinfos[i].duration) / 60)).ToString() + ":" +
                        ((int)((double.Parse(musicbasicinfos[i].duration) / 60 - (int)(double.Parse(musicbasicinfos[i].duration) / 60)) * 60) < 10 ? "0" : "") +
                        ((int)((double.Parse(musicbasicinfos[i].duration) / 60 - (int)(double.Parse(musicbasicinfos[i].duration) / 60)) * 60)).ToString())
                    };
                        ListViewItem mi = new ListViewItem(item);
                        lvwMusics.Items.Add(mi);
                    }
                    lblMusicCount.Text = "共 " + lvwMusics.Items.Count.ToString() + " 首歌曲 ";
                    lblListName.Text = lvwSongList.SelectedItems[0].Text;
                    // selltype 1 marks a chart view; selindex is the chart's row index, which also
                    // indexes chart.
                    selltype = 1;
                    selindex = lvwSongList.SelectedItems[0].Index;
                    ShowPlayingArrow(true);
                    // Charts cannot be deleted from, so Delete stays disabled.
                    btnDelete.Enabled = false;
                    ShowMsg("榜单加载完成");
                }
            }
        }
        /// <summary>
        /// 点击专题列表
        /// </summary>
        private void lvwTopiclistingdir_Click(object sender, EventArgs e)
        {
            // Clicking the already-selected topic while another view type is on show reloads it.
            if (selltype != 2)
                lvwTopiclistingdir_SelectedIndexChanged(sender, e);
        }
        /// <summary>
        /// 选中的专题列表改变时
        /// </summary>
        private void lvwTopiclistingdir_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Returns on an empty selection, which is also raised while the selection changes.
                if (lvwTopiclistingdir.SelectedItems.Count == 0) return;
                lvwMusics.Items.Clear();
                int listindex = lvwTopiclistingdir.SelectedItems[0].Index;
                // tags gets one flag per topic entry, counting any null entries.
                tags = new bool[mti[listindex].Musics.Count];
                for (int i = 0; i < mti[listindex].Musics.Count; i++)
                {
                    // A null entry marks the point where the topic's songs are still loading; the
                    // rows stop there.
                    if (mti[listindex].Musics[i] == null) break;
                    string[] item = new string[]{ mti[listindex].Musics[i].name, 
                        mti[listindex].Musics[i].artist.Replace("|", " ").Trim(), 
                        mti[listindex].Musics[i].album,
                        ((double.Parse(mti[listindex].Musics[i].duration) / 60 < 10 ? "0" : "") +
                        ((int)(double.Parse(mti[listindex].Musics[i].duration) / 60)).ToString() + ":" +
                        ((int)((double.Parse(mti[listindex].Musics[i].duration) / 60 - (int)(double.Parse(mti[listindex].Musics[i].duration) / 60)) * 60) < 10 ? "0" : "") +
                        ((int)((double.Parse(mti[listindex].Musics[i].duration) / 60 - (int)(double.Parse(mti[listindex].Musics[i].duration) / 60)) * 60)).ToString())
                    };
                    ListViewItem mi = new ListViewItem(item);
                    lvwMusics.Items.Add(mi);
                }
                lblMusicCount.Text = "共 " + lvwMusics.Items.Count.ToString() + " 首歌曲 ";
                lblListName.Text = lvwTopiclistingdir.SelectedItems[0].Text;
                // selltype 2 marks a topic view; selindex indexes mti.
                selltype = 2;
                selindex = lvwTopiclistingdir.SelectedItems[0].Index;
                chkSelectAll.Checked = false;
                ShowPlayingArrow(true);
                // Topics are read-only here, so Delete is disabled.
                btnDelete.Enabled = false;
                ShowMsg("专题列表加载完成");
            }
            catch { }
        }
        /// <summary>
        /// 返回主窗口
        /// </summary>
        private void btnReturnMain_Click(object sender, EventArgs e)
        {
            fm.Close();
        }
        private void btnList_Click(object sender, EventArgs e)
        {
            // Builds a three-level menu. The top has "我的列表", "音乐榜单" and "专题列表" at positions 0, 1
            // and 2. Under each sits one submenu per list, and under that one item per song.
            ContextMenu cm = new ContextMenu();
            #region 创建播放列表
            cm.MenuItems.Add("我的列表");
            for (int i = 0; i < mbi.Count; i++)
            {
                // The list's submenu is added first, so the songs below go into the last submenu
                // of that group.
                cm.MenuItems[0].MenuItems.Add(mbi[i].Name);
                for (int j = 0; j < mbi[i].MusicBasicInfos.Count; j++)
                {
                    MenuItem ms = new MenuItem(mbi[i].MusicBasicInfos[j].artist.Replace("|", " ").Trim()
                        + " - " + mbi[i].MusicBasicInfos[j].name);
                    // Each song item carries its list index as text in Name, its song index in
                    // Tag, and its category in MergeOrder. m_Click reads all three back.
                    ms.Name = i.ToString();
                    ms.Tag = j;
                    ms.MergeOrder = 0;
                    // Ticks the song that is playing now, matched by category, list and song
                    // index.
                    if (wmp.playState == WMPLib.WMPPlayState.wmppsPlaying && playingtype == 0 && playingl == i
                        && playingi == j)
                        ms.Checked = true;
                    ms.Click += new EventHandler(m_Click);
                    // Adds the song to the submenu created for list i, which is always the last
                    // one so far.
                    cm.MenuItems[0].MenuItems[cm.MenuItems[0].MenuItems.Count - 1].MenuItems.Add(ms);
                }

            }
            cm.MenuItems.Add("音乐榜单");
            for (int i = 0; i < chart.Count; i++)
            {
                cm.MenuItems[1].MenuItems.Add(chart[i].Name);
                for (int j = 0; j < chart[i].MusicBasicInfos.Count; j++)
                {
                    MenuItem ms = new MenuItem(chart[i].MusicBasicInfos[j].artist.Replace("|", " ").Trim()
                        + " - " + chart[i].MusicBasicInfos[j].name);
                    ms.Name = i.ToString();
                    ms.Tag = j;
                    // MergeOrder 1 is the chart category, matching selltype and playingtype.
                    ms.MergeOrder = 1;
                    if (wmp.playState == WMPLib.WMPPlayState.wmppsPlaying && playingtype == 1 && playingl == i
                        && playingi == j)
                        ms.Checked = true;
                    ms.Click += new EventHandler(m_Click);
                    cm.MenuItems[1].MenuItems[cm.MenuItems[1].MenuItems.Count - 1].MenuItems.Add(ms);
                }
            }
            cm.MenuItems.Add("专题列表");
            for (int i = 0; i < mti.Count; i++)
            {
                cm.MenuItems[2].MenuItems.Add(mti[i].name);
                for (int j = 0; j < mti[i].Musics.Count; j++)
                {
                    // At the first null entry, the topic's submenu ends with a separator and a
                    // disabled "loading" item, and no further songs are added.
                    if (mti[i].Musics[j] == null)
                    {
                        cm.MenuItems[2].MenuItems[cm.MenuItems[2].MenuItems.Count - 1].MenuItems.Add("-");
                        MenuItem ms = new MenuItem("列表正在加载中，请稍候...");
                        ms.Enabled = false;
                        cm.MenuItems[2].MenuItems[cm.MenuItems[2].MenuItems.Count - 1].MenuItems.Add(ms);
                        break;
                    }
                    else
                    {
                        MenuItem ms = new MenuItem(mti[i].Musics[j].artist.Replace("|", " ").Trim()
                        + " - " + mti[i].Musics[j].name);
                        ms.Name = i.ToString();
                        ms.Tag = j;
                        // MergeOrder 2 is the topic category.
                        ms.MergeOrder = 2;
                        if (wmp.playState == WMPLib.WMPPlayState.wmppsPlaying && playingtype == 2 && playingl == i
                            && playingi == j)
                            ms.Checked = true;
                        ms.Click += new EventHandler(m_Click);
                        cm.MenuItems[2].MenuItems[cm.MenuItems[2].MenuItems.Count - 1].MenuItems.Add(ms);
                    }
                }
            }
            #endregion
            // Opens the menu just below the button that raised the click.
            cm.Show((Control)sender, new Point(0, ((Control)sender).Height));
        }

        private void m_Click(object sender, EventArgs e)
        {
            MenuItem item = (MenuItem)sender;
            // MergeOrder, set when the menu was built, becomes the playing category: 0 for user
            // list, 1 for chart, 2 for topic.
            playingtype = item.MergeOrder;
            // Name is parsed back to the list index and Tag unboxed to the song index.
            SetPlaying(int.Parse(item.Name), (int)item.Tag);
        }
        /// <summary>
        /// 关闭窗口
        /// </summary>
        private void btnMClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void btnMin_Click(object sender, EventArgs e)
        {
            fm.WindowState = FormWindowState.Minimized;
        }
        private void expLists_ExpandedChanged(object sender, EventArgs e)
        {
            // Collapsing needs no work here; only the expander being opened rearranges the panels.
            if (expLists.Expanded)
            {
                // All three lists are hidden while the expander headers move, so only the headers
                // are redrawn.
                lvwTopiclistingdir.Visible = false;
                lvwLists.Visible = false;
                lvwSongList.Visible = false;
                // With performance[1] set, the headers slide in 74 steps (i from 0 to 219 by 3) of
                // up to 4 pixels each, clamped at their targets. That is 296 pixels at most,
                // enough for the 220-pixel move from 23 to 243. Otherwise they jump straight to
                // place.
                if (performance[1])
                    for (int i = 0; i < 74 * 3; i += 3)
                    {
                        if (expTopiclistingdir.Top < 266) expTopiclistingdir.Top += 4;
                        else expTopiclistingdir.Top = 266;
                        if (expChart.Top < 243) expChart.Top += 4;
                        else expChart.Top = 243;
                        // The loop runs on the UI thread, so Refresh forces a repaint on each
                        // step.
                        panel9.Refresh();
                        Thread.Sleep(1);
                    }
                else
                {
                    expTopiclistingdir.Top = 266;
                    expChart.Top = 243;
                }
                // With the user lists open, the chart header rests at 243 and the topic header at
                // 266, below the list.
                lvwLists.Visible = true;
                lvwTopiclistingdir.Visible = false;
                lvwSongList.Visible = false;
                // Collapsing the other two raises their ExpandedChanged handlers, which do nothing
                // on collapse, so this does not recurse.
                expTopiclistingdir.Expanded = false;
                expChart.Expanded = false;
            }
        }
        private void expChart_ExpandedChanged(object sender, EventArgs e)
        {
            if (expChart.Expanded)
            {
                lvwTopiclistingdir.Visible = false;
                lvwLists.Visible = false;
                lvwSongList.Visible = false;
                if (performance[1])
                    for (int i = 0; i < 74 * 3; i += 3)
                    {
                        if (expTopiclistingdir.Top < 266) expTopiclistingdir.Top += 4;
                        else expTopiclistingdir.Top = 266;
                        // With the charts open, the chart header moves up to 23 and the topic
                        // header down to 266.
                        if (expChart.Top > 23) expChart.Top -= 4;
                        else expChart.Top = 23;
                        panel9.Refresh();
                        Thread.Sleep(1);
                    }
                else
                {
                    expChart.Top = 23;
                    expTopiclistingdir.Top = 266;
                }
                expLists.Expanded = false;
                expTopiclistingdir.Expanded = false;
                // Repaints the topic header after the move.
                expTopiclistingdir.Invalidate();
                lvwLists.Visible = false;
                lvwTopiclistingdir.Visible = false;
                // Only the chart list is shown once the headers are in place.
                lvwSongList.Visible = true;
            }
        }

        private void expTopiclistingdir_ExpandedChanged(object sender, EventArgs e)
        {
            if (expTopiclistingdir.Expanded)
            {
                lvwTopiclistingdir.Visible = false;
                lvwLists.Visible = false;
                lvwSongList.Visible = false;
                if (performance[1])
                    for (int i = 0; i < 74 * 3; i += 3)
                    {
                        // With the topics open, the topic header moves up to 46, just below the
                        // chart header at 23.
                        if (expTopiclistingdir.Top > 46) expTopiclistingdir.Top -= 4;
                        else expTopiclistingdir.Top = 46;
                        if (expChart.Top > 23) expChart.Top -= 4;
                        else expChart.Top = 23;
                        panel9.Refresh();
                        Thread.Sleep(1);
                    }
                else
                {
                    expTopiclistingdir.Top = 46;
                    expChart.Top = 23;
                }
                expChart.Expanded = false;
                expLists.Expanded = false;
                // Only the topic list is shown once the headers are in place.
                lvwTopiclistingdir.Visible = true;
                lvwLists.Visible = false;
                lvwSongList.Visible = false;
            }
        }

        private void chkSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            // Setting Checked on each row raises lvwMusics_ItemChecked for each, which keeps the
            // Add-to and Delete buttons in step.
            for (int i = 0; i < lvwMusics.Items.Count; i++)
                lvwMusics.Items[i].Checked = chkSelectAll.Checked;
        }

        private void btnAddTo_Click(object sender, EventArgs e)
        {
            ContextMenu cm = new ContextMenu();
            // One item per user list; the Tag holds the list's row, whose Index picks the mbi
            // entry in AddToListFromMenu.
            for (int i = 0; i < lvwLists.Items.Count; i++)
            {
                MenuItem m = new MenuItem(lvwLists.Items[i].Text);
                m.Tag = lvwLists.Items[i];
                m.Click += new EventHandler(AddToListFromMenu);
                cm.MenuItems.Add(m);
            }
            // Opens the menu just below the Add-to button.
            cm.Show(btnAddTo, new Point(0, btnAddTo.Height));
        }
        /// <summary>
        /// 将选中的音乐添加到指定的列表
        /// </summary>
        private void AddToListFromMenu(object sender, EventArgs e)
        {
            // The row stored in the menu item's Tag gives the target list.
            ListViewItem lvi = (ListViewItem)((MenuItem)sender).Tag;
            List<MusicBasicInfo> mbis = new List<MusicBasicInfo>();
            for (int i = 0; i < lvwMusics.CheckedItems.Count; i++)
                mbis.Add(GetSelectedList()[lvwMusics.CheckedItems[i].Index]);

            // All checked songs are appended to the target list, after its existing songs.
            mbi[lvi.Index].MusicBasicInfos.AddRange(mbis.ToArray());
            ShowMsg("列表内操作成功");
        }
        /// <summary>
        /// 删除指定的音乐
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Delete works only while a user list is on show.
            if (selltype != 0) return;
            bool need = false;
            // The state before the playing song is stopped decides below whether playback moves on.
            WMPLib.WMPPlayState state = wmp.playState;
            // Walks the checked rows from last to first, so removing a later row does not shift
            // the index of a row still to be removed. The view is rebuilt only after the loop, so
            // every Index still refers to the displayed order.
            for (int i = lvwMusics.CheckedItems.Count - 1; i >= 0; i--)
            {
                // Each removed row before the playing song moves the playing index down by one.
                // For example, playing index 5 with rows 1 and 3 deleted ends at 3.
                if (playingtype == 0 && playingl == selindex && playingi > lvwMusics.CheckedItems[i].Index) playingi--;
                else if (playingtype == 0 && playingl == selindex && playingi == lvwMusics.CheckedItems[i].Index)
                {
                    // Removing the playing song stops its download and puts in a fresh downloader,
                    // with the same completion and failure handlers attached again. It also clears
                    // the player and both lyric displays.
                    mder.Stop();
                    mder = new MusicDownloader();
                    mder.DownloadComplete += new EventHandler(mder_DownloadComplete);
                    mder.ConnectionFailed += new EventHandler(mder_ConnectionFailed);
                    wmp.URL = "";
                    wmp.Ctlcontrols.stop();
                    lyricShow1.CustomDesktopLyric("");
                    fm.lrcs.ShowText("");
                    fm.RefreshScreen(fm.lrcs, null);
                    need = true;
                }
                // Removes the song from the list shown, which selindex names.
                mbi[selindex].MusicBasicInfos.RemoveAt(lvwMusics.CheckedItems[i].Index);
            }
            // Rebuilds the view from the list now shortened, then updates the buttons.
            // lvwMusics_ItemChecked does not read its event arguments, so null is passed.
            lvwLists_SelectedIndexChanged(lvwLists, new EventArgs());
            lvwMusics_ItemChecked(lvwMusics, null);
            ShowMsg("列表内操作成功");
            if (need) EraserInfos();
            // Playback moves on only when the deleted song had been playing, paused or
            // transitioning. Then the song now at the old index plays, clamped to the last one.
            // For example, deleting index 3 of 4 songs leaves 3, and Math.Min(2, 3) plays index 2.
            // An emptied list gets EraserInfos instead.
            if (need && (state == WMPLib.WMPPlayState.wmppsPlaying || state == WMPLib.WMPPlayState.wmppsPaused || state == WMPLib.WMPPlayState.wmppsTransitioning))
                if (mbi[lvwLists.SelectedItems[0].Index].MusicBasicInfos.Count > 0)
                    SetPlaying(Math.Min(mbi[lvwLists.SelectedItems[0].Index].MusicBasicInfos.Count - 1, playingi));
                else EraserInfos();
        }
        #endregion
    }
}
