/*
 * Plain data holders for songs, charts, topic listings, downloads, albums and named song lists.
 * Most are filled field by field: a caller names the target field with BeginWrite, then passes its
 * text to WriteBegan. WriteBegan stores the text in the field of that name and ignores unknown
 * names. MusicBasicInfo and MusicDownloadTask can also write themselves out as tab-indented XML,
 * with element names equal to those field names. MusicBasicInfo can also be copied with Clone.
 */
using System;
using System.Collections.Generic;
using System.Security;

namespace GMusicBox
{
    class MusicBasicInfo
    {
        public string id;
        public string name;
        public string artist="";
        public string artistId="";
        public string album;
        public string duration;
        public string canBeDownloaded;
        public string hasFullLyrics;
        public string ringtoneUrl;
        public string albumId;
        public string hasSimilarSongs;
        public string hasRecommendation;

        /// <summary>
        /// Name of the field the next WriteBegan fills. Unlike in the other holders that clear it,
        /// here and in MusicChartInfo it is kept after a write. Further values then go to the same
        /// field until BeginWrite changes it.
        /// </summary>
        string beganWrite = null;
        public void BeginWrite(string name)
        {
            beganWrite = name;
        }
        public void WriteBegan(string value)
        {
            if (beganWrite == null) return;
            // Repeated values append for artist and artistId, each followed by "|". For example,
            // "A" then "B" gives "A|B|". Every other field keeps only the last value.
            if (beganWrite == "id")id = value;
            else if (beganWrite == "name")name = value;
            else if (beganWrite == "artist")artist +=value+ "|";
            else if (beganWrite == "artistId")artistId += value + "|";
            else if (beganWrite == "album")album =value;
            else if (beganWrite == "duration")duration = value;
            else if (beganWrite == "canBeDownloaded")canBeDownloaded = value;
            else if (beganWrite == "hasFullLyrics")hasFullLyrics = value;
            else if (beganWrite == "ringtoneUrl")ringtoneUrl = value;
            else if (beganWrite == "albumId")albumId = value;
            else if (beganWrite == "hasSimilarSongs")hasSimilarSongs = value;
            else if (beganWrite == "hasRecommendation")hasRecommendation = value;
        }
        public bool ConverToBool(string s)
        {
            // Exact, case-sensitive match, so "True" or null gives false.
            return s == "true";
        }
        public string ToXML(int Indent)
        {
            string r = "";
            string str = "";
            // Indent is the number of tabs before the <song> lines. The children get one more tab,
            // and the closing tag drops it again, so Indent 0 is valid.
            for (int i = 0; i < Indent; i++)
                r += "\t";
            str += r + "<song>\r\n";
            r += "\t";
            str += string.Format("{0}<id>{1}</id>\r\n", r, id);
            // The texts are escaped for XML; a missing (null) one is written empty.
            str += string.Format("{0}<name>{1}</name>\r\n", r, SecurityElement.Escape(name));
            // Splitting on "|" yields one element per stored name plus an empty one from the
            // trailing separator. So "A|B|" writes A, B and an empty <artist></artist>, and the
            // default "" writes one empty element.
            for (int i = 0; i < artist.Split('|').Length; i++)
                str += string.Format("{0}<artist>{1}</artist>\r\n", r, SecurityElement.Escape(artist.Split('|')[i]));
            for (int i = 0; i < artistId.Split('|').Length; i++)
                str += string.Format("{0}<artistId>{1}</artistId>\r\n", r, artistId.Split('|')[i]);
            str += string.Format("{0}<album>{1}</album>\r\n", r, SecurityElement.Escape(album));
            str += string.Format("{0}<duration>{1}</duration>\r\n", r, duration);
            str += string.Format("{0}<canBeDownloaded>{1}</canBeDownloaded>\r\n", r, canBeDownloaded);
            str += string.Format("{0}<hasFullLyrics>{1}</hasFullLyrics>\r\n", r, hasFullLyrics);
            str += string.Format("{0}<ringtoneUrl>{1}</ringtoneUrl>\r\n", r, SecurityElement.Escape(ringtoneUrl));
            str += string.Format("{0}<albumId>{1}</albumId>\r\n", r, albumId);
            str += string.Format("{0}<hasSimilarSongs>{1}</hasSimilarSongs>\r\n", r, hasSimilarSongs);
            str += string.Format("{0}<hasRecommendation>{1}</hasRecommendation>\r\n", r, hasRecommendation);
            str = str + r.Substring(0, r.Length - 1) + "</song>\r\n";
            return str;
        }
        /// <summary>
        /// Copies every public field. beganWrite is not copied, so the clone starts with no field
        /// selected. The copied strings are immutable, so neither object can change the other
        /// through them.
        /// </summary>
        public MusicBasicInfo Clone()
        {
            MusicBasicInfo m = new MusicBasicInfo();
            m.album = album;
            m.albumId = albumId;
            m.artist = artist;
            m.artistId = artistId;
            m.canBeDownloaded = canBeDownloaded;
            m.duration = duration;
            m.hasFullLyrics = hasFullLyrics;
            m.hasRecommendation = hasRecommendation;
            m.hasSimilarSongs = hasSimilarSongs;
            m.id = id;
            m.name = name;
            m.ringtoneUrl = ringtoneUrl;
            return m;
        }
        public override string ToString()
        {
            // ringtoneUrl is not part of this text.
            return string.Format("id={0},name={1},artist={2},artistId={3},album={4},duration={5},canBeDownloaded={6},hasFullLyrics={7},albumId={8},hasSimilarSongs={9},hasRecommendation={10}", id, name, artist, artistId, album, duration, canBeDownloaded, hasFullLyrics, albumId, hasSimilarSongs, hasRecommendation);
        }
    }
    class MusicChartInfo
    {
        public string id;
        public string name;
        public string creationDate;
        public string genericType;

