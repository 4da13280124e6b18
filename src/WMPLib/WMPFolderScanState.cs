/*
 * Lists folder scan states as explicit integers shared with COM, so renumbering a member would
 * change what a COM-side value means.
 */
namespace WMPLib
{
    using System.Runtime.InteropServices;

    [ComVisible(true)]
    public enum WMPFolderScanState
    {
        [ComVisible(true)]
        wmpfssUnknown = 0,
        [ComVisible(true)]
        wmpfssScanning = 1,
        [ComVisible(true)]
        wmpfssUpdating = 2,
        [ComVisible(true)]
        wmpfssStopped = 3
    }
}
