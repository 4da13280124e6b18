/*
 * frmMain: the desktop-lyric and settings menu items, deleting and moving songs and playlists,
 * dragging the lyric, the tray icon, the hotkeys and the saved album thumbnail.
 */
using AxWMPLib;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
using WMPLib;

namespace GMusicBox
{
	public partial class frmMain : Form
	{
		private delegate ListViewItem GetChartItemCallBack(int index);
		private delegate void GlobalMethodsCallBack();
		private delegate void LoadPictureCallBack(MusicBasicInfo mbi, MusicDownloadInfo mdi);
		private delegate void SetChartItemIndexCallBack(int index, string value);
		private delegate void ShowMsgCallBack(string s);

		#region 桌面歌词部分
		private void mnuDefaultSkin3_Click(object sender, EventArgs e)
		{
			lyricShow1.SetDefault(2);
		}

		private void mnuDesktopLyricConfig_Click(object sender, EventArgs e)
		{
			this.btnConfig_Click(1, null);
		}

		private void mnuLockDesktopLyric_Click(object sender, EventArgs e)
		{
			// The balloon appears only when Penetrate returns true, and stays for 5000 ms.
			if (lyricShow1.Penetrate())
			{
				nfyMain.ShowBalloonTip(5000, "提示", "您可以右键单击托盘图标并在菜单中解锁桌面歌词。", ToolTipIcon.Info);
			}
		}
		#endregion

		#region 菜单设置项
		private void mnuShowOrHideDesktopLyric_Click(object sender, EventArgs e)
		{
			lyricShow1.OpenOrCloseDesktopLyric();
		}

		private void mnuHelp_Click(object sender, EventArgs e)
		{
			Process.Start("http://music.example/features.html");
		}

		private void mnuAbout_Click(object sender, EventArgs e)
		{
			frmAbout fa = new frmAbout();
			fa.Show();
		}

		private void mnuFeedback_Click(object sender, EventArgs e)
		{
			Process.Start("http://music.example/feedback.html");
		}

		private void QuickSetDLTransparent(object sender, EventArgs e)
		{
			// Each quick setting reads LyricShow.xml again, changes one key, writes the whole file
			// back, then reapplies the skin from that same object, so the saved file and the shown
			// lyric agree.
			Settings settings = new Settings(Settings.SettingSavePath + @"\Config\Configs\LyricShow.xml");
			// The caption becomes the opacity value once its '&' mnemonic markers are stripped;
			// for example "&80" is stored as "80".
			settings["DOpacity"] = ((MenuItem)sender).Text.Replace("&", "");
			settings.WriteAllSettings();
			lyricShow1.SetSkin(settings, false);
		}

		private void mnuShowShadow_Click(object sender, EventArgs e)
		{
			Settings settings = new Settings(Settings.SettingSavePath + @"\Config\Configs\LyricShow.xml");
			// Stores the opposite of the current check mark as "True" or "False"; the check mark
			// itself is not changed in this method.
			settings["DShadow"] = (!mnuShowShadow.Checked).ToString();
			settings.WriteAllSettings();
			lyricShow1.SetSkin(settings, false);
		}

		private void mnuKalaOK_Click(object sender, EventArgs e)
		{
			Settings settings = new Settings(Settings.SettingSavePath + @"\Config\Configs\LyricShow.xml");
			settings["DKalaOK"] = (!mnuKalaOK.Checked).ToString();
			settings.WriteAllSettings();
			lyricShow1.SetSkin(settings, false);
		}

		private void mnuUpdate_Click(object sender, EventArgs e)
		{
			Program.CheckUpdate();
		}

		private void mnuConfig_Click(object sender, EventArgs e)
		{
			btnConfig_Click("center", e);
		}
		#endregion

