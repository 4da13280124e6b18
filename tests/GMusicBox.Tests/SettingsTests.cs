/*
 * Checks Settings against a fresh file and the save-folder choice: WriteIfNotExist keeps a key's
 * first value, WriteAllSettings persists it for the static ReadSetting, and SettingSavePath
 * follows the per-user "true" marker.
 */
using System;
using System.Collections.Generic;
using System.IO;
using GMusicBox;
using Xunit;

namespace GMusicBox.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void MissingFileIsEmptyAndMissingKeyThrows()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString(), "a.xml");
            Settings s = new Settings(path);
            Assert.Throws<KeyNotFoundException>(() => s["Volume"]);
            s.WriteIfNotExist("Volume", "50");
            // The key already holds "50", so this write is ignored.
            s.WriteIfNotExist("Volume", "70");
            s.WriteAllSettings();
            Assert.Equal("50", Settings.ReadSetting(path, "Volume"));
        }

        [Fact]
        public void SavePathIsThePerUserFolderWhileItsMarkerExistsElseTheProgramFolder()
        {
            TestEnvironment.Init();
            string user = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\GMusicBox";
            Assert.Equal(user, Settings.SettingSavePath);
            // Swapping the backslash for a slash lets this path reach the marker that Init
            // created, on Mono.
            File.Delete(Path.Combine(user.Replace('\\', '/'), "true"));
            try
            {
                Assert.Equal(System.Windows.Forms.Application.StartupPath, Settings.SettingSavePath);
            }
            finally
            {
                // Restores the marker, because later tests share this config folder.
                File.WriteAllText(Path.Combine(user.Replace('\\', '/'), "true"), "");
            }
        }
    }
}
