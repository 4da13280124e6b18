using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace GMusicBox
{
    /// <summary>
    /// A settings file: an XML document whose root holds one element a key, the element's text
    /// being the value. A missing file reads as empty; reading a missing key throws.
    /// </summary>
    public class Settings
    {
        private Dictionary<string, string> values = new Dictionary<string, string>();
        private string path;

        /// <summary>
        /// The per-user "GMusicBox" folder while its marker file "true" exists there, else the
        /// program folder.
        /// </summary>
        public static string SettingSavePath
        {
            get
            {
                string user = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\GMusicBox";
                return File.Exists(user + @"\true") ? user : Application.StartupPath;
            }
        }

        public Settings()
        {
        }

        public Settings(string path)
        {
            IniWithFile(path);
        }

        /// <summary>
        /// Drops what was held and reads the file at path, which later writes go to.
        /// </summary>
        public void IniWithFile(string path)
        {
            this.path = path;
            values.Clear();
            if (!File.Exists(path))
                return;
            XmlDocument doc = new XmlDocument();
            doc.Load(path);
            foreach (XmlNode node in doc.DocumentElement.ChildNodes)
                if (node.NodeType == XmlNodeType.Element)
                    values[node.Name] = node.InnerText;
        }

        public string this[string key]
        {
            get { return values[key]; }
            set { values[key] = value; }
        }

        public void Update(string key, string value)
        {
            values[key] = value;
        }

        public void WriteIfNotExist(string key, string value)
        {
            if (!values.ContainsKey(key))
                values[key] = value;
        }

        public void WriteAllSettings()
        {
            WriteAllSettings(path);
        }

        public void WriteAllSettings(string path)
        {
            int folder = path.LastIndexOfAny(new char[] { '\\', '/' });
            if (folder > 0)
                Directory.CreateDirectory(path.Substring(0, folder));
            XmlWriterSettings xs = new XmlWriterSettings();
            xs.Indent = true;
            xs.Encoding = new UTF8Encoding(false);
            using (XmlWriter w = XmlWriter.Create(path, xs))
            {
                w.WriteStartElement("Settings");
                foreach (KeyValuePair<string, string> kv in values)
                    w.WriteElementString(kv.Key, kv.Value);
                w.WriteEndElement();
            }
        }

        public static string ReadSetting(string path, string key)
        {
            return new Settings(path)[key];
        }
    }
}