		#region 搜索列表菜单项操作
		private void mnuSearchMusic_Click(object sender, EventArgs e)
		{
			// The clicked item's Tag supplies the search text; a null Tag makes ToString throw
			// here.
			txtSearch.Text = ((MenuItem)sender).Tag.ToString();
			btnSearch_Click(btnSearch, null);
		}
		#endregion

		#region 歌曲列表菜单项操作
		private void mnuMusicDelete_Click(object sender, EventArgs e)
		{
			bool juststop = false;

			// Walks the selection from last to first, so each RemoveAt on MusicBasicInfos takes a
			// higher index before a lower one and the lower indices still to come stay valid;
			// ListView rows are not removed, so their Index values hold.
			for (int i = lvwMusics.SelectedItems.Count - 1; i > -1; i--)
			{
				// A deleted row above the playing song moves it up one. Example: playing at 4 with
				// rows 1 and 2 deleted, row 2 makes it 3 and row 1 makes it 2.
				if (playingtype == 0 && playingl == selindex && playingi > lvwMusics.SelectedItems[i].Index)
				{
					playingi--;
				}
				else if (playingtype == 0 && playingl == selindex && playingi == lvwMusics.SelectedItems[i].Index)
				{
					//正在播放被删除的歌曲
					//播放器停止播放
					mder.Stop();
					// The stopped downloader is replaced, and both event handlers must be attached
					// to the new one or its completion and failure would go unheard.
					mder = new MusicDownloader();
					mder.DownloadComplete += new EventHandler(mder_DownloadComplete);
					mder.ConnectionFailed += new EventHandler(mder_ConnectionFailed);
					wmp.URL = "";
					wmp.Ctlcontrols.stop();
					lyricShow1.CustomDesktopLyric("");
					fm.lrcs.ShowText("");
					fm.RefreshScreen(fm.lrcs, null);
					juststop = true;
				}

				mbi[selindex].MusicBasicInfos.RemoveAt(lvwMusics.SelectedItems[i].Index);
			}

			// lvwMusics itself was not edited, so the playlist selection handler runs again after
			// the data change.
			lvwLists_SelectedIndexChanged(lvwLists, new EventArgs());

			ShowMsg("列表内操作成功");

			if (juststop)
				EraserInfos();

			// If the player still reports playing, paused or transitioning after the stop,
			// EraserInfos runs again, the arrow is shown and label4 hidden.
			if(juststop && (wmp.playState == WMPPlayState.wmppsPlaying || wmp.playState == WMPPlayState.wmppsPaused || wmp.playState == WMPPlayState.wmppsTransitioning ))
			{
				EraserInfos();
				ShowPlayingArrow(true);
				this.label4.Visible = false;
			}

			lvwMusics_ItemChecked(lvwMusics, null);
		}

		private void mnuMoveToTop_Click(object sender, EventArgs e)
		{
			if (lvwMusics.SelectedItems.Count == 0)
				return;

			bool nowplaying = false;

			if (playingtype == 0 && playingl == selindex)
			{
				for (int i = 0; i < lvwMusics.SelectedItems.Count; i++)
				{
					if (lvwMusics.SelectedItems[i].Index == playingi)
						nowplaying = true;
				}
			}


			lvwMusics.BeginUpdate();

			// Every selected row moves up by selFirstIndex, so the first lands at row 0 and gaps
			// are kept. Example: rows 3 and 5 go to 0 and 2.
			int selFirstIndex = lvwMusics.SelectedItems[0].Index;

			// When the first selected row is already 0, selFirstIndex is 0, so this subtraction
			// and the guard below change nothing.
			if (nowplaying)
			{
				playingi -= selFirstIndex;
			}

			if (lvwMusics.SelectedItems[0].Index > 0)
			{
				// Rows go top to bottom; removing and reinserting at or above lvindex leaves the
				// rows below, still to be moved, at their indices.
				for (int i = 0; i < lvwMusics.SelectedItems.Count; i++)
				{
					ListViewItem lvi = lvwMusics.SelectedItems[i];
					int lvindex = lvwMusics.SelectedItems[i].Index;
					// An unselected playing song that the move passes shifts down by one.
					if (!nowplaying && playingtype == 0 && playingl == selindex && lvindex > playingi && lvindex - selFirstIndex <= playingi)
						playingi++;
					lvwMusics.Items.RemoveAt(lvindex);
					lvwMusics.Items.Insert(lvindex - selFirstIndex, lvi);

					// MusicBasicInfos gets the same remove and insert as the ListView, so row i
					// and entry i stay the same song.
					MusicBasicInfo mbig = mbi[selindex].MusicBasicInfos[lvindex];
					mbi[selindex].MusicBasicInfos.RemoveAt(lvindex);
					mbi[selindex].MusicBasicInfos.Insert(lvindex - selFirstIndex, mbig);
				}
			}

			lvwMusics.EndUpdate();

			if (lvwMusics.Items.Count > 0 && lvwMusics.SelectedItems.Count > 0)
			{
				lvwMusics.Focus();
				lvwMusics.SelectedItems[0].Focused = true;
				lvwMusics.SelectedItems[0].EnsureVisible();
			}
		}

