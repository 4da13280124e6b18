using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using GMusicBox;
using Xunit;

// The tests share one config folder, one settings file and one service.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GMusicBox.Tests
{
    /// <summary>
    /// The setup every test class calls: a fresh per-user config folder as the program's first
    /// start leaves it, and the music service stand-in started and set as the HTTP proxy.
    /// </summary>
    public static class TestEnvironment
    {
        static Process server;

        public static int Port;

        public static void Init()
        {
            lock (typeof(TestEnvironment))
            {
                if (server != null)
                    return;
                // Mono's ApplicationData folder is $XDG_CONFIG_HOME, read again at each call.
                string home = Path.Combine(Path.GetTempPath(), "GMusicBox.Tests." + Guid.NewGuid().ToString("N"));
                Environment.SetEnvironmentVariable("HOME", home);
                Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(home, ".config"));
                string user = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "GMusicBox");
                Directory.CreateDirectory(user);
                File.WriteAllText(Path.Combine(user, "true"), "");
                Program.CheckConfig();

                TcpListener l = new TcpListener(IPAddress.Loopback, 0);
                l.Start();
                Port = ((IPEndPoint)l.LocalEndpoint).Port;
                l.Stop();
                ProcessStartInfo psi = new ProcessStartInfo("python3", "\"" + Path.Combine(FindRoot(), "stubs", "music-service", "server.py") + "\" " + Port);
                psi.UseShellExecute = false;
                server = Process.Start(psi);
                // xunit runs the tests in an AppDomain of their own, unloaded at the end.
                AppDomain.CurrentDomain.DomainUnload += delegate { server.Kill(); };
                for (int i = 0; i < 100; i++)
                {
                    try
                    {
                        new TcpClient("127.0.0.1", Port).Close();
                        break;
                    }
                    catch (SocketException)
                    {
                        Thread.Sleep(100);
                    }
                }
                WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + Port);
            }
        }

        /// <summary>
        /// The folder holding GMusicBox.csproj, found upwards from the test assembly.
        /// </summary>
        public static string FindRoot()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "GMusicBox.csproj")))
                dir = Path.GetDirectoryName(dir);
            return dir;
        }
    }
}