        string beganWrite = null;
        public void BeginWrite(string name)
        {
            beganWrite = name;
        }
        public void WriteBegan(string value)
        {
            if (beganWrite == null) return;
            // Each value overwrites its field; only the four names below are stored.
            if (beganWrite == "id")id = value;
            else if (beganWrite == "name")name = value;
            else if (beganWrite == "creationDate")creationDate = value;
            else if (beganWrite == "genericType")genericType = value;
        }
    }
    class MusicTopiclistingdirInfo
    {
        public string id;
        public string name;
        public string creationDate;
        public string thumbnailLink;
        public string genericType;
        /// <summary>
        /// Null until a caller assigns a list.
        /// </summary>
        public List<MusicBasicInfo> Musics;
        public bool newest = false;

        string beganWrite = null;
        public void BeginWrite(string name)
        {
            beganWrite = name;
        }
        public void WriteBegan(string value)
        {
            if (beganWrite == null) return;
            if (beganWrite == "id")id = value;
            else if (beganWrite == "name")name = value;
            else if (beganWrite == "creationDate")creationDate = value;
            else if (beganWrite == "thumbnailLink")thumbnailLink = value;
            else if (beganWrite == "genericType")genericType = value;
            // Cleared after each value, so a WriteBegan without a new BeginWrite is ignored.
            beganWrite = null;
        }
    }
    class MusicDownloadInfo
    {
        public string id;
        public string songUrl;
        public string lyricsUrl;
        public string albumThumbnailLink;
        public string label;
        public string labelHash;
        public string providerId;
        public string artistId;
        public string language;
        public string genre;