		private void mnuMoveUp_Click(object sender, EventArgs e)
		{
			if (lvwMusics.SelectedItems.Count == 0)
				return;

			bool nowplaying = false;

			if (playingtype == 0 && playingl == selindex)
			{
				for (int i = 0; i < lvwMusics.SelectedItems.Count; i++)
				{
					if (lvwMusics.SelectedItems[i].Index == playingi)
						nowplaying = true;
				}
			}

			// The whole selection moves up by one only when the first selected row is above 0.
			if (nowplaying && lvwMusics.SelectedItems[0].Index > 0)
			{
				playingi--;
			}

			lvwMusics.BeginUpdate();

			if (lvwMusics.SelectedItems[0].Index > 0)
			{

				// Each selected row swaps with the one above, top to bottom, so a block of
				// adjacent rows moves up as a whole.
				for (int i = 0; i < lvwMusics.SelectedItems.Count; i++)
				{
					ListViewItem lvi = lvwMusics.SelectedItems[i];
					int lvindex = lvwMusics.SelectedItems[i].Index;
					// An unselected playing song just above a moved row drops one place. Example:
					// playing at 1, rows 2 and 3 selected: row 2 makes it 2, row 3 makes it 3,
					// below the block now at 1 and 2.
					if (!nowplaying && playingtype == 0 && playingl == selindex && lvindex - 1 == playingi)
						playingi++;
					lvwMusics.Items.RemoveAt(lvindex);
					lvwMusics.Items.Insert(lvindex - 1, lvi);

					MusicBasicInfo mbig = mbi[selindex].MusicBasicInfos[lvindex];
					mbi[selindex].MusicBasicInfos.RemoveAt(lvindex);
					mbi[selindex].MusicBasicInfos.Insert(lvindex - 1, mbig);
				}
			}

			lvwMusics.EndUpdate();

			if (lvwMusics.Items.Count > 0 && lvwMusics.SelectedItems.Count > 0)
			{
				lvwMusics.Focus();
				lvwMusics.SelectedItems[0].Focused = true;
				lvwMusics.SelectedItems[0].EnsureVisible();
			}
		}

