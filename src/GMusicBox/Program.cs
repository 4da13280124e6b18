/*
 * Starts the desktop music player and holds the per-user setup around it. Main makes sure the data
 * folder under ApplicationData exists and checks for another running instance through @<pid>
 * marker files. It then seeds missing settings through CheckConfig, optionally shows the welcome
 * and introduction forms, and runs frmMain. Afterwards it stops downloads and removes its marker.
 * The same class provides hidden-file creation, updater launching, configuration reset after a
 * startup error, and static AddTask forwards to the main form, which is stored in f.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using System.IO;
using System.Diagnostics;
using System.Drawing;
using System.Threading;

namespace GMusicBox
{
    internal static class Program
    {
        [DllImport("user32.dll")]
        static extern bool SetForegroundWindow(IntPtr hWnd);
        [DllImport("user32.dll")]
        static extern bool ShowWindowAsync(IntPtr hWnd, int cmdShow);
        /// <summary>
        /// Set only in Main. The AddTask wrappers dereference it, so they work only after Main has
        /// created the form.
        /// </summary>
        static frmMain f;
        public static bool devmode;
        /// <summary>
        /// Writer on this process's @&lt;pid&gt; marker file. It stays open for the whole run so
        /// that other instances cannot delete the marker while this process lives.
        /// </summary>
        static StreamWriter sw;
        [STAThread]
        static void Main(string[] args)
        {

            // On a first run the data folder is created together with a hidden, empty file named
            // true.
            if (!Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\GMusicBox\"))
            {
                Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\GMusicBox\");
                CreatHiddenProfile(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\GMusicBox\true");
            }
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            bool createNew;
            Mutex mutex = new Mutex(true, "taldezaAndMyCreat.GoogleMusicBox", out createNew);
            int id;
            // Whether another instance is running is decided by the marker files in EnrollHandle.
            // When it is, id receives that instance's process id.
            if (EnrollHandle(createNew, out id))
            {
                if (args.Length > 0)
                {
                    // Only the first argument is checked. After trimming and lowercasing, /devmode
                    // or -devmode turns developer mode on, so /DevMode counts too.
                    devmode = args[0].Trim().ToLower() == "/devmode" || args[0].Trim().ToLower() == "-devmode";
                }
                else
                {
                    devmode = false;
                }
                // Opening the writer creates the @<pid> file immediately, so this instance becomes
                // visible to any later EnrollHandle call.
                sw = new StreamWriter(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\GMusicBox\@" + Process.GetCurrentProcess().Id.ToString());
                sw.Write("something");
                if (!Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\GMusicBox\Config"))
                {
                    if (!Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\GMusicBox") || Directory.GetFiles(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\GMusicBox").Length == 0)
                    {
                        if (!Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\GMusicBox"))
                            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\GMusicBox");
                        CreatHiddenProfile(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\GMusicBox\true");
                        Directory.CreateDirectory(Settings.SettingSavePath + @"\Config\Configs\");
                    }
                }
                // Must run before frmMain is constructed so that every setting it reads already
                // has a value. The result is true when any of the three config files was missing
                // before this call.
                bool isnoconfig = CheckConfig();
                f = new frmMain();
                if (!f.errorclose)
                {
                    try
                    {
                        if (Convert.ToBoolean(Settings.ReadSetting(Settings.SettingSavePath + @"\Config\Configs\Config.xml", "ShowWelcome")))
                        {
                            frmWelcome fw = new frmWelcome();
                            fw.ShowDialog();
                            // ShowDialog has already returned here; this loop keeps pumping
                            // messages until the welcome form sets its close flag.
                            while (!fw.close)
                            {
                                Application.DoEvents();
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failure here, such as a ShowWelcome value that Convert.ToBoolean
                        // cannot parse, resets the configuration. It also sets errorclose, which
                        // keeps both the introduction and main forms from running.
                        ConfigCannotRead(ex);
                        Application.Exit();
                        f.errorclose = true;
                    }
                    if (isnoconfig && !f.errorclose) Application.Run(new frmIntroduction());
                    if (!f.errorclose) Application.Run(f);
                    Application.Exit();
                }
                // The writer is closed before the marker is deleted, because the open handle would
                // make File.Delete fail with an IOException, which the empty catch would hide.
                sw.Close();
                sw.Dispose();
                if (f != null && f.fder != null)
                    f.fder.StopAllDownloads();
                try
                {
                    File.Delete(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\GMusicBox\@" + Process.GetCurrentProcess().Id.ToString());
                }
                catch { }
            }
            else
            {
                MessageBox.Show("您已经运行了一个谷歌音乐盒，不能重复运行。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Brings the existing instance forward: ShowWindowAsync with command 1 restores
                // its main window, and SetForegroundWindow activates it.
                Process tmpProc = Process.GetProcessById(id);
                ShowWindowAsync(tmpProc.MainWindowHandle, 1);
                SetForegroundWindow(tmpProc.MainWindowHandle);
            }
        }
        /// <summary>
        /// Creates an empty file and marks it Hidden and System. Any failure is ignored, so callers
        /// get no sign that the file is missing.
        /// </summary>
        public static void CreatHiddenProfile(string filename)
        {
            try
            {
                File.Create(filename).Close();
                FileInfo info = new FileInfo(filename);
                info.Attributes = FileAttributes.Hidden | FileAttributes.System;
            }
            catch { }
        }
        /// <summary>
        /// Same as the overload above, but writes the given bytes as the file's content.
        /// </summary>
        public static void CreatHiddenProfile(string filename, byte[] bytes)
        {
            try
            {
                File.WriteAllBytes(filename, bytes);
                FileInfo info = new FileInfo(filename);
                info.Attributes = FileAttributes.Hidden | FileAttributes.System;
            }
            catch { }
        }
        /// <summary>
        /// Removes stale @&lt;pid&gt; markers. If no process has that id, GetProcessById throws an
        /// ArgumentException and the file is deleted in the catch. If the process exists, deleting
        /// is attempted and fails with an IOException while that instance still holds the file
        /// open, and that error keeps the marker. A name after @ that is not a number throws a
        /// FormatException, so that file is deleted too.
        /// </summary>
        static void DeleteExcessTempFile()
        {
            string path = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\GMusicBox\";
            string[] files = Directory.GetFiles(path);
            for (int i = 0; i < files.Length; i++)
            {
                string temp = Path.GetFileName(files[i]);
                if (temp[0] == '@')
                {
                    try
                    {
                        int id = int.Parse(temp.Substring(1));
                        Process.GetProcessById(id);
                        File.Delete(files[i]);
                    }
                    catch (Exception ex)
                    {
                        if (!(ex is IOException))
                            File.Delete(files[i]);
                    }
                }
            }
        }
        static bool EnrollHandle(bool MutexResult, out int id)
        {
            DeleteExcessTempFile();
            string path = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\GMusicBox\";
            // After cleanup, any remaining marker belongs to a live instance. For example @4120
            // gives id 4120 and a false result.
            string[] files = Directory.GetFiles(path, "@*");
            if (files.Length > 0)
            {
                id = int.Parse(Path.GetFileName(files[0]).Substring(1));
                return false;
            }
            else
            {
                id = -1;
                return true;
            }
        }
        public static void CheckUpdate()
        {
            string fullname = Application.ExecutablePath.Replace(Path.GetExtension(Application.ExecutablePath), ".rsm");
            string fullnameto = Application.ExecutablePath.Replace(Path.GetFileName(Application.ExecutablePath), "updater.rsm");
            string fullnameexe = fullnameto.Replace(".rsm", ".exe");
            // With a .rsm beside the executable and neither updater file present, the program
            // copies itself to updater.exe, writes the embedded updater bytes to updater.rsm and
            // starts updater.exe. Errors in this branch are swallowed.
            if (File.Exists(fullname) && !File.Exists(fullnameto) && !File.Exists(fullnameexe))
            {
                try
                {
                    File.Copy(Application.ExecutablePath, fullnameexe, true);
                    File.WriteAllBytes(fullnameto, res.GMusicBoxUpdater);
                    Process.Start(fullnameexe, "\"" + Application.ExecutablePath + "\" " + res.Version);
                }
                catch { }
            }
            else
                if (File.Exists(fullnameto) && File.Exists(fullnameexe))
                    Process.Start(fullnameexe, "\"" + Application.ExecutablePath + "\" " + res.Version);
                else
                {
                    // Otherwise the embedded updater is written to the data folder and started
                    // from there. Unlike the first branch, errors here reach the caller.
                    File.WriteAllBytes(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\GMusicBox\updater.exe", res.GMusicBoxUpdater);
                    Process.Start(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\GMusicBox\updater.exe", "\"" + Application.ExecutablePath + "\" " + res.Version);
                }
        }
        /// <summary>
        /// Gives every expected key in Main.xml, Config.xml and LyricShow.xml its default through
        /// WriteIfNotExist, then saves each file with WriteAllSettings. It also creates
        /// Downloads.xml with an empty Downloads root if that file is missing. The return value is
        /// true when at least one of the three settings files did not exist at entry, which Main
        /// takes as a first run.
        /// </summary>
        public static bool CheckConfig()
        {
            bool res = File.Exists(Settings.SettingSavePath + @"\Config\Configs\Main.xml") && File.Exists(Settings.SettingSavePath + @"\Config\Configs\Config.xml") && File.Exists(Settings.SettingSavePath + @"\Config\Configs\LyricShow.xml");
            Settings main = new Settings(Settings.SettingSavePath + @"\Config\Configs\Main.xml");
            main.WriteIfNotExist("Volume", "50");
            main.WriteIfNotExist("Mute", "False");
            main.WriteIfNotExist("LoopMode", "1");
            main.WriteIfNotExist("LastPlaylist", "0");
            main.WriteIfNotExist("LastPlayIndex", "0");
            main.WriteIfNotExist("LastSelectedList", "0");
            main.WriteIfNotExist("LastSelectedCloseEvent", "0");
            main.WriteIfNotExist("LastDownloadSavePath", "");
            main.WriteIfNotExist("LastDownloadNameRules", "${artist} - ${name}");
            main.WriteIfNotExist("LastDownloadLyric", "False");
            main.WriteIfNotExist("LastDesktopLyricVisible", "True");
            main.WriteIfNotExist("LastDesktopLyricLock", "False");
            main.WriteAllSettings();
            Settings config = new Settings(Settings.SettingSavePath + @"\Config\Configs\Config.xml");
            config.WriteIfNotExist("TopMost", "False");
            config.WriteIfNotExist("Subtitle", "False");
            config.WriteIfNotExist("CloseEvent", "0");
            config.WriteIfNotExist("AutoStart", "False");
            config.WriteIfNotExist("SearchCount", "50");
            config.WriteIfNotExist("LoadingMode", "1");
            config.WriteIfNotExist("DownloadThreadCount", "2");
            config.WriteIfNotExist("ShowNowPlaying", "True");
            config.WriteIfNotExist("ShowWelcome", "False");
            config.WriteIfNotExist("ShowAd", "False");
            config.WriteIfNotExist("CacheMax", "1024");
            config.WriteIfNotExist("MusicCache", @"\Cache\");
            config.WriteIfNotExist("SaveLyric", @"\Cache\Lyrics\");
            config.WriteIfNotExist("SaveThumbnails", @"\Cache\Thumbnails\");
            config.WriteIfNotExist("Performance", "False,True,True,True,True");
            config.WriteIfNotExist("HotKeys", "True,False,True,88|True,False,True,116|True,False,True,37|True,False,True,39|True,False,True,83|True,False,True,38|True,False,True,40");
            config.WriteIfNotExist("HotKey", "True");
            config.WriteIfNotExist("MultimediaKeyboard", "True");
            config.WriteAllSettings();
            Settings lrcshow = new Settings(Settings.SettingSavePath + @"\Config\Configs\LyricShow.xml");
            lrcshow.WriteIfNotExist("LTextColor", "153,153,153");
            lrcshow.WriteIfNotExist("LHTextColor", "0,0,0");
            lrcshow.WriteIfNotExist("LBackColor", "255,255,255");
            lrcshow.WriteIfNotExist("LFont", "Simsun,9,0");
            lrcshow.WriteIfNotExist("LFade", "True");
            lrcshow.WriteIfNotExist("DTextColor", "144,210,248");
            lrcshow.WriteIfNotExist("DTextColor1", "55,137,221");
            lrcshow.WriteIfNotExist("DHTextColor", "255,255,0");
            lrcshow.WriteIfNotExist("DHTextColor1", "255,232,137");
            lrcshow.WriteIfNotExist("DBackColor", "128,128,128");
            lrcshow.WriteIfNotExist("DBorderColor", "0,0,0");
            lrcshow.WriteIfNotExist("DTextRenderingHint", "0");
            lrcshow.WriteIfNotExist("DLinearMode", "0");
            lrcshow.WriteIfNotExist("DOpacity", "100%");
            lrcshow.WriteIfNotExist("DFont", "幼圆,25,1");
            lrcshow.WriteIfNotExist("DShadow", "True");
            lrcshow.WriteIfNotExist("DKalaOK", "True");
            lrcshow.WriteIfNotExist("Performance", "False,True,True,True,True");
            // The desktop lyric window defaults to half the screen width and starts a
            // quarter-width in, so it is centered. For a 1920-wide screen with a 1040-high working
            // area and a font height of 34, that gives width 960 and location 480,1006.
            lrcshow.WriteIfNotExist("LastDesktopLyricWidth", (Screen.PrimaryScreen.Bounds.Width / 2).ToString());
            using (Font font = new Font("幼圆", 25, FontStyle.Bold))
                lrcshow.WriteIfNotExist("LastDesktopLyricLocation", (Screen.PrimaryScreen.Bounds.Width / 4) + "," + (Screen.PrimaryScreen.WorkingArea.Height - font.Height).ToString());
            lrcshow.WriteAllSettings();
            if (!File.Exists(Settings.SettingSavePath + @"\Config\Downloads.xml"))
            {
                Directory.CreateDirectory(Settings.SettingSavePath + @"\Config\");
                // CreateText makes sure the file exists and then closes it before WriteAllText
                // replaces its content with the XML header and an empty root element.
                File.CreateText(Settings.SettingSavePath + @"\Config\Downloads.xml").Close();
                File.WriteAllText(Settings.SettingSavePath + @"\Config\Downloads.xml", "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"no\" ?>\r\n<Downloads>\r\n</Downloads>");
            }
            return !res;
        }
        /// <summary>
        /// Forwards to the main form, passing the options by reference so it can change them.
        /// Calling this before Main has created f fails on a null reference.
        /// </summary>
        public static bool AddTask(MusicBasicInfo mbi, ref bool lrc, ref string namerules, ref string defaultPath)
        {
            return f.AddTask(mbi, ref lrc, ref namerules, ref defaultPath);
        }
        public static void AddTask(MusicBasicInfo mbi, bool lrc, string namerules, string defaultPath)
        {
            f.AddTask(mbi, lrc, namerules, defaultPath);
        }
        /// <summary>
        /// Recovery after startup settings cannot be read. It tells the user, deletes the Configs
        /// folder under ApplicationData and the one under the startup folder, and recreates the
        /// hidden true marker. It then runs CheckConfig to write fresh defaults and saves the
        /// exception text to GMusicBox.log in the startup folder. Each delete has its own empty
        /// catch, so a missing folder does not stop the other steps.
        /// </summary>
        public static void ConfigCannotRead(Exception ex)
        {
            if (VTaskDialog.CanUseTankDialog())
                VTaskDialog.ShowTaskDialog("对不起，谷歌音乐盒在初始化时出现了错误，现在将重置配置文件。\n如果还是无法启动，请联系开发人员，并将程序根目录下的'GMusicBox.log'发送至开发人员。\n\n感谢您的使用。", "提示", "谷歌音乐盒已崩溃", VTaskDialog.TaskDialogButton.OK, VTaskDialog.TaskDialogIcon.Warning);
            else
                MessageBox.Show("对不起，谷歌音乐盒在初始化时出现了错误，现在将重置配置文件。\n如果还是无法启动，请联系开发人员，并将程序根目录下的'GMusicBox.log'发送至开发人员。\n\n感谢您的使用。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            try
            {
                Directory.Delete(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\GMusicBox\Config\Configs\", true);
            }
            catch { }
            try
            {
                Directory.Delete(Application.StartupPath + @"\Config\Configs\", true);
            }
            catch { }
            CreatHiddenProfile(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\GMusicBox\true");
            CheckConfig();
            File.WriteAllText(Application.StartupPath + @"\GMusicBox.log", ex.ToString(), Encoding.Default);
            if (VTaskDialog.CanUseTankDialog())
                VTaskDialog.ShowTaskDialog("现在您可以手动重新启动谷歌音乐盒了。", "提示", "操作已完成", VTaskDialog.TaskDialogButton.OK, VTaskDialog.TaskDialogIcon.Information);
            else
                MessageBox.Show("现在您可以手动重新启动谷歌音乐盒了。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
