/*
 * Declares a COM interface, identified by the GUID below, whose methods each deliver one
 * notification as plain arguments and return nothing. Callers reach the methods through vtable
 * slots, so the order of declaration decides which call lands on which method, and the names do
 * not. Every method keeps its signature as written through PreserveSig and carries the
 * InternalCall flag. Arguments cross the boundary as BSTR strings, IDispatch or typed interface
 * pointers, VARIANT_BOOL flags, integers, doubles and enums. The interface holds no state;
 * anything a receiver needs to remember lives in whatever class implements it.
 */
using System.Runtime.InteropServices;

namespace WMPLib
{
    /// <summary>
    /// ComImport with InterfaceIsIUnknown makes this a vtable-only interface: its slots follow
    /// IUnknown's three methods in the order the methods appear below, and nothing reaches them
    /// through IDispatch. In .NET the members of a base ComImport interface such as IWMPEvents take
    /// no slots in a derived interface's vtable, so every slot this interface needs has to be
    /// declared in this body. Inserting, removing or reordering one method shifts every later slot
    /// and sends calls to the wrong method. QueryInterface matches on the GUID, so the GUID must
    /// stay exactly as written.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.Guid("1E7601FA-47EA-4107-9EA9-9004ED9684FF")]
    [System.Runtime.InteropServices.ComVisible(true)]
    public interface IWMPEvents2 : IWMPEvents
    {
        /// <summary>
        /// With PreserveSig on a void method the native slot returns nothing, so no HRESULT is
        /// produced or turned into an exception. The new state arrives as a raw int, and this
        /// interface gives the numbers no meaning, so compare them against values the sender
        /// defines.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OpenStateChange([In] int NewState);
        /// <summary>
        /// This has the same shape as OpenStateChange, a single int passed by value, so the two
        /// differ only in their slot position.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void PlayStateChange([In] int NewState);
        /// <summary>
        /// The language identifier is a plain 32-bit int, passed through without any conversion.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AudioLanguageChange([In] int LangID);
        /// <summary>
        /// This carries no data, so a receiver that needs details must read them from somewhere
        /// else.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void StatusChange();
        /// <summary>
        /// Both BSTR arguments are converted into new managed strings during the call, so a
        /// receiver can keep them after it returns. A null BSTR arrives as a null string, so check
        /// both parameters before use.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ScriptCommand([In][MarshalAs(UnmanagedType.BStr)] string scType, [In][MarshalAs(UnmanagedType.BStr)] string Param);
        [System.Runtime.InteropServices.ComVisible(true)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void NewStream();
        /// <summary>
        /// Result is a raw int and is not marked as an HRESULT, unlike hrResult at the end of the
        /// interface.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Disconnect([In] int Result);
        /// <summary>
        /// The bool has no MarshalAs, and on a COM interface method that defaults to a two-byte
        /// VARIANT_BOOL, where 0 reads as false and VARIANT_TRUE (-1) as true. Declaring it as a
        /// four-byte type would break the argument layout.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Buffering([In] bool Start);
        /// <summary>
        /// This carries no arguments, so any error details have to be fetched separately.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Error();
        /// <summary>
        /// The two ints and the BSTR arrive in this order, and the description string may be null.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Warning([In] int WarningType, [In] int Param, [In][MarshalAs(UnmanagedType.BStr)] string Description);
        [System.Runtime.InteropServices.ComVisible(true)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EndOfStream([In] int Result);
        /// <summary>
        /// The two doubles are passed by value, eight bytes each. For example, a jump from 10.0 to
        /// 42.5 arrives as oldPosition 10.0 and newPosition 42.5, with no link to any earlier call.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void PositionChange([In] double oldPosition, [In] double newPosition);
        [System.Runtime.InteropServices.ComVisible(true)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MarkerHit([In] int MarkerNum);
        [System.Runtime.InteropServices.ComVisible(true)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DurationUnitChange([In] int NewDurationUnit);
        [System.Runtime.InteropServices.ComVisible(true)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CdromMediaChange([In] int CdromNum);
        /// <summary>
        /// The IDispatch argument arrives as a runtime callable wrapper typed object. Casting it to
        /// a specific interface performs a QueryInterface, which throws InvalidCastException if the
        /// object does not support that interface. The enum is passed as its underlying integer, so
        /// a value outside the declared members still arrives unchanged.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void PlaylistChange([In][MarshalAs(UnmanagedType.IDispatch)] object Playlist, [In] WMPPlaylistChangeEventType change);
        /// <summary>
        /// This is the enum alone, with no playlist object, so the receiver cannot tell which
        /// playlist changed from this call.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CurrentPlaylistChange([In] WMPPlaylistChangeEventType change);
        [System.Runtime.InteropServices.ComVisible(true)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CurrentPlaylistItemAvailable([In][MarshalAs(UnmanagedType.BStr)] string bstrItemName);
        /// <summary>
        /// As in PlaylistChange, Item is a wrapper typed object that has to be cast before use, and
        /// it may be null.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MediaChange([In][MarshalAs(UnmanagedType.IDispatch)] object Item);
        [System.Runtime.InteropServices.ComVisible(true)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CurrentMediaItemAvailable([In][MarshalAs(UnmanagedType.BStr)] string bstrItemName);
        [System.Runtime.InteropServices.ComVisible(true)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CurrentItemChange([In][MarshalAs(UnmanagedType.IDispatch)] object pdispMedia);
        [System.Runtime.InteropServices.ComVisible(true)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MediaCollectionChange();
        /// <summary>
        /// Added and Removed take the same name and value pair of BSTRs, while Changed adds a third
        /// string, so old and new values arrive in that order.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MediaCollectionAttributeStringAdded([In][MarshalAs(UnmanagedType.BStr)] string bstrAttribName, [In][MarshalAs(UnmanagedType.BStr)] string bstrAttribVal);
        [System.Runtime.InteropServices.ComVisible(true)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MediaCollectionAttributeStringRemoved([In][MarshalAs(UnmanagedType.BStr)] string bstrAttribName, [In][MarshalAs(UnmanagedType.BStr)] string bstrAttribVal);
        [System.Runtime.InteropServices.ComVisible(true)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MediaCollectionAttributeStringChanged([In][MarshalAs(UnmanagedType.BStr)] string bstrAttribName, [In][MarshalAs(UnmanagedType.BStr)] string bstrOldAttribVal, [In][MarshalAs(UnmanagedType.BStr)] string bstrNewAttribVal);
        [System.Runtime.InteropServices.ComVisible(true)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void PlaylistCollectionChange();
        [System.Runtime.InteropServices.ComVisible(true)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void PlaylistCollectionPlaylistAdded([In][MarshalAs(UnmanagedType.BStr)] string bstrPlaylistName);
        [System.Runtime.InteropServices.ComVisible(true)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void PlaylistCollectionPlaylistRemoved([In][MarshalAs(UnmanagedType.BStr)] string bstrPlaylistName);
        /// <summary>
        /// varfIsDeleted is a VARIANT_BOOL, as in Buffering, so the deleted flag can be set or
        /// cleared by the same notification.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void PlaylistCollectionPlaylistSetAsDeleted([In][MarshalAs(UnmanagedType.BStr)] string bstrPlaylistName, [In] bool varfIsDeleted);
        /// <summary>
        /// ModeName is a BSTR and NewValue a VARIANT_BOOL. The receiver keys on the name string,
        /// since no enum constrains it.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ModeChange([In][MarshalAs(UnmanagedType.BStr)] string ModeName, [In] bool NewValue);
        [System.Runtime.InteropServices.ComVisible(true)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MediaError([In][MarshalAs(UnmanagedType.IDispatch)] object pMediaObject);
        [System.Runtime.InteropServices.ComVisible(true)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OpenPlaylistSwitch([In][MarshalAs(UnmanagedType.IDispatch)] object pItem);
        /// <summary>
        /// strDomain arrives as a managed string copy of the BSTR and can be null.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DomainChange([In][MarshalAs(UnmanagedType.BStr)] string strDomain);
        /// <summary>
        /// These four notifications carry no arguments, so each one differs from the others only in
        /// its slot position.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SwitchedToPlayerApplication();
        [System.Runtime.InteropServices.ComVisible(true)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SwitchedToControl();
        [System.Runtime.InteropServices.ComVisible(true)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void PlayerDockedStateChange();
        [System.Runtime.InteropServices.ComVisible(true)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void PlayerReconnect();
        /// <summary>
        /// The button and shift-state values are 16-bit shorts and the coordinates 32-bit ints.
        /// DoubleClick, MouseDown, MouseMove and MouseUp share this exact short, short, int, int
        /// layout. Changing any width in one of them changes the native frame the caller builds and
        /// garbles every later argument.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Click([In] short nButton, [In] short nShiftState, [In] int fX, [In] int fY);
        [System.Runtime.InteropServices.ComVisible(true)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DoubleClick([In] short nButton, [In] short nShiftState, [In] int fX, [In] int fY);
        /// <summary>
        /// KeyDown and KeyUp take a pair of 16-bit shorts, and KeyPress between them takes a single
        /// short. Each slot's width must match the native declaration.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void KeyDown([In] short nKeyCode, [In] short nShiftState);
        [System.Runtime.InteropServices.ComVisible(true)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void KeyPress([In] short nKeyAscii);
        [System.Runtime.InteropServices.ComVisible(true)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void KeyUp([In] short nKeyCode, [In] short nShiftState);
        [System.Runtime.InteropServices.ComVisible(true)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MouseDown([In] short nButton, [In] short nShiftState, [In] int fX, [In] int fY);
        [System.Runtime.InteropServices.ComVisible(true)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MouseMove([In] short nButton, [In] short nShiftState, [In] int fX, [In] int fY);
        [System.Runtime.InteropServices.ComVisible(true)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MouseUp([In] short nButton, [In] short nShiftState, [In] int fX, [In] int fY);
        /// <summary>
        /// UnmanagedType.Interface passes the pointer already typed as IWMPSyncDevice, so it needs
        /// no cast before use, unlike the IDispatch arguments elsewhere.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DeviceConnect([In][MarshalAs(UnmanagedType.Interface)] IWMPSyncDevice pDevice);
        /// <summary>
        /// This has the same single device pointer as DeviceConnect. A receiver that matches
        /// connects to disconnects has to compare the device objects it gets.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DeviceDisconnect([In][MarshalAs(UnmanagedType.Interface)] IWMPSyncDevice pDevice);
        /// <summary>
        /// The status enum crosses as its underlying integer, so values outside WMPDeviceStatus's
        /// members are possible.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DeviceStatusChange([In][MarshalAs(UnmanagedType.Interface)] IWMPSyncDevice pDevice, [In] WMPDeviceStatus NewStatus);
        /// <summary>
        /// This pairs the device with a WMPSyncState value, marshaled the same way as
        /// DeviceStatusChange's enum.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DeviceSyncStateChange([In][MarshalAs(UnmanagedType.Interface)] IWMPSyncDevice pDevice, [In] WMPSyncState NewState);
        /// <summary>
        /// This mixes a typed interface pointer for the device with an untyped IDispatch for the
        /// media item, which must be cast before use and may be null.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DeviceSyncError([In][MarshalAs(UnmanagedType.Interface)] IWMPSyncDevice pDevice, [In][MarshalAs(UnmanagedType.IDispatch)] object pMedia);
        /// <summary>
        /// UnmanagedType.Error marks hrResult as an HRESULT. By COM convention a negative value
        /// means failure and zero or a positive value means success, so 0 reports success and any
        /// value with the high bit set reports failure. Marshal.GetExceptionForHR can turn a
        /// failing value into an exception if the receiver wants one.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CreatePartnershipComplete([In][MarshalAs(UnmanagedType.Interface)] IWMPSyncDevice pDevice, [In][MarshalAs(UnmanagedType.Error)] int hrResult);
    }
}