        string beganWrite = null;
        public void BeginWrite(string name)
        {
            beganWrite = name;
        }
        /// <summary>
        /// Each value overwrites its field; only the ten field names below are stored, and the
        /// selection is cleared afterwards.
        /// </summary>
        public void WriteBegan(string value)
        {
            if (beganWrite == null) return;
            if (beganWrite == "id")id = value;
            else if (beganWrite == "songUrl")songUrl = value;
            else if (beganWrite == "lyricsUrl")lyricsUrl = value;
            else if (beganWrite == "albumThumbnailLink")albumThumbnailLink = value;
            else if (beganWrite == "label")label = value;
            else if (beganWrite == "labelHash")labelHash = value;
            else if (beganWrite == "providerId")providerId = value;
            else if (beganWrite == "artistId")artistId = value;
            else if (beganWrite == "language")language = value;
            else if (beganWrite == "genre")genre = value;
            beganWrite = null;
        }
        public override string ToString()
        {
            return string.Format("id={0},songUrl={1},lyricsUrl={2},albumThumbnailLink={3},label={4},labelHash={5},providerId={6},artistId={7},language={8},genre={9}",id,songUrl,lyricsUrl,albumThumbnailLink,label,labelHash,providerId,artistId,language,genre);
        }
    }
    class MusicDownloadTask
    {
       /// <summary>
       /// Completion is kept as text, "False" until a value is read. completeDate defaults to
       /// DateTime.MinValue.
       /// </summary>
       public string iscomplete = "False";
       public DateTime completeDate = new DateTime();
       public string id;
       public string saveto;
        public MusicBasicInfo MusicInfo;
        string beganWrite = null;
        public void BeginWrite(string name)
        {
            beganWrite = name;
        }
        public void WriteBegan(string value)
        {
            if (beganWrite == null) return;
            // For completeDate, DateTime.Parse reads the text with the current culture and throws
            // FormatException on text it cannot read; the exception is not caught here.
            if (beganWrite == "id")id = value;
            else if (beganWrite == "saveto")saveto = value;
            else if (beganWrite == "iscomplete")iscomplete = value;
            else if (beganWrite == "completeDate")completeDate=DateTime.Parse(value);
            beganWrite = null;
        }
        /// <summary>
        /// Writes only id, saveto, iscomplete and completeDate; MusicInfo is not included.
        /// completeDate is written with the culture-dependent ToString(), so reading it back
        /// through WriteBegan under a different culture can fail or change the date.
        /// </summary>
        public string ToXML(int Indent)
        {
            string r = "";
            string str = "";
            for (int i = 0; i < Indent; i++)
                r += "\t";
            str += r + "<download>\r\n";
            r += "\t";
            str += string.Format("{0}<id>{1}</id>\r\n", r, id);
            str += string.Format("{0}<saveto>{1}</saveto>\r\n", r, SecurityElement.Escape(saveto));
            str += string.Format("{0}<iscomplete>{1}</iscomplete>\r\n", r, iscomplete);
            str += string.Format("{0}<completeDate>{1}</completeDate>\r\n", r, completeDate.ToString());
            str = str + r.Substring(0, r.Length - 1) + "</download>\r\n";
            return str;
        }
    }
    class MusicAlbumInfo
    {
        public string id;
        public string name;
        public string genericType;
        public string thumbnailLink;
        public string releaseDate;

        string beganWrite = null;
        public void BeginWrite(string name)
        {
            beganWrite = name;
        }
        public void WriteBegan(string value)
        {
            if (beganWrite == null) return;
            if (beganWrite == "id") id = value;
            else if (beganWrite == "name") name = value;
            else if (beganWrite == "genericType") genericType = value;
            else if (beganWrite == "thumbnailLink") thumbnailLink = value;
            else if (beganWrite == "releaseDate") releaseDate = value;
            beganWrite = null;
        }
        public override string ToString()
        {
            return string.Format("id={0},name={1},genericType={2},thumbnailLink={3},releaseDate={4}", id, name, genericType, thumbnailLink, releaseDate);
        }
    }
    class MusicListInfo
    {
        public string Name;
        /// <summary>
        /// Created empty by the constructor, so a new list is never null.
        /// </summary>
        public List<MusicBasicInfo> MusicBasicInfos;
        public MusicListInfo(string name)
        {
            Name = name;
            MusicBasicInfos = new List<MusicBasicInfo>();
        }
    }
}
