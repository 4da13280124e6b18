/*
 * Declares a COM interface that is imported rather than implemented in managed code, so calls
 * cross between the runtime and native code. Every member returns void and takes only inbound
 * arguments, making each call a one-way notification. The interface extends IWMPEvents2 and is
 * identified by its GUID, so both sides must agree on that identity and on the order of the
 * methods declared here. Arguments cross the boundary as integers, shorts, doubles, enum values,
 * BSTR strings, IDispatch objects or typed interface pointers, as each attribute states. No state
 * is kept here; the interface only fixes the calling contract.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace WMPLib
{

	/// <summary>
	/// The GUID is the interface identifier that QueryInterface must match. InterfaceIsIUnknown
	/// lays out the vtable as the three IUnknown slots followed by these methods in declaration
	/// order. Reordering, inserting or removing a member shifts every later slot and sends calls to
	/// the wrong native method.
	/// </summary>
	[Guid("1F504270-A66B-4223-8E96-26A06C63D69F"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComVisible(true)]
	[ComImport]
	public interface IWMPEvents3 : IWMPEvents2
	{
		/// <summary>
		/// Every member carries the same two flags. InternalCall gives the method no managed body,
		/// so calls run through the runtime's COM stub. PreserveSig keeps the native signature
		/// exactly as written, with no hidden HRESULT return that the runtime would turn into an
		/// exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), ComVisible(true)]
		void OpenStateChange([In] int NewState);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), ComVisible(true)]
		void PlayStateChange([In] int NewState);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), ComVisible(true)]
		void AudioLanguageChange([In] int LangID);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), ComVisible(true)]
		void StatusChange();

		/// <summary>
		/// Both strings are marshaled as BSTRs, and a null BSTR arrives as a null managed string,
		/// so handlers must allow for null in either argument.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), ComVisible(true)]
		void ScriptCommand([In, MarshalAs(UnmanagedType.BStr)] string scType, [In, MarshalAs(UnmanagedType.BStr)] string Param);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), ComVisible(true)]
		void NewStream();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), ComVisible(true)]
		void Disconnect([In] int Result);

		/// <summary>
		/// With no MarshalAs, a bool on a COM interface method uses the default VARIANT_BOOL form,
		/// in which true is -1 and false is 0.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), ComVisible(true)]
		void Buffering([In] bool Start);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), ComVisible(true)]
		void Error();

		/// <summary>
		/// The three arguments are positional, so the two ints and the BSTR must stay in this order
		/// to match the native signature.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), ComVisible(true)]
		void Warning([In] int WarningType, [In] int Param, [In, MarshalAs(UnmanagedType.BStr)] string Description);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), ComVisible(true)]
		void EndOfStream([In] int Result);

		/// <summary>
		/// Both positions arrive as doubles in old-then-new order, so a handler can measure a jump
		/// directly; for example, old 10.0 and new 25.5 give a difference of 15.5.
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
		/// The playlist arrives as an IDispatch object, so the receiver gets a late-bound
		/// reference. Casting it to a typed interface performs a QueryInterface that can fail.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), ComVisible(true)]
		void PlaylistChange([In, MarshalAs(UnmanagedType.IDispatch)] object Playlist, [In] WMPPlaylistChangeEventType change);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), ComVisible(true)]
		void CurrentPlaylistChange([In] WMPPlaylistChangeEventType change);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), ComVisible(true)]
		void CurrentPlaylistItemAvailable([In, MarshalAs(UnmanagedType.BStr)] string bstrItemName);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), ComVisible(true)]
		void MediaChange([In, MarshalAs(UnmanagedType.IDispatch)] object Item);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), ComVisible(true)]
		void CurrentMediaItemAvailable([In, MarshalAs(UnmanagedType.BStr)] string bstrItemName);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), ComVisible(true)]
		void CurrentItemChange([In, MarshalAs(UnmanagedType.IDispatch)] object pdispMedia);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), ComVisible(true)]
		void MediaCollectionChange();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), ComVisible(true)]
		void MediaCollectionAttributeStringAdded([In, MarshalAs(UnmanagedType.BStr)] string bstrAttribName, [In, MarshalAs(UnmanagedType.BStr)] string bstrAttribVal);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), ComVisible(true)]
		void MediaCollectionAttributeStringRemoved([In, MarshalAs(UnmanagedType.BStr)] string bstrAttribName, [In, MarshalAs(UnmanagedType.BStr)] string bstrAttribVal);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), ComVisible(true)]
		void MediaCollectionAttributeStringChanged([In, MarshalAs(UnmanagedType.BStr)] string bstrAttribName, [In, MarshalAs(UnmanagedType.BStr)] string bstrOldAttribVal, [In, MarshalAs(UnmanagedType.BStr)] string bstrNewAttribVal);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), ComVisible(true)]
		void PlaylistCollectionChange();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), ComVisible(true)]
		void PlaylistCollectionPlaylistAdded([In, MarshalAs(UnmanagedType.BStr)] string bstrPlaylistName);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), ComVisible(true)]
		void PlaylistCollectionPlaylistRemoved([In, MarshalAs(UnmanagedType.BStr)] string bstrPlaylistName);

		/// <summary>
		/// The flag uses the same default VARIANT_BOOL marshaling as Buffering.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), ComVisible(true)]
		void PlaylistCollectionPlaylistSetAsDeleted([In, MarshalAs(UnmanagedType.BStr)] string bstrPlaylistName, [In] bool varfIsDeleted);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), ComVisible(true)]
		void ModeChange([In, MarshalAs(UnmanagedType.BStr)] string ModeName, [In] bool NewValue);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), ComVisible(true)]
		void MediaError([In, MarshalAs(UnmanagedType.IDispatch)] object pMediaObject);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), ComVisible(true)]
		void OpenPlaylistSwitch([In, MarshalAs(UnmanagedType.IDispatch)] object pItem);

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
		/// Button and shift state are 16-bit shorts, while the coordinates are 32-bit ints. Because
		/// PreserveSig passes them unchanged, these widths must match the native signature or every
		/// later argument is read from the wrong offset.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), ComVisible(true)]
		void Click([In] short nButton, [In] short nShiftState, [In] int fX, [In] int fY);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), ComVisible(true)]
		void DoubleClick([In] short nButton, [In] short nShiftState, [In] int fX, [In] int fY);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), ComVisible(true)]
		void KeyDown([In] short nKeyCode, [In] short nShiftState);

		/// <summary>
		/// Unlike KeyDown and KeyUp, this call passes a single short with no shift state.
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
		/// UnmanagedType.Interface passes a pointer to the IWMPSyncDevice interface itself rather
		/// than to IDispatch, so the device can be called early-bound without a cast.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), ComVisible(true)]
		void DeviceConnect([In, MarshalAs(UnmanagedType.Interface)] IWMPSyncDevice pDevice);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), ComVisible(true)]
		void DeviceDisconnect([In, MarshalAs(UnmanagedType.Interface)] IWMPSyncDevice pDevice);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), ComVisible(true)]
		void DeviceStatusChange([In, MarshalAs(UnmanagedType.Interface)] IWMPSyncDevice pDevice, [In] WMPDeviceStatus NewStatus);

		/// <summary>
		/// The device comes first and the new sync state second, matching the pattern of
		/// DeviceStatusChange.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), ComVisible(true)]
		void DeviceSyncStateChange([In, MarshalAs(UnmanagedType.Interface)] IWMPSyncDevice pDevice, [In] WMPSyncState NewState);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), ComVisible(true)]
		void DeviceSyncError([In, MarshalAs(UnmanagedType.Interface)] IWMPSyncDevice pDevice, [In, MarshalAs(UnmanagedType.IDispatch)] object pMedia);

		/// <summary>
		/// UnmanagedType.Error marshals the int as an HRESULT. Under PreserveSig it arrives as a
		/// plain value rather than a thrown exception, so the handler checks it itself: 0 is
		/// success and a negative value, with the severity bit set, is a failure.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), ComVisible(true)]
		void CreatePartnershipComplete([In, MarshalAs(UnmanagedType.Interface)] IWMPSyncDevice pDevice, [In, MarshalAs(UnmanagedType.Error)] int hrResult);

		/// <summary>
		/// The rip object arrives as a typed interface pointer and its state as an enum value, so
		/// no IDispatch lookup is needed to use it.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), ComVisible(true)]
		void CdromRipStateChange([In, MarshalAs(UnmanagedType.Interface)] IWMPCdromRip pCdromRip, [In] WMPRipState wmprs);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), ComVisible(true)]
		void CdromRipMediaError([In, MarshalAs(UnmanagedType.Interface)] IWMPCdromRip pCdromRip, [In, MarshalAs(UnmanagedType.IDispatch)] object pMedia);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), ComVisible(true)]
		void CdromBurnStateChange([In, MarshalAs(UnmanagedType.Interface)] IWMPCdromBurn pCdromBurn, [In] WMPBurnState wmpbs);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), ComVisible(true)]
		void CdromBurnMediaError([In, MarshalAs(UnmanagedType.Interface)] IWMPCdromBurn pCdromBurn, [In, MarshalAs(UnmanagedType.IDispatch)] object pMedia);

		/// <summary>
		/// hrError is an HRESULT passed as a value, handled the same way as hrResult in
		/// CreatePartnershipComplete.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), ComVisible(true)]
		void CdromBurnError([In, MarshalAs(UnmanagedType.Interface)] IWMPCdromBurn pCdromBurn, [In, MarshalAs(UnmanagedType.Error)] int hrError);

		/// <summary>
		/// The library arrives as a typed IWMPLibrary pointer; LibraryDisconnect below takes the
		/// same type.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), ComVisible(true)]
		void LibraryConnect([In, MarshalAs(UnmanagedType.Interface)] IWMPLibrary pLibrary);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), ComVisible(true)]
		void LibraryDisconnect([In, MarshalAs(UnmanagedType.Interface)] IWMPLibrary pLibrary);

		/// <summary>
		/// The scan state is a single enum value with no accompanying object.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), ComVisible(true)]
		void FolderScanStateChange([In] WMPFolderScanState wmpfss);

		/// <summary>
		/// The collection arrives as IDispatch, followed by the kind of change and an int index
		/// within that collection. All three must stay in this order for the vtable call to match.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), ComVisible(true)]
		void StringCollectionChange([In, MarshalAs(UnmanagedType.IDispatch)] object pdispStringCollection, [In] WMPStringCollectionChangeEventType change, [In] int lCollectionIndex);

		/// <summary>
		/// The added media item arrives as an IDispatch object, so using its typed members requires
		/// a cast that performs QueryInterface.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), ComVisible(true)]
		void MediaCollectionMediaAdded([In, MarshalAs(UnmanagedType.IDispatch)] object pdispMedia);

		/// <summary>
		/// As with the added case, the removed item comes as IDispatch; this is the last slot in
		/// the vtable, so new members can only be appended after it.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), ComVisible(true)]
		void MediaCollectionMediaRemoved([In, MarshalAs(UnmanagedType.IDispatch)] object pdispMedia);
	}
}