		private void mnuMoveDown_Click(object sender, EventArgs e)
		{
			if (lvwMusics.SelectedItems.Count == 0)
				return;

			bool nowplaying = false;

			if (playingtype == 0 && playingl == selindex)
			{
				for (int i = 0; i < lvwMusics.SelectedItems.Count; i++)
				{
					if (lvwMusics.SelectedItems[i].Index == playingi)
						nowplaying = true;
				}
			}

			// The whole selection moves down by one only when the last selected row is above the end.
			if (nowplaying && lvwMusics.SelectedItems[lvwMusics.SelectedItems.Count - 1].Index < lvwMusics.Items.Count - 1)
			{
				playingi++;
			}

			lvwMusics.BeginUpdate();

			int selLastIndex = lvwMusics.SelectedItems[lvwMusics.SelectedItems.Count - 1].Index;

			if (selLastIndex < lvwMusics.Items.Count - 1)
			{
				// Rows go bottom to top so a block of adjacent rows moves down without landing on
				// a row still to be moved.
				for (int i = lvwMusics.SelectedItems.Count - 1; i >= 0; i--)
				{
					ListViewItem lvi = lvwMusics.SelectedItems[i];
					int lvindex = lvwMusics.SelectedItems[i].Index;
					// An unselected playing song just below a moved row rises one place, mirroring
					// mnuMoveUp_Click.
					if (!nowplaying && playingtype == 0 && playingl == selindex && lvindex + 1 == playingi)
						playingi--;
					lvwMusics.Items.RemoveAt(lvindex);
					lvwMusics.Items.Insert(lvindex + 1, lvi);

					MusicBasicInfo mbig = mbi[selindex].MusicBasicInfos[lvindex];
					mbi[selindex].MusicBasicInfos.RemoveAt(lvindex);
					mbi[selindex].MusicBasicInfos.Insert(lvindex + 1, mbig);
				}
			}

			lvwMusics.EndUpdate();

			if (lvwMusics.Items.Count > 0 && lvwMusics.SelectedItems.Count > 0)
			{
				lvwMusics.Focus();
				lvwMusics.SelectedItems[lvwMusics.SelectedItems.Count - 1].Focused = true;
				lvwMusics.SelectedItems[lvwMusics.SelectedItems.Count - 1].EnsureVisible();
			}
		}

		private void mnuMoveToEnd_Click(object sender, EventArgs e)
		{
			if (lvwMusics.SelectedItems.Count == 0)
				return;

			bool nowplaying = false;

			if (playingtype == 0 && playingl == selindex)
			{
				for (int i = 0; i < lvwMusics.SelectedItems.Count; i++)
				{
					if (lvwMusics.SelectedItems[i].Index == playingi)
						nowplaying = true;
				}
			}

			lvwMusics.BeginUpdate();

			int selLastIndex = lvwMusics.SelectedItems[lvwMusics.SelectedItems.Count - 1].Index;

			if (nowplaying)
			{
				// Example: 10 items with the last selected at 7 adds 2 to playingi.
				playingi += lvwMusics.Items.Count - selLastIndex - 1;
			}

			// Each selected row moves down by Items.Count - selLastIndex - 1, so the last selected
			// lands on the final row and gaps are kept.
			if (selLastIndex < lvwMusics.Items.Count - 1)
			{
				for (int i = lvwMusics.SelectedItems.Count - 1; i >= 0; i--)
				{
					ListViewItem lvi = lvwMusics.SelectedItems[i];
					int lvindex = lvwMusics.SelectedItems[i].Index;
					// An unselected playing song within the stretch a moved row passes over rises
					// by one.
					if (!nowplaying && playingtype == 0 && playingl == selindex && lvindex < playingi && playingi <= lvindex + lvwMusics.Items.Count - selLastIndex - 1)
						playingi--;
					lvwMusics.Items.RemoveAt(lvindex);
					// RemoveAt has just made Items.Count one smaller, so this is lvindex plus the
					// offset. Example: 10 rows, row 7 last selected: Count is 9 and the row goes
					// to 7 + 9 - 7 = 9.
					lvwMusics.Items.Insert(lvindex + (lvwMusics.Items.Count - selLastIndex), lvi);

					MusicBasicInfo mbig = mbi[selindex].MusicBasicInfos[lvindex];
					mbi[selindex].MusicBasicInfos.RemoveAt(lvindex);
					// The ListView holds the row again, so Count is back to full and the - 1 gives
					// the same target: 7 + 10 - 7 - 1 = 9.
					mbi[selindex].MusicBasicInfos.Insert(lvindex + (lvwMusics.Items.Count - selLastIndex) - 1, mbig);
				}
			}

			lvwMusics.EndUpdate();

			if (lvwMusics.Items.Count > 0 && lvwMusics.SelectedItems.Count > 0)
			{
				lvwMusics.Focus();
				lvwMusics.SelectedItems[lvwMusics.SelectedItems.Count - 1].Focused = true;
				lvwMusics.SelectedItems[lvwMusics.SelectedItems.Count - 1].EnsureVisible();
			}
		}
		#endregion

