/*
 * Declares the Windows Media Player COM types for .NET callers: three imported coclasses and five
 * enums. Each class is tied to a CLSID by its Guid, and `new` creates the native object through
 * COM. Each extern method has no managed body: the runtime forwards it to the COM object, and the
 * DispId identifies the member for IDispatch callers. Warning 1591 is switched off here and
 * restored at the end, so these undocumented public members raise no missing-XML-comment warnings.
 */
#pragma warning disable 1591

namespace WMPLib
{

    /// <summary>
    /// With ClassInterfaceType.None no class interface is generated, so COM clients reach this
    /// object only through IWMPRegionalButtonCtrl and the other listed interface.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("AE3B6831-25A9-11D3-BD41-00C04F6EA5AE")]
    [System.Runtime.InteropServices.ComVisible(true)]
    public class WMPRegionalButtonCtrlClass : WMPLib.IWMPRegionalButtonCtrl, WMPLib.WMPRegionalButtonCtrl
    {

        /// <summary>
        /// The result is marshalled as IDispatch and typed as object, so callers must cast it to an
        /// interface or use late binding to reach the button.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.InteropServices.DispId(5312)]
        [System.Runtime.InteropServices.ComVisible(true)]
        public virtual extern object createButton();
        /// <summary>
        /// nButton is marshalled in only, so any change the native side makes to it is not copied
        /// back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.InteropServices.DispId(5313)]
        [System.Runtime.InteropServices.ComVisible(true)]
        public virtual extern object getButton([System.Runtime.InteropServices.In()] int nButton);
        /// <summary>
        /// DispIds 5312 to 5314 run consecutively and must match the native type library, because
        /// late-bound callers invoke members by these numbers and not by name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(5314)]
        [System.Runtime.InteropServices.ComVisible(true)]
        public virtual extern void Click([System.Runtime.InteropServices.In()] int nButton);
    }

    /// <summary>
    /// Values cross the COM boundary as plain integers, so each explicit number must match the
    /// native value; renumbering a member would make native states read as a different member.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public enum WMPRipState
    {

        [System.Runtime.InteropServices.ComVisible(true)]
        wmprsUnknown = 0,

        [System.Runtime.InteropServices.ComVisible(true)]
        wmprsRipping = 1,

        [System.Runtime.InteropServices.ComVisible(true)]
        wmprsStopped = 2,
    }

    /// <summary>
    /// This Guid differs from the other coclasses, so `new WMPSkinListClass()` creates a separate
    /// native object.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("A8A55FAC-82EA-4BD7-BD7B-11586A4D99E4")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComVisible(true)]
    public class WMPSkinListClass : WMPLib.IWMPSkinList, WMPLib.WMPSkinList
    {

        /// <summary>
        /// Both methods take no arguments and return nothing, so a caller can detect a native
        /// failure only as an exception from the interop call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(6050)]
        [System.Runtime.InteropServices.ComVisible(true)]
        public virtual extern void updateBasketColumns();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(6051)]
        [System.Runtime.InteropServices.ComVisible(true)]
        public virtual extern void highContrastChange();
    }

    /// <summary>
    /// wmpsccetBeginUpdates (5) and wmpsccetEndUpdates (6) sit with the per-item change kinds, so
    /// one event argument can carry either an item change or an update marker.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public enum WMPStringCollectionChangeEventType
    {

        [System.Runtime.InteropServices.ComVisible(true)]
        wmpsccetUnknown = 0,

        [System.Runtime.InteropServices.ComVisible(true)]
        wmpsccetInsert = 1,

        [System.Runtime.InteropServices.ComVisible(true)]
        wmpsccetChange = 2,

        [System.Runtime.InteropServices.ComVisible(true)]
        wmpsccetDelete = 3,

        [System.Runtime.InteropServices.ComVisible(true)]
        wmpsccetClear = 4,

        [System.Runtime.InteropServices.ComVisible(true)]
        wmpsccetBeginUpdates = 5,

        [System.Runtime.InteropServices.ComVisible(true)]
        wmpsccetEndUpdates = 6,
    }

    /// <summary>
    /// There is no Unknown member, so default(WMPSubscriptionDownloadState) is wmpsdlsDownloading
    /// (0): an uninitialized field reads as downloading.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public enum WMPSubscriptionDownloadState
    {

        [System.Runtime.InteropServices.ComVisible(true)]
        wmpsdlsDownloading = 0,

        [System.Runtime.InteropServices.ComVisible(true)]
        wmpsdlsPaused = 1,

        [System.Runtime.InteropServices.ComVisible(true)]
        wmpsdlsProcessing = 2,

        [System.Runtime.InteropServices.ComVisible(true)]
        wmpsdlsCompleted = 3,

        [System.Runtime.InteropServices.ComVisible(true)]
        wmpsdlsCancelled = 4,
    }

    /// <summary>
    /// default(WMPSyncState) is wmpssUnknown (0), so an unset value reads as unknown and not as
    /// stopped.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public enum WMPSyncState
    {

        [System.Runtime.InteropServices.ComVisible(true)]
        wmpssUnknown = 0,

        [System.Runtime.InteropServices.ComVisible(true)]
        wmpssSynchronizing = 1,

        [System.Runtime.InteropServices.ComVisible(true)]
        wmpssStopped = 2,

        [System.Runtime.InteropServices.ComVisible(true)]
        wmpssEstimating = 3,

        [System.Runtime.InteropServices.ComVisible(true)]
        wmpssLast = 4,
    }

    /// <summary>
    /// Only reset is declared on this class, under DispId 5904.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("AE7BFAFE-DCC8-4A73-92C8-CC300CA88859")]
    [System.Runtime.InteropServices.ComVisible(true)]
    public class WMPVideoSettingsCtrlClass : WMPLib.IWMPVideoSettingsCtrl, WMPLib.WMPVideoSettingsCtrl
    {

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(5904)]
        [System.Runtime.InteropServices.ComVisible(true)]
        public virtual extern void reset();
    }

    /// <summary>
    /// The values run from 0 to 3 with no gaps, so a native value above 3 has no named member but
    /// still converts to this enum type.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public enum WMP_WRITENAMESEX_TYPE
    {

        [System.Runtime.InteropServices.ComVisible(true)]
        WMP_WRITENAMES_TYPE_CD_BY_TOC = 0,

        [System.Runtime.InteropServices.ComVisible(true)]
        WMP_WRITENAMES_TYPE_CD_BY_CONTENT_ID = 1,

        [System.Runtime.InteropServices.ComVisible(true)]
        WMP_WRITENAMES_TYPE_CD_BY_MDQCD = 2,

        [System.Runtime.InteropServices.ComVisible(true)]
        WMP_WRITENAMES_TYPE_DVD_BY_DVDID = 3,
    }

}
#pragma warning restore 1591
