/*
 * Enumerates play states as explicit integers 0 through 12 shared with COM, so renumbering any
 * member would break agreement with the COM side.
 */
namespace WMPLib
{
    using System.Runtime.InteropServices;

    [ComVisible(true)]
    public enum WMPPlayState
    {
        [ComVisible(true)]
        wmppsUndefined = 0,
        [ComVisible(true)]
        wmppsStopped = 1,
        [ComVisible(true)]
        wmppsPaused = 2,
        [ComVisible(true)]
        wmppsPlaying = 3,
        [ComVisible(true)]
        wmppsScanForward = 4,
        [ComVisible(true)]
        wmppsScanReverse = 5,
        [ComVisible(true)]
        wmppsBuffering = 6,
        [ComVisible(true)]
        wmppsWaiting = 7,
        [ComVisible(true)]
        wmppsMediaEnded = 8,
        [ComVisible(true)]
        wmppsTransitioning = 9,
        [ComVisible(true)]
        wmppsReady = 10,
        [ComVisible(true)]
        wmppsReconnecting = 11,
        /// <summary>
        /// wmppsLast is 12, one above wmppsReconnecting. For example, value &lt; wmppsLast covers
        /// every other member from 0 through 11.
        /// </summary>
        [ComVisible(true)]
        wmppsLast = 12
    }
}