		#region 歌曲库菜单项操作
		private void mnuLMoveToTop_Click(object sender, EventArgs e)
		{
			if (lvwLists.SelectedItems.Count == 0)
				return;

			// Any selection containing row 0 is rejected as a whole and leaves every list where it
			// is.
			for (int i = 0; i < lvwLists.SelectedItems.Count; i++)
			{
				if (lvwLists.SelectedIndices[i] == 0)
					return;
			}

			lvwLists.BeginUpdate();

			// As with songs, each selected list moves up by selFirstIndex, so the first selected
			// lands at row 0.
			int selFirstIndex = lvwLists.SelectedItems[0].Index;

			if (lvwLists.SelectedItems[0].Index > 0)
			{
				for (int i = 0; i < lvwLists.SelectedItems.Count; i++)
				{
					ListViewItem lvi = lvwLists.SelectedItems[i];
					int lvindex = lvwLists.SelectedItems[i].Index;
					// The else pairs with the inner if, so this runs only when playingtype is 0:
					// playingl follows a moved playing list to its new row, and otherwise grows by
					// one for each moved row that started below it.
					if (playingtype == 0)
						if (lvindex == playingl)
							playingl = lvindex - selFirstIndex;
						else if (lvindex > playingl)
							playingl += 1;
					lvwLists.Items.RemoveAt(lvindex);
					lvwLists.Items.Insert(lvindex - selFirstIndex, lvi);

					// mbi is reordered with the same indices as lvwLists, so list row i and mbi[i]
					// stay the same playlist.
					MusicListInfo mbig = mbi[lvindex];
					mbi.RemoveAt(lvindex);
					mbi.Insert(lvindex - selFirstIndex, mbig);

				}
			}

			lvwLists.EndUpdate();

			if (lvwLists.Items.Count > 0 && lvwLists.SelectedItems.Count > 0)
			{
				lvwLists.Focus();
				lvwLists.SelectedItems[0].Focused = true;
				lvwLists.SelectedItems[0].EnsureVisible();
			}

			lvwLists_SelectedIndexChanged(lvwLists, null);
		}

		private void mnuLMoveUp_Click(object sender, EventArgs e)
		{
			if (lvwLists.SelectedItems.Count == 0)
				return;

			for (int i = 0; i < lvwLists.SelectedItems.Count; i++)
			{
				if (lvwLists.SelectedIndices[i] == 0)
					return;
			}

			lvwLists.BeginUpdate();

			if (lvwLists.SelectedItems[0].Index > 0)
			{
				for (int i = 0; i < lvwLists.SelectedItems.Count; i++)
				{
					ListViewItem lvi = lvwLists.SelectedItems[i];
					int lvindex = lvwLists.SelectedItems[i].Index;
					// A moved playing list goes up one; a playing list just above a moved row goes
					// down one.
					if (playingtype == 0)
						if (lvindex == playingl)
							playingl = lvindex - 1;
						else if (lvindex - 1 == playingl)
							playingl += 1;
					lvwLists.Items.RemoveAt(lvindex);
					lvwLists.Items.Insert(lvindex - 1, lvi);

					MusicListInfo mbig = mbi[lvindex];
					mbi.RemoveAt(lvindex);
					mbi.Insert(lvindex - 1, mbig);
				}
			}

			lvwLists.EndUpdate();

			if (lvwLists.Items.Count > 0 && lvwLists.SelectedItems.Count > 0)
			{
				lvwLists.Focus();
				lvwLists.SelectedItems[0].Focused = true;
				lvwLists.SelectedItems[0].EnsureVisible();
			}

			lvwLists_SelectedIndexChanged(lvwLists, null);
		}

