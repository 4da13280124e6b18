/*
 * Declares managed views of media player COM types so the player can list and sync portable
 * devices, react to video start and end, adjust video and window settings, show an automatic menu,
 * and name disc-burning formats and states. The IUnknown-based interfaces are bound by member
 * order, while the dispatch and dual ones are called by DispId, so both the order and the ids must
 * stay as they are. IWMPSyncServices hands out devices by index as the base device interface,
 * which callers cast to IWMPSyncDevice3 to reach its members. The burn enums are plain integer
 * mappings.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace WMPLib
{
    /// <summary>
    /// Each member of this IUnknown-based interface maps to a vtable slot in declaration order, so
    /// moving, adding or dropping one shifts every later call onto the wrong native method.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("B22C85F9-263C-4372-A0DA-B518DB9B4098")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface IWMPSyncDevice3 : IWMPSyncDevice2
    {
        [DispId(1610678272)]
        string friendlyName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            // friendlyName is the only writable property here; the value crosses as a BSTR.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(1610678274)]
        string deviceName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(1610678275)]
        string deviceId
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(1610678276)]
        int partnershipIndex
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// In COM interop a bool maps to VARIANT_BOOL by default, here and in the bool parameters
        /// below.
        /// </summary>
        [DispId(1610678277)]
        bool connected
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(1610678278)]
        WMPDeviceStatus status
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(1610678279)]
        WMPSyncState syncState
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(1610678280)]
        int progress
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Item values travel as strings both ways; setItemInfo takes the name first, then the
        /// value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getItemInfo([In, MarshalAs(UnmanagedType.BStr)] string bstrItemName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void createPartnership([In] bool vbShowUI);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void deletePartnership();

        /// <summary>
        /// Start and stop are bound by slot, so their differing capitalization does not affect
        /// which native method runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Start();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void stop();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void showSettings();

        /// <summary>
        /// The argument has the base device type, so any device from getDevice can be compared
        /// without a cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool isIdentical([In, MarshalAs(UnmanagedType.Interface)] IWMPSyncDevice pDevice);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void setItemInfo([In, MarshalAs(UnmanagedType.BStr)] string bstrItemName, [In, MarshalAs(UnmanagedType.BStr)] string bstrVal);

        /// <summary>
        /// Returns void, so no size comes back from this call itself; cancelEstimation is the call
        /// that abandons it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void estimateSyncSize([In, MarshalAs(UnmanagedType.Interface)] IWMPPlaylist pNonRulePlaylist, [In, MarshalAs(UnmanagedType.Interface)] IWMPPlaylist pRulesPlaylist);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void cancelEstimation();
    }

    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("8B5050FF-E0A4-4808-B3A8-893A9E1ED894")]
    [ComVisible(true)]
    public interface IWMPSyncServices
    {
        [DispId(1610678272)]
        int deviceCount
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Returns the base interface; casting it to IWMPSyncDevice3 queries the COM object and
        /// throws InvalidCastException if that interface is not supported.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IWMPSyncDevice getDevice([In] int lIndex);
    }

    /// <summary>
    /// Being IDispatch-based, these members are called by DispId 5720 and 5721, so their order does
    /// not matter but the ids must match.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("A85C0477-714C-4A06-B9F6-7C8CA38B45DC")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComVisible(true)]
    public interface IWMPVideoCtrlEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5720)]
        void onvideostart();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5721)]
        void onvideoend();
    }

    /// <summary>
    /// Parameterless to match the event methods; ComVisible(false) keeps the delegates out of COM.
    /// </summary>
    [ComVisible(false)]
    public delegate void IWMPVideoCtrlEvents_onvideoendEventHandler();

    [ComVisible(false)]
    public delegate void IWMPVideoCtrlEvents_onvideostartEventHandler();

    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [Guid("07EC23DA-EF73-4BDE-A40F-F269E0B7AFD6")]
    [ComVisible(true)]
    public interface IWMPVideoSettingsCtrl
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5904)]
        void reset();
    }

    [ComImport]
    [Guid("43D5AE92-4332-477C-8883-E0B3B063C5D2")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [ComVisible(true)]
    public interface IWMPWindow
    {
        /// <summary>
        /// Height comes before width: a window 640 wide and 480 high at the origin is
        /// setWindowPos(0, 0, 480, 640).
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3300)]
        void setWindowPos([In] int x, [In] int y, [In] int height, [In] int width);

        [DispId(3301)]
        int frameRate
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(3301)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(3301)]
            [param: In]
            set;
        }

        [DispId(3302)]
        int mouseX
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(3302)]
            get;
        }

        [DispId(3303)]
        int mouseY
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(3303)]
            get;
        }

        /// <summary>
        /// Write-only; the object is marshaled as an IDispatch pointer.
        /// </summary>
        [DispId(3304)]
        object onsizing
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(3304)]
            [param: In, MarshalAs(UnmanagedType.IDispatch)]
            set;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3305)]
        void openViewAlwaysOnTop([MarshalAs(UnmanagedType.BStr)] string bstrViewID);
    }

    /// <summary>
    /// A ComImport class with no class interface: new creates the COM object registered under this
    /// Guid, and calls reach it only through the interfaces listed.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("6B28F900-8D64-4B80-9963-CC52DDD1FBB4")]
    [ComVisible(true)]
    public class WMPAutoMenuCtrlClass : IWMPAutoMenuCtrl, WMPAutoMenuCtrl
    {
        /// <summary>
        /// extern with no body; the runtime forwards the call to the COM object by DispId 6501.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6501)]
        public virtual extern void show([In, MarshalAs(UnmanagedType.BStr)] string newVal);
    }

    /// <summary>
    /// These values cross as plain integers, so each name must keep its exact number.
    /// </summary>
    [ComVisible(true)]
    public enum WMPBurnFormat
    {
        wmpbfAudioCD = 0,
        wmpbfDataCD = 1,
    }

    [ComVisible(true)]
    public enum WMPBurnState
    {
        /// <summary>
        /// A zeroed or default WMPBurnState reads as wmpbsUnknown.
        /// </summary>
        wmpbsUnknown = 0,
        wmpbsBusy = 1,
        wmpbsReady = 2,
        wmpbsWaitingForDisc = 3,
        wmpbsRefreshStatusPending = 4,
        wmpbsPreparingToBurn = 5,
        wmpbsBurning = 6,
        wmpbsStopped = 7,
        wmpbsErasing = 8,
        wmpbsDownloading = 9,
    }
}
