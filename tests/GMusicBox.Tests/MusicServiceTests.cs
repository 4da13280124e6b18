/*
 * Calls MusicInfoGetter and MusicDownloader against the music service that TestEnvironment.Init
 * sets up; xUnit makes a new instance for each test, so Init runs before every one. The search,
 * chart, topic and download address tests check fixed ids and names that the service returns. The
 * downloader tests wait on its DownloadComplete event for up to 30 seconds, then compare the saved
 * bytes with the same address fetched by WebClient. They cover a whole download, resuming a
 * partial file, reusing one downloader, and a failing address.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using GMusicBox;
using Xunit;

namespace GMusicBox.Tests
{
    /// <summary>
    /// MusicInfoGetter and MusicDownloader against the music service stand-in.
    /// </summary>
    public class MusicServiceTests
    {
        public MusicServiceTests()
        {
            TestEnvironment.Init();
        }

        static string ConfigPath
        {
            // Program settings file; SearchCount in it sets how many result slots a search
            // returns.
            get { return Settings.SettingSavePath + @"\Config\Configs\Config.xml"; }
        }

        static string TempFile()
        {
            // A new folder for each call, so downloads never share a file; the folder is not
            // created here.
            return Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"), "song.mp3");
        }

        [Fact]
        public void SearchFillsOneSlotPerMatchAndLeavesTheRestNull()
        {
            MusicBasicInfo[] r = MusicInfoGetter.Search("Anna");
            // One slot per allowed result, 50 by the setting restored below; matches fill the
            // first slots and the rest stay null.
            Assert.Equal(50, r.Length);
            Assert.Equal(new[] { "S1004", "S1010" }, r.Where(m => m != null).Select(m => m.id));
            // The artists come joined, each followed by "|".
            Assert.Equal("The Paper Boats|Anna Reed|", r[0].artist);
            Assert.Equal("52", r[0].duration);

            r = MusicInfoGetter.Search("灯");
            Assert.Equal(new[] { "城市的灯", "旧时光" }, r.Where(m => m != null).Select(m => m.name));
            Assert.Equal("灯 & 影", r[1].album);
            // The text goes whole, so the words after "&" count too.
            Assert.Equal(new[] { "S1005" }, MusicInfoGetter.Search("灯 & 城市").Where(m => m != null).Select(m => m.id));

            // With no match, every slot is null; the array itself is still returned.
            Assert.All(MusicInfoGetter.Search("nosuchsong"), m => Assert.Null(m));
        }

        [Fact]
        public void SearchCountCapsTheSlots()
        {
            Settings config = new Settings(ConfigPath);
            // Written to Config.xml because Search reads the count from there; the finally block
            // puts back 50, which the first search test expects.
            config["SearchCount"] = "2";
            config.WriteAllSettings();
            try
            {
                MusicBasicInfo[] r = MusicInfoGetter.Search("a");
                Assert.Equal(2, r.Length);
                // Only the first two matches are kept, so both slots are filled.
                Assert.Equal(new[] { "S1003", "S1004" }, r.Select(m => m.id));
            }
            finally
            {
                config["SearchCount"] = "50";
                config.WriteAllSettings();
            }
        }

        [Fact]
        public void GetChartInfoReadsTheChartAndItsSongs()
        {
            MusicBasicInfo[] songs;
            MusicChartInfo chart = MusicInfoGetter.GetChartInfo("rock_songs_cn", out songs);
            Assert.Equal("摇滚", chart.name);
            Assert.Equal(new[] { "S1008", "S1003" }, songs.Select(m => m.id));
            Assert.Equal("Iron Kites|", songs[0].artist);

            // For an unknown chart, both the chart and the out array are null.
            Assert.Null(MusicInfoGetter.GetChartInfo("no_such_chart", out songs));
            Assert.Null(songs);
        }

        [Fact]
        public void GetTopiclistingdirInfosReadsEachTopicWithItsSongs()
        {
            MusicTopiclistingdirInfo[] topics = MusicInfoGetter.GetTopiclistingdirInfos();
            Assert.Equal(new[] { "夏日清凉", "午夜电台", "运动节拍" }, topics.Select(t => t.name));
            Assert.Equal(new[] { "S1003", "S1010", "S1007" }, topics[0].Musics.Select(m => m.id));
            Assert.Equal(new[] { "S1002", "S1005", "S1006", "S1012" }, topics[1].Musics.Select(m => m.id));
            Assert.Equal(new[] { "S1008", "S1011", "S1004" }, topics[2].Musics.Select(m => m.id));
        }

        [Fact]
        public void GetDownloadUrlFromXMLGivesTheSongLyricAndThumbnailAddresses()
        {
            MusicBasicInfo song = MusicInfoGetter.Search("Lluvia")[0];
            MusicDownloadInfo mdi = MusicInfoGetter.GetDownloadUrlFromXML(song);
            // Each address is built from the song's or album's id.
            Assert.Equal("http://www.google.cn/music/files/S1012.mp3", mdi.songUrl);
            Assert.Equal("http://www.google.cn/music/files/S1012.lrc", mdi.lyricsUrl);
            Assert.Equal("http://www.google.cn/music/files/B3009.png", mdi.albumThumbnailLink);
            // The lyric address really serves the lyric, beginning with its title line at 00:00.
            Assert.StartsWith("[00:00.00]Lluvia - Carla Ruiz", new WebClient().DownloadString(mdi.lyricsUrl));

            song.id = "S9999";
            // An unknown id gives null and not an object with empty addresses.
            Assert.Null(MusicInfoGetter.GetDownloadUrlFromXML(song));
        }

        [Fact]
        public void GetDownloadUrlFromWebCutsTheAddressOutOfThePage()
        {
            // The address is cut out of the song's download page whole, query included.
            Assert.Equal("http://www.google.cn/music/top100/url?q=http://www.google.cn/music/files/S1001.mp3&ct=rdl&cad=dl",
                MusicInfoGetter.GetDownloadUrlFromWeb("S1001"));
            Assert.Null(MusicInfoGetter.GetDownloadUrlFromWeb("S9999"));
        }

        [Fact]
        public void MusicDownloaderSavesTheSongFromTheDownloadPage()
        {
            string url = MusicInfoGetter.GetDownloadUrlFromWeb("S1005");
            // The folder of this file is not created first, yet the song is saved into it.
            string file = TempFile();
            MusicDownloader md = new MusicDownloader();
            ManualResetEvent done = new ManualResetEvent(false);
            md.DownloadComplete += delegate { done.Set(); };
            md.Start(url, file, false);
            // Start returns before the download ends; the event marks its end.
            Assert.True(done.WaitOne(30000));
            byte[] expected = new WebClient().DownloadData("http://www.google.cn/music/files/S1005.mp3");
            Assert.Equal(expected, File.ReadAllBytes(file));
            // TotalSize equals the number of bytes the service sends.
            Assert.Equal(expected.Length, md.TotalSize);
            Assert.True(md.DownloadCompleted);
        }

        [Fact]
        public void MusicDownloaderResumesAPartialFile()
        {
            string url = MusicInfoGetter.GetDownloadUrlFromXML(new MusicBasicInfo { id = "S1010" }).songUrl;
            byte[] song = new WebClient().DownloadData(url);
            // The part already on disk is marked, so a download from the start would show.
            byte[] part = Enumerable.Repeat((byte)0x55, song.Length / 3).ToArray();
            string file = TempFile();
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.WriteAllBytes(file, part);
            MusicDownloader md = new MusicDownloader();
            ManualResetEvent done = new ManualResetEvent(false);
            md.DownloadComplete += delegate { done.Set(); };
            // The 0x55 part is the right length, so only the rest should be fetched.
            md.Start(url, file, false);
            Assert.True(done.WaitOne(30000));
            // The marked part stays untouched and only the rest of the song is appended, which
            // shows the download went on from the file's current length.
            Assert.Equal(part.Concat(song.Skip(part.Length)), File.ReadAllBytes(file));
        }

        [Fact]
        public void MusicDownloaderUsedAgainForAnotherSongGetsThatSongWhole()
        {
            MusicDownloader md = new MusicDownloader();
            // AutoResetEvent resets after each wait, so the second wait stands for the second
            // download alone.
            AutoResetEvent done = new AutoResetEvent(false);
            md.DownloadComplete += delegate { done.Set(); };
            md.Start("http://www.google.cn/music/files/S1010.mp3", TempFile(), false);
            Assert.True(done.WaitOne(30000));
            string file = TempFile();
            md.Start("http://www.google.cn/music/files/S1009.mp3", file, false);
            Assert.True(done.WaitOne(30000));
            // The second file holds the second song byte for byte, with nothing left over from the
            // first download.
            Assert.Equal(new WebClient().DownloadData("http://www.google.cn/music/files/S1009.mp3"), File.ReadAllBytes(file));
        }

        [Fact]
        public void MusicDownloaderReportsConnectionFailedForAnAddressThatFails()
        {
            // A part of the file is on disk: it is not taken for the whole file.
            string file = TempFile();
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.WriteAllBytes(file, new byte[1000]);
            MusicDownloader md = new MusicDownloader();
            int failed = 0;
            bool completed = false;
            md.ConnectionFailed += delegate { failed++; };
            md.DownloadComplete += delegate { completed = true; };
            md.Start("http://www.google.cn/music/files/S9999.mp3", file, false);
            // Checked right after Start with no wait, so the failure is reported once, before
            // Start returns.
            Assert.Equal(1, failed);
            Assert.False(completed);
            // Neither flag is set, so the 1000 bytes already on disk do not count as a started or
            // finished download.
            Assert.False(md.StartedDownload);
            Assert.False(md.DownloadCompleted);
        }
    }
}