		private void mnuLMoveDown_Click(object sender, EventArgs e)
		{
			if (lvwLists.SelectedItems.Count == 0)
				return;

			for (int i = 0; i < lvwLists.SelectedItems.Count; i++)
			{
				if (lvwLists.SelectedIndices[i] == lvwLists.Items.Count - 1)
					return;
			}

			lvwLists.BeginUpdate();

			int selLastIndex = lvwLists.SelectedItems[lvwLists.SelectedItems.Count - 1].Index;

			if (selLastIndex < lvwLists.Items.Count - 1)
			{
				for (int i = lvwLists.SelectedItems.Count - 1; i >= 0; i--)
				{
					ListViewItem lvi = lvwLists.SelectedItems[i];
					int lvindex = lvwLists.SelectedItems[i].Index;
					if (playingtype == 0)
						if (lvindex == playingl)
							playingl = lvindex + 1;
						else if (lvindex + 1 == playingl)
							playingl -= 1;
					lvwLists.Items.RemoveAt(lvindex);
					lvwLists.Items.Insert(lvindex + 1, lvi);

					MusicListInfo mbig = mbi[lvindex];
					mbi.RemoveAt(lvindex);
					mbi.Insert(lvindex + 1, mbig);
				}
			}

			lvwLists.EndUpdate();

			if (lvwLists.Items.Count > 0 && lvwLists.SelectedItems.Count >0)
			{
				lvwLists.Focus();
				lvwLists.SelectedItems[lvwLists.SelectedItems.Count - 1].Focused = true;
				lvwLists.SelectedItems[lvwLists.SelectedItems.Count - 1].EnsureVisible();
			}

			lvwLists_SelectedIndexChanged(lvwLists, null);
		}

		private void mnuLMoveToEnd_Click(object sender, EventArgs e)
		{
			if (lvwLists.SelectedItems.Count == 0)
				return;

			for (int i = 0; i < lvwLists.SelectedItems.Count; i++)
			{
				if (lvwLists.SelectedIndices[i] == lvwLists.Items.Count - 1)
					return;
			}

			lvwLists.BeginUpdate();

			int selLastIndex = lvwLists.SelectedItems[lvwLists.SelectedItems.Count - 1].Index;

			if (selLastIndex < lvwLists.Items.Count - 1)
			{
				for (int i = lvwLists.SelectedItems.Count - 1; i >= 0; i--)
				{
					ListViewItem lvi = lvwLists.SelectedItems[i];
					int lvindex = lvwLists.SelectedItems[i].Index;
					// A moved playing list takes its row's offset; otherwise playingl drops by one
					// for each moved row that started above it.
					if (playingtype == 0)
						if (lvindex == playingl)
							playingl = lvindex + (lvwLists.Items.Count - selLastIndex - 1);
						else if (lvindex < playingl)
							playingl -= 1;
					lvwLists.Items.RemoveAt(lvindex);
					// As in mnuMoveToEnd_Click, Count is one less here after RemoveAt, while the
					// mbi insert below sees the full count and subtracts 1, so both land on the
					// same index.
					lvwLists.Items.Insert(lvindex + (lvwLists.Items.Count - selLastIndex), lvi);

					MusicListInfo mbig = mbi[lvindex];
					mbi.RemoveAt(lvindex);
					mbi.Insert(lvindex + (lvwLists.Items.Count - selLastIndex) - 1, mbig);
				}
			}

			lvwLists.EndUpdate();

			if (lvwLists.Items.Count > 0 && lvwLists.SelectedItems.Count > 0)
			{
				lvwLists.Focus();
				lvwLists.SelectedItems[lvwLists.SelectedItems.Count - 1].Focused = true;
				lvwLists.SelectedItems[lvwLists.SelectedItems.Count - 1].EnsureVisible();
			}

			lvwLists_SelectedIndexChanged(lvwLists, null);
		}
		#endregion

	
		

