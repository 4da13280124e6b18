/*
 * Fetches music data as XML over HTTP from fixed service URLs and turns it into the program's info
 * objects: search results, chart and topic listings, album details and streaming or download
 * addresses. Each XML method loads the whole document into an XmlDocument and walks it with an
 * XmlNodeReader. A boolean flag marks when the walk has entered the section of interest. From then
 * on, each element name is passed to the current object's BeginWrite and each following text node
 * to its WriteBegan, so the object receives name/value pairs in document order. Most methods turn
 * any failure into a null or empty result; Search, SearchByUrl and GetAlbumInfo let exceptions
 * reach the caller.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Xml;
using System.Security.Cryptography;

namespace GMusicBox
{
    static class MusicInfoGetter
    {
        /// <summary>
        /// Builds an array sized by the SearchCount setting in Config.xml (CheckConfig seeds it
        /// with 50) and asks the service for that many hits. Each song element takes the next slot.
        /// If fewer songs come back, the trailing slots stay null, so callers must skip nulls.
        /// </summary>
        public static MusicBasicInfo[] Search(object text)
        {
            MusicBasicInfo[] infos = new MusicBasicInfo[int.Parse(Settings.ReadSetting(Settings.SettingSavePath + @"\Config\Configs\Config.xml", "SearchCount"))];
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            // The query is escaped with Uri.EscapeDataString, so spaces and non-ASCII text travel
            // as percent-encoded bytes. The num parameter repeats the array length so the server
            // returns at most as many songs as there are slots.
            doc.Load("http://www.google.cn/music/search?q=" + Uri.EscapeDataString(text.ToString()) + "&output=xml" + "&num=" + infos.Length.ToString());
            XmlNodeReader nr = new XmlNodeReader(doc);
            bool isSong = false;
            int index = -1;
            // For <song><id>7</id><name>A</name></song> the reader calls BeginWrite("id"),
            // WriteBegan("7"), BeginWrite("name"), WriteBegan("A") on the same object. Elements
            // before the first song are ignored because isSong is still false.
            while (nr.Read())
            {
                if (nr.NodeType == XmlNodeType.Element)
                {
                    if (nr.Name == "song")
                    {
                        isSong = true;
                        index++;
                        infos[index] = new MusicBasicInfo();
                        continue;
                    }
                    // estimatedResultCount marks the end of the song list, so reading stops there
                    // and nothing after it is written into the last song.
                    if (nr.Name == "estimatedResultCount")
                        break;
                    if (isSong)
                        infos[index].BeginWrite(nr.Name.Trim());
                }
                else if (nr.NodeType == XmlNodeType.Text)
                {
                    if (isSong)
                        infos[index].WriteBegan(nr.Value.Trim());
                }
            }
            return infos;
        }
        /// <summary>
        /// Same walk as Search, but against a caller-supplied URL and into a growing list, so the
        /// result has exactly one entry per song element and no null slots. The topic-listing
        /// methods below reuse it to read the songs of a listing.
        /// </summary>
        public static MusicBasicInfo[] SearchByUrl(string url)
        {
            List<MusicBasicInfo> infos = new List<MusicBasicInfo>();
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(url);
            XmlNodeReader nr = new XmlNodeReader(doc);
            bool isSong = false;
            int index = -1;
            while (nr.Read())
            {
                if (nr.NodeType == XmlNodeType.Element)
                {
                    if (nr.Name == "song")
                    {
                        isSong = true;
                        index++;
                        infos.Add(new MusicBasicInfo());
                        continue;
                    }
                    if (nr.Name == "estimatedResultCount")
                        break;
                    if (isSong)
                        infos[index].BeginWrite(nr.Name.Trim());
                }
                else if (nr.NodeType == XmlNodeType.Text)
                {
                    if (isSong)
                        infos[index].WriteBegan(nr.Value.Trim());
                }
            }
            return infos.ToArray();
        }
        /// <summary>
        /// Reads a chart listing in a single request. Elements under info fill the returned
        /// MusicChartInfo. Once the first song element appears, later elements go to the newest
        /// MusicBasicInfo in mbi instead. mbi holds the songs in document order.
        /// </summary>
        public static MusicChartInfo GetChartInfo(string id, out MusicBasicInfo[] mbi)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load("http://www.google.cn/music/chartlisting?q=" + id + "&cat=song&output=xml");
                XmlNodeReader nr = new XmlNodeReader(doc);
                bool isInfo = false, isSong = false;
                MusicChartInfo res = new MusicChartInfo();
                List<MusicBasicInfo> mbis = new List<MusicBasicInfo>();
                while (nr.Read())
                {
                    if (nr.NodeType == XmlNodeType.Element)
                    {
                        if (nr.Name == "info")
                        {
                            isInfo = true;
                            continue;
                        }
                        if (nr.Name == "song")
                        {
                            isSong = true;
                            // Clearing isInfo here keeps song fields from also being written into
                            // the chart header.
                            isInfo = false;
                            mbis.Add(new MusicBasicInfo());
                            continue;
                        }
                        if (isInfo)
                            res.BeginWrite(nr.Name.Trim());
                        if (isSong)
                            mbis[mbis.Count - 1].BeginWrite(nr.Name.Trim());
                    }
                    else if (nr.NodeType == XmlNodeType.Text)
                    {
                        if (isInfo)
                            res.WriteBegan(nr.Value.Trim());
                        if (isSong)
                            mbis[mbis.Count - 1].WriteBegan(nr.Value.Trim());
                    }
                }
                mbi = mbis.ToArray();
                return res;
            }
            catch
            {
                // Any failure, whether network, XML or a BeginWrite/WriteBegan call, yields null
                // for both the chart and the song array, so callers must test both.
                mbi = null;
                return null;
            }
        }
        /// <summary>
        /// Header-only variant: it loads the same chart XML but stops at the first song, so only
        /// the info section is read. It returns null on any failure.
        /// </summary>
        public static MusicChartInfo GetChartInfo(string id)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load("http://www.google.cn/music/chartlisting?q=" + id + "&cat=song&output=xml");
                XmlNodeReader nr = new XmlNodeReader(doc);
                bool isInfo = false;
                MusicChartInfo res = new MusicChartInfo();
                while (nr.Read())
                {
                    if (nr.NodeType == XmlNodeType.Element)
                    {
                        if (nr.Name == "info")
                        {
                            isInfo = true;
                            continue;
                        }
                        if (nr.Name == "song")
                            break;
                        if (isInfo)
                            res.BeginWrite(nr.Name.Trim());
                    }
                    else if (nr.NodeType == XmlNodeType.Text)
                    {
                        if (isInfo)
                            res.WriteBegan(nr.Value.Trim());
                    }
                }
                return res;
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// Requests the streaming record for one song and fills a MusicDownloadInfo from the
        /// elements following songStreaming. It returns null if signing, loading or parsing fails.
        /// </summary>
        public static MusicDownloadInfo GetDownloadUrlFromXML(MusicBasicInfo mbi)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                string url = "http://www.google.cn/music/songstreaming?id=" + mbi.id + "&cad=localUser_player&cd&sig={0}&output=xml";
                MD5CryptoServiceProvider md5p = new MD5CryptoServiceProvider();
                // The sig parameter is the MD5 of a fixed prefix string concatenated with the song
                // id, encoded with Encoding.Default. It is written as lowercase hex with
                // BitConverter's dashes removed, giving 32 characters that replace the {0}
                // placeholder.
                url = string.Format(url, BitConverter.ToString(md5p.ComputeHash(Encoding.Default.GetBytes("YOUR_SIGNING_KEY" + mbi.id))).ToLower().Replace("-", ""));
                doc.Load(url);
                XmlNodeReader nr = new XmlNodeReader(doc);
                bool isStreaming = false;
                MusicDownloadInfo mdi = new MusicDownloadInfo();
                while (nr.Read())
                {
                    if (nr.NodeType == XmlNodeType.Element)
                    {
                        if (nr.Name == "songStreaming")
                        {
                            isStreaming = true;
                            continue;
                        }
                        if (isStreaming)
                            mdi.BeginWrite(nr.Name.Trim());
                    }
                    else if (nr.NodeType == XmlNodeType.Text)
                    {
                        if (isStreaming)
                            mdi.WriteBegan(nr.Value.Trim());
                    }
                }
                return mdi;
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// Scrapes a download page as text instead of XML and pulls out the first download link. It
        /// returns null if the request fails or the substring cannot be cut.
        /// </summary>
        public static String GetDownloadUrlFromWeb(string id)
        {
            try
            {
                string html = "";
                HttpWebRequest tmphwr = (HttpWebRequest)WebRequest.Create("http://www.google.cn/music/top100/musicdownload?id=" + id);
                tmphwr.Accept = "*/*";
                HttpWebResponse tmphwr1 = null;
                Stream s = null;
                StreamReader sr = null;
                try
                {
                    tmphwr1 = (HttpWebResponse)tmphwr.GetResponse();
                    s = tmphwr1.GetResponseStream();
                    sr = new StreamReader(s, Encoding.Default);
                    html = sr.ReadToEnd();
                }
                finally
                {
                    if (sr != null)
                    {
                        sr.Close();
                        sr.Dispose();
                    }
                    if (s != null)
                    {
                        s.Close();
                        s.Dispose();
                    }
                    if (tmphwr1 != null)
                        tmphwr1.Close();
                }
                // Adding 9 skips the leading <a href=" (nine characters), so start points at the
                // path beginning /music/top100/url?q=. end is where the closing quote of the href
                // is followed by the img tag.
                int start = html.IndexOf("<a href=\"/music/top100/url?q=http://", StringComparison.CurrentCultureIgnoreCase) + 9;
                int end = html.IndexOf("\"><img src=\"", start);
                string url = ("http://www.google.cn" + html.Substring(start, end - start));
                url = url.Replace("%3A", ":").Replace("%2F", "/").Replace("&amp;", "&");
                return url;
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// Loads the album that mbinfo.albumId refers to and fills a MusicAlbumInfo from the info
        /// section. A null argument returns null. This method has no try/catch, so load and parse
        /// errors reach the caller.
        /// </summary>
        public static MusicAlbumInfo GetAlbumInfo(MusicBasicInfo mbinfo)
        {
            if (mbinfo == null)
                return null;
            else
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load("http://www.google.cn/music/album?id=" + mbinfo.albumId + "&output=xml");
                XmlNodeReader nr = new XmlNodeReader(doc);
                bool isInfo = false;
                MusicAlbumInfo mai = new MusicAlbumInfo();
                while (nr.Read())
                {
                    if (nr.NodeType == XmlNodeType.Element)
                    {
                        if (nr.Name == "info")
                        {
                            isInfo = true;
                            continue;
                        }
                        // songList ends the header, so the album's track entries are never written
                        // into the album info.
                        if (nr.Name == "songList")
                            break;
                        if (isInfo)
                            mai.BeginWrite(nr.Name.Trim());
                    }
                    else if (nr.NodeType == XmlNodeType.Text)
                    {
                        if (isInfo)
                            mai.WriteBegan(nr.Value.Trim());
                    }
                }
                return mai;

            }
        }
        /// <summary>
        /// Reads the topic directory and returns one entry per node element, each marked newest and
        /// given its full song list. An entry's songs are fetched only when the next node starts or
        /// the walk ends, because its id is known only after its child elements have been read.
        /// Three nodes therefore mean four document loads in total.
        /// </summary>
        public static MusicTopiclistingdirInfo[] GetTopiclistingdirInfos()
        {
            try
            {
                List<MusicTopiclistingdirInfo> res = new List<MusicTopiclistingdirInfo>();
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load("http://www.google.cn/music/topiclistingdir?cat=song&output=xml");
                XmlNodeReader nr = new XmlNodeReader(doc);
                bool isTopiclistingdir = false;
                while (nr.Read())
                {
                    if (nr.NodeType == XmlNodeType.Element)
                    {
                        if (nr.Name == "node")
                        {
                            isTopiclistingdir = true;
                            // A new node means the previous entry's fields are complete, so its id
                            // can be used to load its songs through SearchByUrl.
                            if (res.Count > 0)
                            {
                                res[res.Count - 1].Musics = new List<MusicBasicInfo>();
                                res[res.Count - 1].Musics.AddRange(SearchByUrl("http://www.google.cn/music/topiclisting?q=" + res[res.Count - 1].id + "&cat=song&output=xml"));
                            }
                            MusicTopiclistingdirInfo info = new MusicTopiclistingdirInfo();
                            info.newest = true;
                            res.Add(info);
                            continue;
                        }
                        if (isTopiclistingdir)
                            res[res.Count - 1].BeginWrite(nr.Name.Trim());
                    }
                    else if (nr.NodeType == XmlNodeType.Text)
                    {
                        if (isTopiclistingdir)
                            res[res.Count - 1].WriteBegan(nr.Value.Trim());
                    }
                }
                // Fills the last entry, which no following node triggered. With no node elements
                // res is empty and the index -1 throws. That exception, or any failed sub-request,
                // makes the catch return an empty array.
                res[res.Count - 1].Musics = new List<MusicBasicInfo>();
                res[res.Count - 1].Musics.AddRange(SearchByUrl("http://www.google.cn/music/topiclisting?q=" + res[res.Count - 1].id + "&cat=song&output=xml"));
                return res.ToArray();
            }
            catch { return new MusicTopiclistingdirInfo[0]; }
        }
        /// <summary>
        /// Builds one topic listing from two loads of the same URL. The first reads only the info
        /// header, stopping at the first song. The second, through SearchByUrl, collects the songs.
        /// It returns null if either load fails.
        /// </summary>
        public static MusicTopiclistingdirInfo GetTopiclistingdirInfo(string id)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load("http://www.google.cn/music/topiclisting?q=" + id + "&cat=song&output=xml");
                XmlNodeReader nr = new XmlNodeReader(doc);
                bool isInfo = false;
                MusicTopiclistingdirInfo res = new MusicTopiclistingdirInfo();
                while (nr.Read())
                {
                    if (nr.NodeType == XmlNodeType.Element)
                    {
                        if (nr.Name == "info")
                        {
                            isInfo = true;
                            continue;
                        }
                        if (nr.Name == "song")
                            break;
                        if (isInfo)
                            res.BeginWrite(nr.Name.Trim());
                    }
                    else if (nr.NodeType == XmlNodeType.Text)
                    {
                        if (isInfo)
                            res.WriteBegan(nr.Value.Trim());
                    }
                }
                res.Musics = new List<MusicBasicInfo>();
                res.Musics.AddRange(SearchByUrl("http://www.google.cn/music/topiclisting?q=" + id + "&cat=song&output=xml"));
                return res;
            }
            catch
            { return null; }
        }
    }
}
