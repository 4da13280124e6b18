/*
 * frmMain: the constructor, which reads the settings and lists, and the helpers the handlers share:
 * queuing downloads, the current and selected lists, starting a song, the playing markers and the
 * short notices over the player.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Xml;
using AxWMPLib;
using System.Collections.Generic;

namespace GMusicBox
{
	public partial class frmMain : Form
	{
		#region 窗口控制部分
		/// <summary>
		/// Builds the window, then loads settings and lists. Any exception in the second try block,
		/// such as a missing setting, a bad number or an index out of range, reports the error
		/// through Program.ConfigCannotRead, sets errorclose and closes the form before it is
		/// shown.
		/// </summary>
		public frmMain()
		{
			InitializeComponent();
			#region 字体设置
			// Divides the point sizes by the system DPI factor. For example, LogPixels 120 gives
			// 1.25, so 9pt becomes 7.2pt. If the registry read fails, the empty catch leaves the
			// designer fonts in place.
			try
			{
				Microsoft.Win32.RegistryKey strKey = Microsoft.Win32.Registry.LocalMachine;
				strKey = strKey.OpenSubKey(@"SOFTWARE\Microsoft\Windows NT\CurrentVersion\FontDPI");
				float dpi = (int)strKey.GetValue("LogPixels") / 96.0f;
				this.Font = new Font("宋体", 9.0f / dpi);
				lblListName.Font = new Font("宋体", this.Font.Size,lblListName.Font.Style);
				lblMusicName.Font = new Font("Microsoft Sans Serif", 10.5f / dpi, lblMusicName.Font.Style);
				label1.Font = new Font("Verdana", this.Font.Size, label1.Font.Style);
				label2.Font = new Font("Verdana", this.Font.Size, label2.Font.Style);
				label3.Font = new Font("宋体", this.Font.Size, label3.Font.Style);
				label4.Font = new Font("宋体", this.Font.Size, label4.Font.Style);
				lnkMusicArtist.Font = new Font("Microsoft Sans Serif", 10.5f / dpi,lblMusicName.Font.Style);
				lvwLists.Font = new Font(lblMusicName.Font.FontFamily.Name, this.Font.Size);
				lvwMusics.Font = new Font(lblMusicName.Font.FontFamily.Name, this.Font.Size);
				lvwSongList.Font = new Font(lblMusicName.Font.FontFamily.Name, this.Font.Size);
				lvwTopiclistingdir.Font = new Font(lblMusicName.Font.FontFamily.Name, this.Font.Size);
			}
			catch
			{
			}
			#endregion
			try
			{
				// Playlists are read first, so that lvwLists has items before the saved
				// LastPlaylist index selects one.
				ReadAllPlayList();
				lyricShow1.SetSkin(new Settings(Settings.SettingSavePath + "\\Config\\Configs\\LyricShow.xml"), true);
				Settings initial = new Settings(Settings.SettingSavePath + "\\Config\\Configs\\Main.xml");
				// Volume, LastPlaylist, LastPlayIndex and LoopMode must parse as integers, and
				// Mute must parse as a boolean; otherwise the outer catch closes the form.
				wmp.settings.volume = int.Parse(initial["Volume"]);
				wmp.settings.mute = Convert.ToBoolean(initial["Mute"]);
				playingl = int.Parse(initial["LastPlaylist"]);
				playingi = int.Parse(initial["LastPlayIndex"]);
				loopMode = int.Parse(initial["LoopMode"]);
				lvwLists.Items[playingl].Selected = true;
				lastdsave = initial["LastDownloadSavePath"];
				initial = new Settings(Settings.SettingSavePath + "\\Config\\Configs\\Config.xml");
				bool ashow = Convert.ToBoolean(initial["ShowAd"]);
				// ShowAd decides both whether the browser control loads its fixed page and,
				// further down, whether the client area is 570 or 468 pixels high.
				if (ashow)
				webBrowser1.Navigate("http://pagead2.googlesyndication.com/pagead/ads?client=ca-pub-0000000000000000&output=html&h=90&slotname=0000000000&w=728&ea=0&flash=10.1.82&hints=%E6%B3%A8%E5%86%8C%20%E4%B8%AD%E6%96%87%20%E8%A7%86%E9%A2%91%20%E6%8A%80%E6%9C%AF%20%E5%A4%A7%E5%AD%A6%20%E8%AE%BA%E5%9D%9B%20%E6%97%85%E6%B8%B8%20%E8%82%A1%E7%A5%A8%20%E7%95%99%E5%AD%A6%20%E5%87%BA%E5%9B%BD%20%E7%A7%BB%E6%B0%91%20nba%20bt%20cctv%203g%20mac%20ie%20windows%20microsoft%20download&url=top100.cn&dt=1282102196127&shv=r20100804&correlator=1282102196132&dblk=1&frm=1&adk=342823052&ga_vid=1441465170.1282102196&ga_sid=1282102196&ga_hid=1240411935&ga_fc=0&u_tz=480&u_his=2&u_java=1&u_h=800&u_w=1280&u_ah=760&u_aw=1280&u_cd=32&u_nplug=19&u_nmime=70&biw=-12245933&bih=-12245933&ifk=1151587861&loc=http://www.google.cn/music/top100/player_page&fu=0&ifi=1&dtd=35");
				TopMost = Convert.ToBoolean(initial["TopMost"]);
				subtitle = Convert.ToBoolean(initial["Subtitle"]);
				// Performance is a comma-separated list of booleans. Index 4 is read here and
				// again for the mini form's timer, so the list needs at least five entries.
				string[] temp = initial["Performance"].Split(new char[] { ',' });
				performance = new bool[temp.Length];
				for (int i = 0; i < temp.Length; i++)
					performance[i] = Convert.ToBoolean(temp[i]);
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
				// One empty placeholder per chart row lets bw_DoWork store each loaded chart by
				// index, without racing on the list's size.
				for(int i=0;i<lvwSongList.Items.Count;i++)
					chart.Add(new MusicListInfo(""));
				System.ComponentModel.BackgroundWorker bw =
						new System.ComponentModel.BackgroundWorker();
				bw.DoWork += new DoWorkEventHandler(bw_DoWork);
				bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);
				// The worker reads the chart items through Invoke, which needs the window's handle.
				Load += delegate { bw.RunWorkerAsync(); };
				// Unlike bw, this worker starts at once rather than waiting for the form's Load
				// event.
				System.ComponentModel.BackgroundWorker bgw =
					new System.ComponentModel.BackgroundWorker();
				bgw.DoWork += new DoWorkEventHandler(bgw_DoWork);
				bgw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgw_RunWorkerCompleted);
				bgw.RunWorkerAsync();
				if (!wmp.settings.mute)
				{
					btnMute.NormalImage = GMusicBox.res.mute;
					btnMute.EnterImage = GMusicBox.res.mute_enter;
					btnMute.DowningImage = GMusicBox.res.mute_down;
				}
				else
				{
					btnMute.NormalImage = GMusicBox.res.muted;
					btnMute.EnterImage = GMusicBox.res.muted_enter;
					btnMute.DowningImage = GMusicBox.res.muted_down;
				}
				// LoopMode 0 checks btnRandom and 1 checks btnforAll; any other value checks
				// btnaFor.
				if (loopMode == 0)
					btnRandom.NormalImage = GMusicBox.res.random_checked;
				else if (loopMode == 1)
					btnforAll.NormalImage = GMusicBox.res.forall_checked;
				else
					btnaFor.NormalImage = GMusicBox.res.afor_checked;
				btnAddTo.Text="添加到";
				btnDelete.Text="删除";
				btnConfig.Text="选项";
				btnDownloads.Text="下载管理器";
				// Centers the volume knob on the volume's share of the bar. For a bar 100 wide,
				// volume 50 and a knob 13 wide, this gives 50.0 - 6 = 44. The knob is then clamped
				// to between 0 and the bar width minus 13.
				btnVolume.Left = (int)(pictureBox2.Width / 100.0 * wmp.settings.volume - btnVolume.Width / 2);
				if (btnVolume.Left < 0)
					btnVolume.Left = 0;
				if (btnVolume.Left > pictureBox2.Width - 13)
					btnVolume.Left = pictureBox2.Width - 13;
				pictureBox2.Invalidate();
				lvwMusics.ContextMenu = mnuMusic;
				lvwLists.ContextMenu = mnuList;
				this.ClientSize = new Size(740, ashow ? 570 : 468);
				mder.DownloadComplete += new EventHandler(mder_DownloadComplete);
				txtSearch.GotFocus += new EventHandler(txtSearch_GotFocus);
				txtSearch.LostFocus += new EventHandler(txtSearch_LostFocus);
				lyricShow1.DContextMenu = mnuNotify;
				btnShowHideDesktopLyric.Visible = true;
				btnGotoMiniMode.Visible = true;
				// The mini form's bbm array must hold at least nine buttons. Each one is routed to
				// the same handler as its main-window counterpart.
				fm = new frmMini(this);
				fm.FormClosing += new FormClosingEventHandler(fm_FormClosing);
				fm.bbm[0].Click += new EventHandler(btnPrevious_Click);
				fm.bbm[1].Click += new EventHandler(btnPlayPause_Click);
				fm.bbm[2].Click += new EventHandler(btnNext_Click);
				fm.bbm[3].Click += new EventHandler(btnMute_Click);
				fm.bbm[4].Click += new EventHandler(mnuShowOrHideDesktopLyric_Click);
				fm.bbm[5].Click += new EventHandler(btnList_Click);
				fm.bbm[6].Click += new EventHandler(btnReturnMain_Click);
				fm.bbm[7].Click += new EventHandler(btnMin_Click);
				fm.bbm[8].Click += new EventHandler(btnMClose_Click);
				fm.lrcs.ShowText("欢迎使用谷歌音乐盒！");
				fm.RefreshScreen(fm.lrcs, null);
				if (performance[4])
					fm.timer1.Interval = 50;
				else
					fm.timer1.Interval = 100;
				// Centers the window on the primary screen, using its size after ClientSize was
				// set above.
				this.Location = new Point(Screen.PrimaryScreen.Bounds.Width / 2 - this.Width / 2, Screen.PrimaryScreen.Bounds.Height / 2 - this.Height / 2);
				// Windows versions below major version 6 get imageList2 for all four list views.
				if (Environment.OSVersion.Version.Major < 6)
				{
					this.lvwMusics.SmallImageList = imageList2;
					this.lvwSongList.SmallImageList = imageList2;
					this.lvwLists.SmallImageList = imageList2;
					this.lvwTopiclistingdir.SmallImageList = imageList2;
				}
        
				if (devmode)
				{
					this.Text += " 3.0.2.0 dev";
				}
			}
			catch (Exception ex)
			{
				Program.ConfigCannotRead(ex);
				errorclose = true;
				Close();
			}
		}
		/// <summary>
		/// The workers are local variables, so the finished worker is reached through sender to be
		/// disposed.
		/// </summary>
		private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			((System.ComponentModel.BackgroundWorker)sender).Dispose();
		}

		/// <summary>
		/// Runs on a worker thread. Each chart row is fetched through Invoke on the UI thread, and
		/// its Tag string is used as the chart key. Any exception ends the loop silently, so the
		/// later charts stay as empty placeholders.
		/// </summary>
		private void bw_DoWork(object sender, DoWorkEventArgs e)
		{
			try
			{
				for(int i=0;i<lvwSongList.Items.Count;i++)
				{
					GetChartItemCallBack c = new GetChartItemCallBack(GetChartItem);
					ListViewItem lvi=(ListViewItem)Invoke(c,new object[]{i});
					MusicBasicInfo[] mb;
					MusicChartInfo info=MusicInfoGetter.GetChartInfo(lvi.Tag.ToString(), out mb);
					// A chart that fails to load gives null; its slot stays empty for the next click.
					if (info == null) continue;
					MusicListInfo mli = new MusicListInfo(info.name);
					mli.MusicBasicInfos.AddRange(mb);
					chart[i] = mli;
				}
			}
			catch { }
		}

		private ListViewItem GetChartItem(int index)
		{
			return lvwSongList.Items[index];
		}

		/// <summary>
		/// Asks the user through frmHowToDownload and queues the song in fder. It returns
		/// checkBox2's state. The ref parameters give the chosen lyric flag, name template and
		/// folder back to the caller. For example, with the template "${artist} - ${name}", artist
		/// "A|B" and name "Song", the suggested name is "A B - Song.mp3".
		/// </summary>
		internal bool AddTask(MusicBasicInfo mbinfo, ref bool lrc, ref string namerules, ref string defaultPath)
		{
			bool b = false;
			string artist = mbinfo.artist.Replace("|", " ").Trim();
			// An empty defaultPath falls back to the Downloads folder under SettingSavePath.
			frmHowToDownload form2 = new frmHowToDownload(mbinfo.id, defaultPath == "" ? Settings.SettingSavePath + "\\Downloads\\" : defaultPath, namerules.Replace("${artist}", artist).Replace("${name}", mbinfo.name).Replace("${album}",mbinfo.album) + ".mp3");
			if (form2.ShowDialog() == DialogResult.OK)
			{
				// The folder needs a trailing backslash because the file name is appended
				// directly.
				if (!form2.textBox2.Text.EndsWith(@"\"))
					form2.textBox2.Text += @"\";
				lrc = form2.checkBox1.Checked;
				MusicDownloadTask mdti = new MusicDownloadTask();
				mdti.id = mbinfo.id;
				mdti.saveto = form2.textBox2.Text + form2.textBox3.Text;
				mdti.MusicInfo = mbinfo;
				fder.AddTask(mdti,lrc);
				b = form2.checkBox2.Checked;
				lastdsave = form2.textBox2.Text;
				defaultPath = form2.textBox2.Text;
				// This reverses the substitution so the typed file name is saved as a reusable
				// template. Name is replaced before artist, then album, so overlapping text goes
				// to the first matching placeholder; an empty value has nothing to replace.
				namerules = form2.textBox3.Text;
				// For example, a typed "A B - Song.mp3" becomes "A B - ${name}.mp3", then
				// "${artist} - ${name}.mp3", and finally "${artist} - ${name}".
				if (!string.IsNullOrEmpty(mbinfo.name)) namerules = namerules.Replace(mbinfo.name, "${name}");
				if (artist != "") namerules = namerules.Replace(artist, "${artist}");
				if (!string.IsNullOrEmpty(mbinfo.album)) namerules = namerules.Replace(mbinfo.album, "${album}");
				namerules = namerules.Replace(".mp3", "");
				// Saves the folder, template and lyric flag to Main.xml, where the constructor
				// reads LastDownloadSavePath back.
				Settings initial = new Settings(Settings.SettingSavePath + @"\Config\Configs\Main.xml");
				initial["LastDownloadSavePath"] = defaultPath;
				initial["LastDownloadNameRules"] = namerules;
				initial["LastDownloadLyric"] = lrc.ToString();
				initial.WriteAllSettings();
				fder.RefreshTasks();
				fder.Show();
			}
			form2.Dispose();
			return b;
		}

		/// <summary>
		/// This queues a download without asking, using a stored rule.
		/// </summary>
		internal void AddTask(MusicBasicInfo mbinfo,bool lyric, string namerules, string defaultPath)
		{
			if (!defaultPath.EndsWith(@"\"))
				defaultPath += @"\";
			MusicDownloadTask mdti = new MusicDownloadTask();
			mdti.id = mbinfo.id;
			// Fills the template the same way the dialog version does. For example, folder
			// "D:\Music", template "${name}" and name "Song" give "D:\Music\Song.mp3".
			mdti.saveto = defaultPath + namerules.Replace("${artist}", mbinfo.artist.Replace("|", " ").Trim()).Replace("${name}", mbinfo.name).Replace("${album}", mbinfo.album) + ".mp3";
			mdti.MusicInfo = mbinfo;
			fder.AddTask(mdti, lyric);
			fder.RefreshTasks();
			fder.Show();
		}
		/// <summary>
		/// Resets the title, times, lyrics and cover to the idle state, in both the main window and
		/// the mini form, and clears mder's TotalSize.
		/// </summary>
		private void EraserInfos()
		{
			lblMusicName.Text = "欢迎使用谷歌音乐盒！";
			lnkMusicArtist.Text = "";
			label2.Text = "/ 00:00";
			label1.Text = "00:00";
			this.Text = "谷歌音乐盒";
			nfyMain.Text = "谷歌音乐盒";
			lyricShow1.CurrentProgress = 0;
			lyricShow1.SetLyric(null);
			lyricShow1.CustomDesktopLyric("欢迎使用谷歌音乐盒！");
			fm.lrcs.CurrentProgress = 0;
			fm.lrcs.SetLyric(null);
			fm.lrcs.CustomDesktopLyric("欢迎使用谷歌音乐盒！");
			pictureBox4.Image = null;
			mder.TotalSize = 0;
		}

		/// <summary>
		/// Gives "R,G,B" with alpha dropped; for example, pure red gives "255,0,0".
		/// </summary>
		private string FromColorToString(Color c)
		{
			return c.R.ToString() + "," + c.G.ToString() + "," + c.B.ToString();
		}
		/// <summary>
		/// A MusicCache value starting with a backslash is taken as relative to SettingSavePath.
		/// The value must end in a separator, because the id is appended directly to build the file
		/// name.
		/// </summary>
		private string GetCachePath(MusicBasicInfo m)
		{
			Settings initial = new Settings(Settings.SettingSavePath + @"\Config\Configs\Config.xml");
			string s = initial["MusicCache"];
			if (s.StartsWith(@"\"))
				s = s.Insert(0,Settings.SettingSavePath);
			return s + m.id + ".mp3";
		}

		/// <summary>
		/// selltype picks the source: 0 is the user lists in mbi, 1 is chart and 2 is mti. Any
		/// other value gives null.
		/// </summary>
		private MusicBasicInfo[] GetCurrentList(int index)
		{
			if (selltype == 0)
				return mbi[index].MusicBasicInfos.ToArray();
			else if (selltype == 1)
				return chart[index].MusicBasicInfos.ToArray();
			else if (selltype == 2)
				return mti[index].Musics.ToArray();
			else
				return null;
		}
		/// <summary>
		/// Same source choice as GetCurrentList(int), but for the playing list, using playingtype
		/// and playingl.
		/// </summary>
		private MusicBasicInfo[] GetCurrentList()
		{
			if (playingtype == 0)
				return mbi[playingl].MusicBasicInfos.ToArray();
			else if (playingtype == 1)
				return chart[playingl].MusicBasicInfos.ToArray();
			else if (playingtype == 2)
				return mti[playingl].Musics.ToArray();
			else
				return null;
		}

		/// <summary>
		/// Same source choice, for the list shown as selected, using selltype and selindex.
		/// </summary>
		private MusicBasicInfo[] GetSelectedList()
		{
			if (selltype == 0)
				return mbi[selindex].MusicBasicInfos.ToArray();
			else if (selltype == 1)
				return chart[selindex].MusicBasicInfos.ToArray();
			else if (selltype == 2)
				return mti[selindex].Musics.ToArray();
			else
				return null;
		}

		/// <summary>
		/// Returns the list object itself rather than its songs. The boolean parameter is not read.
		/// </summary>
		private object GetSelectedList(bool b)
		{
			if (selltype == 0)
				return mbi[selindex];
			else if (selltype == 1)
				return chart[selindex];
			else if (selltype == 2)
				return mti[selindex];
			else
				return null;
		}
		/// <summary>
		/// Called from a worker thread, it re-enters itself on the UI thread, first replacing a
		/// null mdi with an empty MusicDownloadInfo. A cached thumbnail named by album id is
		/// preferred over loading the link.
		/// </summary>
		private void LoadPicture(MusicBasicInfo mbinfo, MusicDownloadInfo mdi)
		{
			if (this.InvokeRequired)
			{
				try
				{
					if (mdi == null)
						mdi = new MusicDownloadInfo();
					LoadPictureCallBack d = new LoadPictureCallBack(LoadPicture);
					this.Invoke(d, new object[] { mbinfo, mdi });
				}
				catch { }
			}
			else
			{
				Settings initial = new Settings(Settings.SettingSavePath + @"\Config\Configs\Config.xml");
				string s = initial["SaveThumbnails"];
				s = s + mbinfo.albumId + ".jpg";
				if (s.StartsWith(@"\"))
					s = s.Insert(0, Settings.SettingSavePath);
				if (File.Exists(s))
					pictureBox4.Image = new Bitmap(new MemoryStream(File.ReadAllBytes(s)));
				else if (mdi.albumThumbnailLink != "")
					pictureBox4.LoadAsync(mdi.albumThumbnailLink);
			}
		}
		/// <summary>
		/// Each list*.xml file becomes one entry in mbi and one row in lvwLists. With no folder or
		/// no files, a single default list is created instead.
		/// </summary>
		private void ReadAllPlayList()
		{
			DirectoryInfo di = new DirectoryInfo(Settings.SettingSavePath+@"\Config\PlayLists");
			if (di.Exists)
			{
				FileInfo[] fis = di.GetFiles("list*.xml");
				// Files come back in no set order; sorted by number (list2 before list10) they give
				// the lists in the order they were saved.
				Array.Sort(fis, (a, b) => a.Name.Length != b.Name.Length ? a.Name.Length - b.Name.Length : string.CompareOrdinal(a.Name, b.Name));
				if (fis.Length > 0)
				{
					// File i fills mbi[i], which exists only once that file's listname text has
					// been read and added. So the listname element has to come before its songs,
					// and mbi has to start empty.
					for (int i = 0; i < fis.Length; i++)
					{
						XmlDocument xmlDoc = new XmlDocument();
						// With no resolver, loading never fetches external DTDs or entities.
						xmlDoc.XmlResolver = null;
						xmlDoc.Load(fis[i].FullName);
						System.Xml.XmlNodeReader reader = new System.Xml.XmlNodeReader(xmlDoc);
						bool opensong = false;
						bool openlistname = false;
						int opensongind = -1;
						// A small state machine. A song element starts a new MusicBasicInfo. Once
						// a song is open, every later element name starts a field through
						// BeginWrite, and the next text node fills it through WriteBegan.
						while (reader.Read())
						{
							if (reader.NodeType == System.Xml.XmlNodeType.Element)
							{
								if (reader.Name == "song")
								{
									opensong = true;
									opensongind++;
									mbi[i].MusicBasicInfos.Add(new MusicBasicInfo());
								}
								else if (reader.Name == "listname")
								{
									openlistname = true;
								}
								else if (opensong)
									mbi[i].MusicBasicInfos[opensongind].BeginWrite(reader.Name.Trim());
							}
							else if (reader.NodeType == System.Xml.XmlNodeType.Text)
							{								
								if (opensong)
									mbi[i].MusicBasicInfos[opensongind].WriteBegan(reader.Value.Trim());
								if (openlistname)
								{
									lvwLists.Items.Add(reader.Value.Trim());
									mbi.Add(new MusicListInfo(reader.Value.Trim()));
									openlistname = false;
								}
							}
						}
						reader.Close();
					}
					// Returning here skips the default list, which is only for when no files were
					// found.
					return;
				}
			}
			mbi.Add(new MusicListInfo("默认列表"));
			lvwLists.Items.Add("默认列表");
		}

		/// <summary>
		/// Copies into a new array of the same element type. For example, 5 elements resized to 3
		/// keeps the first three, while resized to 8 the last three are left at default values.
		/// </summary>
		private Array Redim(Array origArray, int desiredSize)
		{
			Type t = origArray.GetType().GetElementType();
			Array newArray = Array.CreateInstance(t, desiredSize);
			Array.Copy(origArray, newArray, Math.Min(origArray.Length, desiredSize));
			return newArray;
		}
		/// <summary>
		/// Re-enters itself on the UI thread when called from a worker, then shows the playing
		/// song's name, artist and length.
		/// </summary>
		private void RefreshInfos()
		{
			if (this.InvokeRequired)
			{
				GlobalMethodsCallBack d = new GlobalMethodsCallBack(RefreshInfos);
				this.Invoke(d);
			}
			else
			{
				string t = playing.name + " - 谷歌音乐盒";
				// A title longer than 60 characters keeps the name's first 47 characters plus
				// "..." before the suffix.
				if (t.Length > 60)
					t = playing.name.Substring(0, 47) + "... - 谷歌音乐盒";
				nfyMain.Text = t;
				lblMusicName.Text = t.Replace("谷歌音乐盒", "");
				this.Text = playing.name + " - 谷歌音乐盒 ";
				lnkMusicArtist.Text = playing.artist.Replace("|", " ").Trim();
				if (playing != null)
				{
					DateTime dt=new DateTime();
					// duration is a count of seconds added to DateTime's zero value. For example,
					// "245" shows as 04:05. Only minutes and seconds are printed, so 3700 shows as
					// 01:40.
					dt=dt.AddSeconds(double.Parse(playing.duration));
					label2.Text = "/ " + dt.ToString("mm:ss");
				}
				else
					label2.Text = "/ 00:00";
				// Places the artist link just after the name label, overlapping it by 6 pixels.
				lnkMusicArtist.Left = lblMusicName.Left + lblMusicName.Width - 6;
				if (lnkMusicArtist.Text.Trim() == "")
					lblMusicName.Text += "未知作曲者";
			}
		}

		private void SetPlaying(int index)
		{
			SetPlaying(playingl, index);
		}
		/// <summary>
		/// Restarts backgroundWorker2. RunWorkerAsync throws if the cancelled run is still busy,
		/// and that exception is swallowed.
		/// </summary>
		private void SetPlaying(int list, int index)
		{ 
			// GetCurrentList below reads the list that is to play.
			playingl = list;
			backgroundWorker2.CancelAsync();
			try { backgroundWorker2.RunWorkerAsync(); }
			catch { }
			// When the same song is chosen again and its cache file exists, it simply restarts
			// from the cached file at position 0.
			if (GetCurrentList()[index] == playing && File.Exists(GetCachePath(playing)))
			{
				//播放进度置零
				wmp.Ctlcontrols.currentPosition = 0;
				wmp.URL = GetCachePath(playing);
				wmp.Ctlcontrols.play();
			}
			else
			{
				playingi = index;
				playingl = list;
				playing = GetCurrentList()[index];
				// Null entries are skipped forward, wrapping from the last index back to 0.
				while (playing == null)
				{
					if (playingi == GetCurrentList().Length - 1)
						playingi = 0;
					else
						playingi++;
					playing = GetCurrentList()[playingi];
				}
				label1.Text = "00:00";
				wmp.Ctlcontrols.stop();
				// The running cache download is stopped only when it targets a different file.
				if (GetCachePath(playing) != mder.SaveTo)
					mder.Stop();
				ShowMsg("正在加载歌曲");
				RefreshInfos();
				ShowPlayingArrow(false);
				backgroundWorker1.CancelAsync();
				// If the previous run is still busy, RunWorkerAsync throws. The worker is then
				// replaced by a new one with the same handlers and cancellation support, and
				// started.
				try { backgroundWorker1.RunWorkerAsync(); }
				catch 
				{
					backgroundWorker1.Dispose();
					backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
					backgroundWorker1.WorkerSupportsCancellation = true;
					backgroundWorker1.DoWork += new DoWorkEventHandler(backgroundWorker1_DoWork);
					backgroundWorker1.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorker1_RunWorkerCompleted);
					backgroundWorker1.RunWorkerAsync();
				}
				timer2.Enabled = true;
				timer4.Enabled = true;
			}
		}
		/// <summary>
		/// The ShowNowPlaying setting is reread on every call. Any tip that is still open is closed
		/// first, and f_FormClosed clears showedtip when a tip closes.
		/// </summary>
		private void ShowPlaying()
		{
			if (Convert.ToBoolean(Settings.ReadSetting(Settings.SettingSavePath + @"\Config\Configs\Config.xml", "ShowNowPlaying")))
			{
				if (showedtip) fpt.Close();
				showedtip = true;
				fpt = new frmPlayTip(playing);
				fpt.FormClosed += new FormClosedEventHandler(f_FormClosed);
				fpt.Show();
			}
		}
		private void f_FormClosed(object sender, FormClosedEventArgs e)
		{
			showedtip = false;
		}
		/// <summary>
		/// The playing marker is ImageIndex 0 plus blue text. Each list view is cleared of old
		/// markers before the new one is set. With onlyPlaying, markers are cleared but not set
		/// unless the player is playing. Each while(true) loop runs once and serves only as a block
		/// that break can leave.
		/// </summary>
		private void ShowPlayingArrow(bool onlyPlaying)
		{
			while (true)
			{
				if (onlyPlaying && wmp.playState != WMPLib.WMPPlayState.wmppsPlaying)
					break;
				// Tracks are marked only when the list on display is the playing list of the same
				// kind. The count check keeps playingi inside lvwMusics.
				if (playingl == selindex && playingtype == selltype)
				{
					for (int i = 0; i < lvwMusics.Items.Count; i++)
					{
						if (lvwMusics.Items[i].ImageIndex == 0)
						{
							lvwMusics.Items[i].ImageIndex = -1;
							lvwMusics.Items[i].ForeColor = Color.Black;
						}
					}
					if (lvwMusics.Items.Count > playingi)
					{
						lvwMusics.Items[playingi].ForeColor = Color.Blue;
						lvwMusics.Items[playingi].ImageIndex = 0;
					}
				}
				break;
			}
			for (int i = 0; i < lvwLists.Items.Count; i++)
			{
				if (lvwLists.Items[i].ImageIndex == 0)
				{
					lvwLists.Items[i].ImageIndex = -1;
					lvwLists.Items[i].ForeColor = Color.Black;
				}
			}
			while (true)
			{
				if (onlyPlaying && wmp.playState != WMPLib.WMPPlayState.wmppsPlaying)
					break;
				// In lvwLists only user lists (type 0) are marked; charts are marked in
				// lvwSongList and type 2 lists in lvwTopiclistingdir.
				if (playingtype == 0)
				{
					lvwLists.Items[playingl].ForeColor = Color.Blue;
					lvwLists.Items[playingl].ImageIndex = 0;
				}
				break;
			}
			for (int i = 0; i < lvwSongList.Items.Count; i++)
			{
				if (lvwSongList.Items[i].ImageIndex == 0)
				{
					lvwSongList.Items[i].ImageIndex = -1;
					lvwSongList.Items[i].ForeColor = Color.Black;
				}
				while (true)
				{
					if (onlyPlaying && wmp.playState != WMPLib.WMPPlayState.wmppsPlaying)
						break;
					if (playingtype == 1 && playingl == lvwSongList.Items[i].Index)
					{
						lvwSongList.Items[i].ImageIndex = 0;
						lvwSongList.Items[i].ForeColor = Color.Blue;
					}
					break;
				}
			}
			for (int i = 0; i < lvwTopiclistingdir.Items.Count; i++)
			{
				if (lvwTopiclistingdir.Items[i].ImageIndex == 0)
				{
					lvwTopiclistingdir.Items[i].ImageIndex = -1;
					lvwTopiclistingdir.Items[i].ForeColor = Color.Black;
				}
			}
			while (true)
			{
				if (onlyPlaying && wmp.playState != WMPLib.WMPPlayState.wmppsPlaying)
					break;
				if (playingtype == 2 && lvwTopiclistingdir.Items.Count > playingl)
				{
					lvwTopiclistingdir.Items[playingl].ForeColor = Color.Blue;
					lvwTopiclistingdir.Items[playingl].ImageIndex = 0;
				}
				break;
			}
		}

		/// <summary>
		/// Re-enters itself on the UI thread when called from a worker. The notice panel is sized
		/// to the text plus 8 pixels, centered in panel1, and clipped to a rounded rectangle.
		/// </summary>
		private void ShowMsg(string s)
		{
			if (this.InvokeRequired)
			{
				try
				{
					ShowMsgCallBack d = new ShowMsgCallBack(ShowMsg);
					this.Invoke(d,new object[]{s});
				}
				catch { }
			}
			else
			{
				panel3.Visible = true;
				panel3.Width = TextRenderer.MeasureText(s, label4.Font).Width + 8;
				panel3.Left = panel1.Width / 2 - panel3.Width / 2;
				label4.Text = s;
				Rectangle rec = panel3.ClientRectangle;
				// The corner radius is 5. Four quarter arcs of diameter 10 are joined by straight
				// edges, and CloseFigure completes the outline.
				int r = 5;
				GraphicsPath gp = new GraphicsPath();
				gp.AddArc(rec.X, rec.Y, r * 2, r * 2, 180, 90);
				gp.AddLine(rec.X + r, rec.Y, rec.Right - r * 2, rec.Y);
				gp.AddArc(rec.X + rec.Width - r * 2, rec.Y, r * 2, r * 2, 270, 90);
				gp.AddLine(rec.Right, rec.Y + r * 2, rec.Right, rec.Y + rec.Height - r * 2);
				gp.AddArc(rec.X + rec.Width - r * 2, rec.Y + rec.Height - r * 2, r * 2, r * 2, 0, 90);
				gp.AddLine(rec.Right - r * 2, rec.Bottom, rec.X + r * 2, rec.Bottom);
				gp.AddArc(rec.X, rec.Bottom - r * 2, r * 2, r * 2, 90, 90);
				gp.AddLine(rec.X, rec.Bottom - r * 2, rec.X, rec.Y + r * 2);
				gp.CloseFigure();
				panel3.Region = new Region(gp);
				gp.Dispose();
				msg = s;
				// Keeps the text in msg and starts timer5 for this notice.
				timer5.Enabled = true;
				timer5.Start();
			}
		}

		/// <summary>
		/// Stops timers 1 to 3, clears the player's URL, resets the display and shows a failure
		/// notice.
		/// </summary>
		private void ConnectionFailed()
		{
			timer1.Enabled = false;
			timer2.Enabled = false;
			timer3.Enabled = false;
			wmp.Ctlcontrols.pause();
			wmp.URL = "";
			wmp.Ctlcontrols.stop();
			EraserInfos();
			ShowMsg("歌曲连接失败");
		}

		protected override void WndProc(ref System.Windows.Forms.Message m)
		{
			// This system command is diverted to nfyMain_DoubleClick and never reaches the base
			// window procedure. Every other message is handled normally and then also passed to
			// hotkey when it is set.
			if (m.Msg == 0x112)
			{
				if (m.WParam.ToInt32() == 0xF020)
				{
					nfyMain_DoubleClick(null, null);
					return;
				}
			}
			base.WndProc(ref m);
			if(hotkey!=null)
			hotkey.PreFilterMessage(ref m);
		}
		#endregion

		/// <summary>
		/// When the mini form closes, its timer stops, the main window is shown again, and mhid and
		/// mshw are updated. Any exception is ignored.
		/// </summary>
		private void fm_FormClosing(object sender, FormClosingEventArgs e)
		{
			try
			{
				fm.timer1.Enabled = false;
				Show();
				mhid = true;
				mshw = false;
			}
			catch { }
		}
	}
}