		#region 桌面歌词部分
		private void lyricShow1_ProcessChangedFromDrag(object sender, EventArgs e)
		{
			// When the dragged position lies beyond the duration the player reports, the URL is
			// assigned to itself, reloading the media, before the seek.
			if (wmp.currentMedia != null && wmp.currentMedia.duration < lyricShow1.CurrentProgress)
				wmp.URL = wmp.URL;
			wmp.Ctlcontrols.currentPosition = lyricShow1.CurrentProgress;
		}

		private void lyricShow1_MouseMove(object sender, MouseEventArgs e)
		{
			// Playback pauses while the lyric is dragged with the left button and resumes on
			// release in lyricShow1_MouseUp.
			if (lyricShow1.dragging && e.Button == MouseButtons.Left)
				wmp.Ctlcontrols.pause();
		}

		private void lyricShow1_MouseUp(object sender, MouseEventArgs e)
		{
			if (lyricShow1.dragging && e.Button == MouseButtons.Left)
				wmp.Ctlcontrols.play();
		}

		private void lyricShow1_PreLyricDrag(object sender, CancelEventArgs e)
		{
			// A lyric drag is refused until more than a tenth of the song has downloaded, and
			// while the player is stopped, ready or undefined. Example: 1 MB of 20 MB is 0.05, so
			// it is cancelled.
			if (mder.DownloadedSize / (double)mder.TotalSize <= 0.1 ||
				wmp.playState == WMPPlayState.wmppsStopped ||
				wmp.playState == WMPPlayState.wmppsReady ||
				wmp.playState == WMPPlayState.wmppsUndefined)
				e.Cancel = true;
		}

		private void lyricShow1_PreDraggingLyric(object sender, CancelEventArgs e)
		{
			// The move is refused while the download is unfinished and the played share of the
			// duration exceeds the downloaded share less 0.05. Example: 60 s of 200 s is 0.30;
			// with 0.33 downloaded the limit is 0.28, so it is cancelled. double.Parse throws if
			// duration is not a number.
			if (playing != null && wmp.Ctlcontrols.currentPosition / double.Parse(playing.duration) > (mder.DownloadedSize / (double)mder.TotalSize) - 0.05 && !mder.DownloadCompleted)
				e.Cancel = true;
		}
		#endregion

		private void mder_DownloadComplete(object sender, EventArgs e)
		{
			ShowMsg("歌曲加载完成");

			if (wmp.playState == WMPPlayState.wmppsPlaying)
				timer4.Enabled = false;
		}

		private void nfyMain_DoubleClick(object sender, EventArgs e)
		{
			// mshw picks the window the tray toggles: the mini window fm, tracked by mhid, or this
			// form, tracked by hid. Showing also activates the window and restores it from
			// minimized.
			if (mshw)
			{
				if (mhid)
				{
					fm.Show();
					fm.Activate();
					fm.WindowState = FormWindowState.Normal;
					mhid = false;
				}
				else
				{
					fm.Hide();
					mhid = true;
				}
			}
			else
			{
				if (hid)
				{
					Show();
					Activate();
					WindowState = FormWindowState.Normal;
					hid = false;
				}
				else
				{
					this.Hide();
					hid = true;
				}
			}
		}


