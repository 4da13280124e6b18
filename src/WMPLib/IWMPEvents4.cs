/*
 * Declares the native media player's COM event interface. It covers open and play state, streams,
 * playlists and the media library, user input on the control, CD ripping and burning, folder scans
 * and portable-device sync. No method has a managed body: each is a vtable slot, and the interop
 * marshaler converts its arguments as the parameter attributes say. The runtime builds a ComImport
 * interface's vtable only from the members declared on it, in declaration order. So the order of
 * methods here is the contract with the native side, and adding, removing or reordering one shifts
 * every later slot.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace WMPLib
{
    // Summary:
    //     Defines events implemented by the Windows Media Player ActiveX control. Use
    //     WindowsMediaPlayer to access the Windows Media Player ActiveX control from Microsoft
    //     .NET Framework applications.
    [ComImport,
    Guid("26DABCFA-306B-404D-9A6F-630A8405048D"),
    InterfaceType(ComInterfaceType.InterfaceIsIUnknown),
    ComVisible(true)]
    public interface IWMPEvents4 : IWMPEvents3
    {
        /// <summary>
        /// PreserveSig tells the runtime that the native slot has exactly this void signature, with
        /// no hidden HRESULT to turn into exceptions. InternalCall leaves the interface member
        /// without managed code. NewState arrives as a plain int rather than an enum, so it is
        /// compared against numeric state values.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), ComVisible(true)]
        void OpenStateChange([In] int NewState);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), ComVisible(true)]
        void PlayStateChange([In] int NewState);
        /// <summary>
        /// LangID is a raw int with no conversion applied.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), ComVisible(true)]
        void AudioLanguageChange([In] int LangID);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), ComVisible(true)]
        void StatusChange();
        /// <summary>
        /// Both strings come in as BSTRs and are converted to managed strings on entry; a null BSTR
        /// arrives as null.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), ComVisible(true)]
        void ScriptCommand([In, MarshalAs(UnmanagedType.BStr)] string scType, [In, MarshalAs(UnmanagedType.BStr)] string Param);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), ComVisible(true)]
        void NewStream();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), ComVisible(true)]
        void Disconnect([In] int Result);
        /// <summary>
        /// Start has no MarshalAs, so it takes the runtime's default Boolean marshaling for COM
        /// methods. The same holds for every other bool parameter below, and adding an attribute
        /// would change the width the native caller must match.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), ComVisible(true)]
        void Buffering([In] bool Start);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), ComVisible(true)]
        void Error();
        /// <summary>
        /// Three arguments arrive in this order: two ints, then a BSTR description converted to a
        /// managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), ComVisible(true)]
        void Warning([In] int WarningType, [In] int Param, [In, MarshalAs(UnmanagedType.BStr)] string Description);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), ComVisible(true)]
        void EndOfStream([In] int Result);
        /// <summary>
        /// Both positions are 64-bit doubles, so the size and direction of a jump is newPosition
        /// minus oldPosition. For example, 12.5 to 3.0 gives -9.5, a backward move.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), ComVisible(true)]
        void PositionChange([In] double oldPosition, [In] double newPosition);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), ComVisible(true)]
        void MarkerHit([In] int MarkerNum);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), ComVisible(true)]
        void DurationUnitChange([In] int NewDurationUnit);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), ComVisible(true)]
        void CdromMediaChange([In] int CdromNum);

        /// <summary>
        /// Playlist is an IDispatch pointer surfaced as a plain object, so a handler must cast it
        /// or use late binding to reach its members. change is an enum passed by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), ComVisible(true)]
        void PlaylistChange(
            [In, MarshalAs(UnmanagedType.IDispatch)]
            object Playlist, [In] WMPPlaylistChangeEventType change);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), ComVisible(true)]
        void CurrentPlaylistChange([In] WMPPlaylistChangeEventType change);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), ComVisible(true)]
        void CurrentPlaylistItemAvailable([In, MarshalAs(UnmanagedType.BStr)] string bstrItemName);

        /// <summary>
        /// Item, like the other IDispatch-typed media arguments below, arrives as an untyped
        /// object.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), ComVisible(true)]
        void MediaChange(
            [In, MarshalAs(UnmanagedType.IDispatch)]
            object Item);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), ComVisible(true)]
        void CurrentMediaItemAvailable([In, MarshalAs(UnmanagedType.BStr)] string bstrItemName);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), ComVisible(true)]
        void CurrentItemChange(
            [In, MarshalAs(UnmanagedType.IDispatch)]
            object pdispMedia);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), ComVisible(true)]
        void MediaCollectionChange();
        /// <summary>
        /// Name and value come as separate BSTRs.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), ComVisible(true)]
        void MediaCollectionAttributeStringAdded([In, MarshalAs(UnmanagedType.BStr)] string bstrAttribName, [In, MarshalAs(UnmanagedType.BStr)] string bstrAttribVal);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), ComVisible(true)]
        void MediaCollectionAttributeStringRemoved([In, MarshalAs(UnmanagedType.BStr)] string bstrAttribName, [In, MarshalAs(UnmanagedType.BStr)] string bstrAttribVal);
        /// <summary>
        /// Unlike the added and removed events, this one carries both the old and the new value, so
        /// a handler can compare them without keeping its own copy.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), ComVisible(true)]
        void MediaCollectionAttributeStringChanged([In, MarshalAs(UnmanagedType.BStr)] string bstrAttribName, [In, MarshalAs(UnmanagedType.BStr)] string bstrOldAttribVal, [In, MarshalAs(UnmanagedType.BStr)] string bstrNewAttribVal);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), ComVisible(true)]
        void PlaylistCollectionChange();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), ComVisible(true)]
        void PlaylistCollectionPlaylistAdded([In, MarshalAs(UnmanagedType.BStr)] string bstrPlaylistName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), ComVisible(true)]
        void PlaylistCollectionPlaylistRemoved([In, MarshalAs(UnmanagedType.BStr)] string bstrPlaylistName);
        /// <summary>
        /// varfIsDeleted is a bool, so it uses the default Boolean marshaling noted above.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), ComVisible(true)]
        void PlaylistCollectionPlaylistSetAsDeleted([In, MarshalAs(UnmanagedType.BStr)] string bstrPlaylistName, [In] bool varfIsDeleted);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), ComVisible(true)]
        void ModeChange([In, MarshalAs(UnmanagedType.BStr)] string ModeName, [In] bool NewValue);

        /// <summary>
        /// pMediaObject is the only argument and is an IDispatch object, not an error code.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), ComVisible(true)]
        void MediaError(
            [In, MarshalAs(UnmanagedType.IDispatch)]
            object pMediaObject);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), ComVisible(true)]
        void OpenPlaylistSwitch(
            [In, MarshalAs(UnmanagedType.IDispatch)]
            object pItem);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), ComVisible(true)]
        void DomainChange([In, MarshalAs(UnmanagedType.BStr)] string strDomain);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), ComVisible(true)]
        void SwitchedToPlayerApplication();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), ComVisible(true)]
        void SwitchedToControl();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), ComVisible(true)]
        void PlayerDockedStateChange();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), ComVisible(true)]
        void PlayerReconnect();
        /// <summary>
        /// nButton and nShiftState are 16-bit shorts and the coordinates are 32-bit ints.
        /// DoubleClick and the three mouse events repeat this four-argument layout, and a width
        /// mismatch in any one would misalign every argument after it.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), ComVisible(true)]
        void Click([In] short nButton, [In] short nShiftState, [In] int fX, [In] int fY);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), ComVisible(true)]
        void DoubleClick([In] short nButton, [In] short nShiftState, [In] int fX, [In] int fY);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), ComVisible(true)]
        void KeyDown([In] short nKeyCode, [In] short nShiftState);
        /// <summary>
        /// nKeyAscii is a 16-bit short, so using it as a character needs an explicit cast to char.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), ComVisible(true)]
        void KeyPress([In] short nKeyAscii);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), ComVisible(true)]
        void KeyUp([In] short nKeyCode, [In] short nShiftState);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), ComVisible(true)]
        void MouseDown([In] short nButton, [In] short nShiftState, [In] int fX, [In] int fY);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), ComVisible(true)]
        void MouseMove([In] short nButton, [In] short nShiftState, [In] int fX, [In] int fY);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), ComVisible(true)]
        void MouseUp([In] short nButton, [In] short nShiftState, [In] int fX, [In] int fY);

        /// <summary>
        /// pDevice is marshaled as a typed IWMPSyncDevice interface pointer, unlike the IDispatch
        /// media objects. A handler can therefore call it early-bound without casting.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), ComVisible(true)]
        void DeviceConnect(
            [In, MarshalAs(UnmanagedType.Interface)]
            IWMPSyncDevice pDevice);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), ComVisible(true)]
        void DeviceDisconnect(
            [In, MarshalAs(UnmanagedType.Interface)]
			IWMPSyncDevice pDevice);

        /// <summary>
        /// The device comes first, then its new status as an enum value; DeviceSyncStateChange
        /// below uses the same pairing.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), ComVisible(true)]
        void DeviceStatusChange(
            [In, MarshalAs(UnmanagedType.Interface)]
			IWMPSyncDevice pDevice, [In] WMPDeviceStatus NewStatus);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), ComVisible(true)]
        void DeviceSyncStateChange(
            [In, MarshalAs(UnmanagedType.Interface)]
			IWMPSyncDevice pDevice, [In] WMPSyncState NewState);

        /// <summary>
        /// Two pointers arrive: the device as a typed interface and the media as an IDispatch
        /// object.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), ComVisible(true)]
        void DeviceSyncError(
            [In, MarshalAs(UnmanagedType.Interface)]
			IWMPSyncDevice pDevice, [In, MarshalAs(UnmanagedType.IDispatch)]
            object pMedia);

        /// <summary>
        /// hrResult is marked as an HRESULT but arrives as a raw int and raises no exception. Zero
        /// is success and a negative value, with the severity bit set, is a failure.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), ComVisible(true)]
        void CreatePartnershipComplete(
            [In, MarshalAs(UnmanagedType.Interface)]
			IWMPSyncDevice pDevice, [In, MarshalAs(UnmanagedType.Error)] int hrResult);

        /// <summary>
        /// The rip and burn events below all pass the typed rip or burn interface first, then
        /// either a state enum, an IDispatch media object or an HRESULT int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), ComVisible(true)]
        void CdromRipStateChange(
            [In, MarshalAs(UnmanagedType.Interface)]
			IWMPCdromRip pCdromRip, [In] WMPRipState wmprs);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), ComVisible(true)]
        void CdromRipMediaError(
            [In, MarshalAs(UnmanagedType.Interface)]
			IWMPCdromRip pCdromRip, [In, MarshalAs(UnmanagedType.IDispatch)]
            object pMedia);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), ComVisible(true)]
        void CdromBurnStateChange(
            [In, MarshalAs(UnmanagedType.Interface)]
			IWMPCdromBurn pCdromBurn, [In] WMPBurnState wmpbs);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), ComVisible(true)]
        void CdromBurnMediaError(
            [In, MarshalAs(UnmanagedType.Interface)]
			IWMPCdromBurn pCdromBurn, [In, MarshalAs(UnmanagedType.IDispatch)]
            object pMedia);

        /// <summary>
        /// hrError follows the HRESULT rule above: a negative value is a failure, and it is only
        /// reported, never thrown.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), ComVisible(true)]
        void CdromBurnError(
            [In, MarshalAs(UnmanagedType.Interface)]
			IWMPCdromBurn pCdromBurn, [In, MarshalAs(UnmanagedType.Error)] int hrError);

        /// <summary>
        /// pLibrary is a typed IWMPLibrary pointer, and the same type is used by LibraryDisconnect.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), ComVisible(true)]
        void LibraryConnect(
            [In, MarshalAs(UnmanagedType.Interface)]
			IWMPLibrary pLibrary);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), ComVisible(true)]
        void LibraryDisconnect(
            [In, MarshalAs(UnmanagedType.Interface)]
			IWMPLibrary pLibrary);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), ComVisible(true)]
        void FolderScanStateChange([In] WMPFolderScanState wmpfss);

        /// <summary>
        /// Takes three arguments: the collection as an IDispatch object, the kind of change as an
        /// enum, and an int index.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), ComVisible(true)]
        void StringCollectionChange(
            [In, MarshalAs(UnmanagedType.IDispatch)]
            object pdispStringCollection, [In] WMPStringCollectionChangeEventType change,
            [In] int lCollectionIndex);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), ComVisible(true)]
        void MediaCollectionMediaAdded(
            [In, MarshalAs(UnmanagedType.IDispatch)]
            object pdispMedia);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), ComVisible(true)]
        void MediaCollectionMediaRemoved(
            [In, MarshalAs(UnmanagedType.IDispatch)]
            object pdispMedia);

        /// <summary>
        /// hrResult is a raw HRESULT as above. The two space values are 64-bit longs matching the
        /// native 64-bit slots, so declaring them as int would cut off anything above int.MaxValue
        /// and misplace the arguments after them.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), ComVisible(true)]
        void DeviceEstimation(
            [In, MarshalAs(UnmanagedType.Interface)]
			IWMPSyncDevice pDevice, [In, MarshalAs(UnmanagedType.Error)] int hrResult,
            [In] long qwEstimatedUsedSpace, [In] long qwEstimatedSpace);
    }
}
