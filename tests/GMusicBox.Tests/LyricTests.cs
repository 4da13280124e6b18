/*
 * Checks how Lyric and MusicBasicInfo read and write their text formats. Lyric is built from a
 * temporary UTF-8 file, and the tests check that Times and Texts form two lists of the same
 * length, with a blank line at time 0 first and an empty line at 6039 last. MusicBasicInfo is
 * filled one field at a time through BeginWrite and WriteBegan, written out with ToXML and read
 * back the same way.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using GMusicBox;
using Xunit;

namespace GMusicBox.Tests
{
    public class LyricTests
    {
        /// <summary>
        /// Lyric takes a path, so the text goes through a temporary file; the file is not deleted.
        /// </summary>
        static Lyric Parse(string text)
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, text, Encoding.UTF8);
            return new Lyric(path);
        }

        [Fact]
        public void SharedTagsAreSortedByTimeAndEndWithTheMarker()
        {
            Lyric l = Parse("[00:10.00][00:40.50]Hi & you\r\n[00:20.00]Second\r\n");
            // A line with two tags gives two entries, and the entries are sorted by time; "&" in
            // the text becomes the full-width "＆".
            Assert.Equal(new double[] { 0, 10, 20, 40.5, 6039 }, l.Times);
            Assert.Equal(new[] { "", "Hi ＆ you", "Second", "Hi ＆ you", "" }, l.Texts);
        }

        [Fact]
        public void TagsWithoutHundredthsGiveTheirWholeSeconds()
        {
            Lyric l = Parse("[00:05]One\r\n[00:07.250]Mid\r\n[01:02]Two\r\n");
            // "[00:05]" gives 5, the three-digit fraction in "[00:07.250]" gives 7.25, and
            // "[01:02]" gives 62 seconds.
            Assert.Equal(new double[] { 0, 5, 7.25, 62, 6039 }, l.Times);
            Assert.Equal(new[] { "", "One", "Mid", "Two", "" }, l.Texts);
        }

        [Fact]
        public void TextWithoutTagsGivesOnlyTheBlankStartAndTheEndMarker()
        {
            Lyric l = Parse("just words\r\nno tags");
            // Lines with no tag are dropped, leaving only the blank start and the end.
            Assert.Equal(new double[] { 0, 6039 }, l.Times);
            Assert.Equal(new[] { "", "" }, l.Texts);
        }
    }

    public class MusicBasicInfoTests
    {
        [Fact]
        public void ToXmlReadsBackThroughBeginWriteWithEveryArtistAndAnEscapedAlbum()
        {
            MusicBasicInfo m = new MusicBasicInfo();
            // BeginWrite names the field and WriteBegan sets its value; a repeated artist or
            // artistId is appended, as the "A|B|" check shows.
            foreach (string[] kv in new[] { new[] { "id", "S1" }, new[] { "name", "Song" }, new[] { "artist", "A" }, new[] { "artist", "B" }, new[] { "artistId", "a1" }, new[] { "artistId", "b1" }, new[] { "album", "Rock & Roll" }, new[] { "duration", "30" } })
            {
                m.BeginWrite(kv[0]);
                m.WriteBegan(kv[1]);
            }
            XmlDocument doc = new XmlDocument();
            // ToXML(1) is wrapped in one root element so that it loads as a whole document.
            doc.LoadXml("<list>\r\n" + m.ToXML(1) + "</list>");
            MusicBasicInfo back = new MusicBasicInfo();
            XmlNodeReader nr = new XmlNodeReader(doc);
            // Element names go to BeginWrite and text nodes to WriteBegan, in document order, so
            // each text lands in the field named just before it.
            while (nr.Read())
            {
                if (nr.NodeType == XmlNodeType.Element)
                    back.BeginWrite(nr.Name);
                else if (nr.NodeType == XmlNodeType.Text)
                    back.WriteBegan(nr.Value);
            }
            Assert.Equal("A|B|", back.artist);
            Assert.Equal("a1|b1|", back.artistId);
            // The "&" in the album survives being escaped in the XML and read back.
            Assert.Equal("Rock & Roll", back.album);
            Assert.Equal("S1", back.id);
            Assert.Equal("30", back.duration);
        }

        [Fact]
        public void ToXmlEscapesTheTextsAndWritesASongWithoutAlbum()
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(new MusicBasicInfo { name = "<Live> & Loud", artist = "A & B|" }.ToXML(0));
            Assert.Equal("<Live> & Loud", doc.SelectSingleNode("//name").InnerText);
            // The trailing "|" of the artist list is not written, and the "&" comes back
            // unescaped.
            Assert.Equal("A & B", doc.SelectSingleNode("//artist").InnerText);
            // An album left null is written as an empty element.
            Assert.Equal("", doc.SelectSingleNode("//album").InnerText);
            doc.LoadXml(new MusicDownloadTask { saveto = @"C:\Rock & Roll\a.mp3" }.ToXML(0));
            Assert.Equal(@"C:\Rock & Roll\a.mp3", doc.SelectSingleNode("//saveto").InnerText);
        }
    }
}