		private void hotkey_OnHotKey(int HotKeyID)
		{
			// hotkeys holds a hotkey ID per action slot, -1 for an unused slot. The loop does not
			// stop at a match, so an ID held in two slots runs both actions.
			for (int i = 0; i < hotkeys.Length; i++)
			{
				if (hotkeys[i] == -1)
					continue;

				if (hotkeys[i] == HotKeyID)
				{
					//隐藏/显示
					if (i == 0)
					{
						nfyMain_DoubleClick(nfyMain, new EventArgs());
					}

					//播放与暂停
					if (i == 1 || i == 7)
					{
						btnPlayPause_Click(btnPlayPause, new EventArgs());
					}

					//上一曲
					if (i == 2 || i == 8)
					{
						btnPrevious_Click(btnPrevious, new EventArgs());
					}

					//下一曲
					if (i == 3 || i == 9)
					{
						btnNext_Click(btnNext, new EventArgs());
					}

					//静音
					if (i == 4)
					{
						btnMute_Click(btnMute, new EventArgs());
					}

					//音量调节
					if (i == 5 || i == 6)
					{
						// Volume moves in steps of 5 and stays within 0 to 100; for example 97
						// raised gives 100 and 3 lowered gives 0.
						if (i == 5)
						{
							if (wmp.settings.volume + 5 > 100)
								wmp.settings.volume = 100;
							else
								wmp.settings.volume += 5;
						}
						if (i == 6)
						{
							if (wmp.settings.volume - 5 < 0)
								wmp.settings.volume = 0;
							else
								wmp.settings.volume -= 5;
						}


						// The knob is centred on the volume scaled to pictureBox2's width, then
						// clamped to 0 through Width - 13. Example: width 100, knob width 13,
						// volume 50 gives 50 - 6 = 44.
						btnVolume.Left = (int)((this.pictureBox2.Width / (double)100) * wmp.settings.volume) - (this.btnVolume.Width / 2);

						if (btnVolume.Left < 0)
							btnVolume.Left = 0;

						if (btnVolume.Left > pictureBox2.Width - 13)
							btnVolume.Left = pictureBox2.Width - 13;

						pictureBox2.Invalidate();
					}
				}
			}
		}

		#region 对歌曲库、歌曲缩略图的操作
		//保存缩略图
		private void pictureBox4_LoadCompleted(object sender, AsyncCompletedEventArgs e)
		{
			// Any exception, such as a bad path or a null playing, is swallowed, so a thumbnail
			// that cannot be saved leaves the form as it was.
			try
			{
				// The path is the SaveThumbnails setting plus the playing album's ID and ".jpg"; a
				// leading backslash makes it relative to SettingSavePath. Example: "\Thumbs\" and
				// album 123 give SettingSavePath + "\Thumbs\123.jpg".
				Settings settings = new Settings(Settings.SettingSavePath + @"\Config\Configs\Config.xml");
				string savePicPath = settings["SaveThumbnails"];
				savePicPath += playing.albumId + ".jpg";

				if (savePicPath.StartsWith(@"\"))
					savePicPath = savePicPath.Insert(0, Settings.SettingSavePath);

				// The folder is created first because FileStream does not create missing
				// directories.
				if (!Directory.Exists(Path.GetDirectoryName(savePicPath)))
					Directory.CreateDirectory(Path.GetDirectoryName(savePicPath));

				// Saved through a stream, which takes the path as the rest of the program does.
				using (FileStream fs = new FileStream(savePicPath, FileMode.Create))
					pictureBox4.Image.Save(fs, ImageFormat.Jpeg);
			}
			catch { }
		}
		#endregion

		private void mnuMusicPlay_Click(object sender, EventArgs e)
		{
			if (lvwMusics.SelectedIndices.Count == 0)
				return;

			// playingtype takes selltype before SetPlaying is called with the shown playlist and
			// the first selected row.
			playingtype = selltype;

			SetPlaying(selindex, lvwMusics.SelectedIndices[0]);
		}

		private void btnGotoMiniMode_Click(object sender, EventArgs e)
		{
			// Entering mini mode enables fm.timer1 and sets mshw, so later tray double-clicks and
			// the show/hide hotkey toggle the mini window instead of this form.
			fm.timer1.Enabled = true;
			fm.Show();
			this.Hide();
			mhid = false;
			mshw = true;
		}
	}
}
