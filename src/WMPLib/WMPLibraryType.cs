/*
 * Enumerates library kinds with explicit values 0 through 5 that cross COM as integers. A value
 * received outside that range has no named member here.
 */
namespace WMPLib
{
    using System.Runtime.InteropServices;

    [ComVisible(true)]
    public enum WMPLibraryType
    {
        [ComVisible(true)]
        wmpltUnknown = 0,
        [ComVisible(true)]
        wmpltAll = 1,
        [ComVisible(true)]
        wmpltLocal = 2,
        [ComVisible(true)]
        wmpltRemote = 3,
        [ComVisible(true)]
        wmpltDisc = 4,
        [ComVisible(true)]
        wmpltPortableDevice = 5
    }
}
