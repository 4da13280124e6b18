/*
 * Enumerates open states as explicit integers 0 through 21 shared with COM, so each value must
 * stay as numbered. Playlist-prefixed members occupy 1–7 and media-prefixed members occupy 8–13.
 * Codec, license and individualization steps come as Begin/End pairs at 14–19.
 */
namespace WMPLib
{
    using System.Runtime.InteropServices;

    [ComVisible(true)]
    public enum WMPOpenState
    {
        [ComVisible(true)]
        wmposUndefined = 0,
        [ComVisible(true)]
        wmposPlaylistChanging = 1,
        [ComVisible(true)]
        wmposPlaylistLocating = 2,
        [ComVisible(true)]
        wmposPlaylistConnecting = 3,
        [ComVisible(true)]
        wmposPlaylistLoading = 4,
        [ComVisible(true)]
        wmposPlaylistOpening = 5,
        [ComVisible(true)]
        wmposPlaylistOpenNoMedia = 6,
        [ComVisible(true)]
        wmposPlaylistChanged = 7,
        [ComVisible(true)]
        wmposMediaChanging = 8,
        [ComVisible(true)]
        wmposMediaLocating = 9,
        [ComVisible(true)]
        wmposMediaConnecting = 10,
        [ComVisible(true)]
        wmposMediaLoading = 11,
        [ComVisible(true)]
        wmposMediaOpening = 12,
        /// <summary>
        /// This is the highest media-prefixed value. For example, the test value &gt;= 8 &amp;&amp;
        /// value &lt;= 13 selects exactly the six media members.
        /// </summary>
        [ComVisible(true)]
        wmposMediaOpen = 13,
        [ComVisible(true)]
        wmposBeginCodecAcquisition = 14,
        [ComVisible(true)]
        wmposEndCodecAcquisition = 15,
        [ComVisible(true)]
        wmposBeginLicenseAcquisition = 16,
        [ComVisible(true)]
        wmposEndLicenseAcquisition = 17,
        [ComVisible(true)]
        wmposBeginIndividualization = 18,
        [ComVisible(true)]
        wmposEndIndividualization = 19,
        [ComVisible(true)]
        wmposMediaWaiting = 20,
        /// <summary>
        /// This is the highest value, at 21. The enum has no Last member, so a bound on its range
        /// has to use this member.
        /// </summary>
        [ComVisible(true)]
        wmposOpeningUnknownURL = 21
    }
}
