/*
 * Resolves a song to the path of a local lyric file. With download info, it reuses a cached file
 * named after the song id or downloads one from the lyrics URL. Without it, only cached .lrc or
 * .txt files are looked up. Candidate paths must resolve inside the configured lyric folder. When
 * no file can be produced, a placeholder lyric is written under the user's application data folder
 * and its path is returned.
 */
using System;
using System.Text;
using System.IO;
using System.Net;

namespace GMusicBox
{
    static class LyricsDownloader
    {
        public static string DownloadLyrics(MusicBasicInfo mbi)
        {
            // The download info comes from MusicInfoGetter; a null result selects the cache-only
            // branch below.
            return DownloadLyrics(mbi,MusicInfoGetter.GetDownloadUrlFromXML(mbi));
        }
        public static string DownloadLyrics(MusicBasicInfo mbi,MusicDownloadInfo mdi)
        {
            Settings settings = new Settings(Settings.SettingSavePath + "\\Config\\Configs\\Config.xml");
            string savelyricdir = settings["SaveLyric"];
            // A setting beginning with a backslash is taken as relative to
            // Settings.SettingSavePath. File names are built by appending the id directly, so the
            // setting is expected to end with a separator, and GetDirectoryName then yields that
            // folder itself.
            if (savelyricdir.StartsWith("\\"))
                savelyricdir = savelyricdir.Insert(0, Settings.SettingSavePath);
            if (!Directory.Exists(Path.GetDirectoryName(savelyricdir)))
                Directory.CreateDirectory(Path.GetDirectoryName(savelyricdir));
            if (mdi != null)
            {
                string s = savelyricdir + mbi.id + Path.GetExtension(mdi.lyricsUrl);
                // Both the download name and its .lrc variant must stay inside the lyric folder.
                // An id containing path parts fails here and gets the placeholder.
                if (!IsInLyricDir(savelyricdir, s) || !IsInLyricDir(savelyricdir, s + ".lrc"))
                {
                    Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\GMusicBox");
                    // The placeholder holds one message line and an end tag that Lyric parses as
                    // 99*60 + 99 + 90/100 = 6039.9 seconds.
                    Program.CreatHiddenProfile(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\GMusicBox\\temp.lrc", Encoding.UTF8.GetBytes("[00:00.01]抱歉，无法获取歌词内容或不存在此歌曲的歌词\r\n[99:99.90]"));
                    return Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\GMusicBox\\temp.lrc";
                }

                if (!File.Exists(s))
                {
                    s += ".lrc";
                    if (!File.Exists(s))
                    {
                        // Neither name exists, so the ".lrc" just appended is stripped again and
                        // the download is saved under the URL's own extension.
                        s = s.Substring(0, s.Length - 4);
                        try
                        {
                            using (WebClient c = new WebClient())
                                c.DownloadFile(new Uri(mdi.lyricsUrl), s);
                        }
                        catch
                        {
                            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\GMusicBox");
                            Program.CreatHiddenProfile(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\GMusicBox\\temp.lrc", Encoding.UTF8.GetBytes("[00:00.01]抱歉，无法获取歌词内容或不存在此歌曲的歌词\r\n[99:99.90]"));
                            return Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\GMusicBox\\temp.lrc";
                        }
                    }
                }
                return s;
            }
            else
            {
                // Both candidate names must pass the folder check before either is used, and .lrc
                // wins over .txt.
                if (IsInLyricDir(savelyricdir, savelyricdir + mbi.id + ".lrc") && IsInLyricDir(savelyricdir, savelyricdir + mbi.id + ".txt"))
                {
                    if (File.Exists(savelyricdir + mbi.id + ".lrc"))
                        return savelyricdir + mbi.id + ".lrc";
                    if (File.Exists(savelyricdir + mbi.id + ".txt"))
                        return savelyricdir + mbi.id + ".txt";
                }
                Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\GMusicBox");
                Program.CreatHiddenProfile(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\GMusicBox\\temp.lrc", Encoding.UTF8.GetBytes("[00:00.01]抱歉，无法获取歌词内容或不存在此歌曲的歌词\r\n[99:99.90]"));
                return Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\GMusicBox\\temp.lrc";
            }
        }
        private static bool IsInLyricDir(string lyricdir, string file)
        {
            try
            {
                // Compares the full folder of lyricdir with the file's parent, ignoring case and
                // trailing separators. For example, lyricdir "C:\L\" with file "C:\L\..\x.lrc"
                // compares "C:\L" against "C:\" and gives false. Path text that makes these calls
                // throw also gives false.
                string dir = Path.GetFullPath(Path.GetDirectoryName(lyricdir)).TrimEnd('\\', '/');
                string parent = Path.GetDirectoryName(Path.GetFullPath(file));
                return parent != null && string.Equals(dir, parent.TrimEnd('\\', '/'), StringComparison.OrdinalIgnoreCase);
            }
            catch
            {
                return false;
            }
        }
    }
}
