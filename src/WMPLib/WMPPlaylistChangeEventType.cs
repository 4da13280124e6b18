/*
 * Playlist change kinds cross the COM boundary as the explicit integers 0 through 11, so each
 * value here must stay as numbered.
 */
namespace WMPLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// An enumeration <c>WMPPlaylistChangeEventType</c> that specifies
    /// the change made to a playlist.
    /// </summary>
    [ComVisible(true)]
    public enum WMPPlaylistChangeEventType
    {
        [ComVisible(true)]
        wmplcUnknown = 0,
        [ComVisible(true)]
        wmplcClear = 1,
        [ComVisible(true)]
        wmplcInfoChange = 2,
        [ComVisible(true)]
        wmplcMove = 3,
        [ComVisible(true)]
        wmplcDelete = 4,
        [ComVisible(true)]
        wmplcInsert = 5,
        [ComVisible(true)]
        wmplcAppend = 6,
        [ComVisible(true)]
        wmplcPrivate = 7,
        [ComVisible(true)]
        wmplcNameChange = 8,
        [ComVisible(true)]
        wmplcMorph = 9,
        [ComVisible(true)]
        wmplcSort = 10,
        /// <summary>
        /// wmplcLast is 11, one above wmplcSort, and is the highest value. For example, 0 &lt;=
        /// value &lt; 11 covers every kind from wmplcUnknown through wmplcSort.
        /// </summary>
        [ComVisible(true)]
        wmplcLast = 11
    }
}
