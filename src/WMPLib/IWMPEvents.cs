/*
 * Declares the managed view of an existing COM interface, identified by its GUID, made of 45 void
 * callbacks whose names cover playback state, playlists, the media collection, errors and keyboard
 * and mouse input. Nothing here has a body: a managed class implements the interface and native
 * code calls into it. Native code reaches each method through its vtable slot, not by name, so
 * member order, parameter types and marshalling attributes together form the binary contract.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace WMPLib
{
    /// <summary>
    /// ComImport with this Guid makes the runtime treat the interface as the COM interface with
    /// that identifier, so QueryInterface and casts match on the GUID. InterfaceIsIUnknown means
    /// callers are early-bound. Slots follow the three IUnknown methods in declaration order, so
    /// reordering, inserting or removing a member shifts every later slot and misroutes calls.
    /// </summary>
    [ComImport, Guid("19A6627B-DA9E-47C1-BB23-00B5E668236A"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComVisible(true)]
    public interface IWMPEvents
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall), PreserveSig, ComVisible(true)]
        void OpenStateChange([In] int NewState);
        [MethodImpl(MethodImplOptions.InternalCall), PreserveSig, ComVisible(true)]
        void PlayStateChange([In] int NewState);
        [MethodImpl(MethodImplOptions.InternalCall), PreserveSig, ComVisible(true)]
        void AudioLanguageChange([In] int LangID);
        [MethodImpl(MethodImplOptions.InternalCall), PreserveSig, ComVisible(true)]
        void StatusChange();
        /// <summary>
        /// Both strings travel as BSTRs that the runtime converts to managed strings on entry. A
        /// null BSTR arrives as null, so handlers should expect null as well as empty text.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), PreserveSig, ComVisible(true)]
        void ScriptCommand([In, MarshalAs(UnmanagedType.BStr)] string scType, [In, MarshalAs(UnmanagedType.BStr)] string Param);
        [MethodImpl(MethodImplOptions.InternalCall), PreserveSig, ComVisible(true)]
        void NewStream();
        [MethodImpl(MethodImplOptions.InternalCall), PreserveSig, ComVisible(true)]
        void Disconnect([In] int Result);
        /// <summary>
        /// A bool with no MarshalAs uses the COM interop default, a two-byte VARIANT_BOOL. Adding a
        /// different MarshalAs would change the native frame this slot expects.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), PreserveSig, ComVisible(true)]
        void Buffering([In] bool Start);
        [MethodImpl(MethodImplOptions.InternalCall), PreserveSig, ComVisible(true)]
        void Error();
        [MethodImpl(MethodImplOptions.InternalCall), PreserveSig, ComVisible(true)]
        void Warning([In] int WarningType, [In] int Param, [In, MarshalAs(UnmanagedType.BStr)] string Description);
        [MethodImpl(MethodImplOptions.InternalCall), PreserveSig, ComVisible(true)]
        void EndOfStream([In] int Result);
        /// <summary>
        /// Both positions are 8-byte doubles passed by value, in the order old then new.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), PreserveSig, ComVisible(true)]
        void PositionChange([In] double oldPosition, [In] double newPosition);
        [MethodImpl(MethodImplOptions.InternalCall), PreserveSig, ComVisible(true)]
        void MarkerHit([In] int MarkerNum);
        [MethodImpl(MethodImplOptions.InternalCall), PreserveSig, ComVisible(true)]
        void DurationUnitChange([In] int NewDurationUnit);
        [MethodImpl(MethodImplOptions.InternalCall), PreserveSig, ComVisible(true)]
        void CdromMediaChange([In] int CdromNum);
        /// <summary>
        /// The IDispatch argument arrives as a managed wrapper around the COM object, usable
        /// through late binding or a cast to a matching interop interface. The enum is passed as
        /// its underlying integer value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), PreserveSig, ComVisible(true)]
        void PlaylistChange([In, MarshalAs(UnmanagedType.IDispatch)] object Playlist, [In] WMPPlaylistChangeEventType change);
        [MethodImpl(MethodImplOptions.InternalCall), PreserveSig, ComVisible(true)]
        void CurrentPlaylistChange([In] WMPPlaylistChangeEventType change);
        [MethodImpl(MethodImplOptions.InternalCall), PreserveSig, ComVisible(true)]
        void CurrentPlaylistItemAvailable([In, MarshalAs(UnmanagedType.BStr)] string bstrItemName);
        [MethodImpl(MethodImplOptions.InternalCall), PreserveSig, ComVisible(true)]
        void MediaChange([In, MarshalAs(UnmanagedType.IDispatch)] object Item);
        [MethodImpl(MethodImplOptions.InternalCall), PreserveSig, ComVisible(true)]
        void CurrentMediaItemAvailable([In, MarshalAs(UnmanagedType.BStr)] string bstrItemName);
        [MethodImpl(MethodImplOptions.InternalCall), PreserveSig, ComVisible(true)]
        void CurrentItemChange([In, MarshalAs(UnmanagedType.IDispatch)] object pdispMedia);
        [MethodImpl(MethodImplOptions.InternalCall), PreserveSig, ComVisible(true)]
        void MediaCollectionChange();
        [MethodImpl(MethodImplOptions.InternalCall), PreserveSig, ComVisible(true)]
        void MediaCollectionAttributeStringAdded([In, MarshalAs(UnmanagedType.BStr)] string bstrAttribName, [In, MarshalAs(UnmanagedType.BStr)] string bstrAttribVal);
        /// <summary>
        /// Attribute order inside the brackets does not matter here; In with BStr marshals the same
        /// as in the neighbouring members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), PreserveSig, ComVisible(true)]
        void MediaCollectionAttributeStringRemoved([In, MarshalAs(UnmanagedType.BStr)] string bstrAttribName, [MarshalAs(UnmanagedType.BStr), In] string bstrAttribVal);
        [MethodImpl(MethodImplOptions.InternalCall), PreserveSig, ComVisible(true)]
        void MediaCollectionAttributeStringChanged([MarshalAs(UnmanagedType.BStr), In] string bstrAttribName, [In, MarshalAs(UnmanagedType.BStr)] string bstrOldAttribVal, [In, MarshalAs(UnmanagedType.BStr)] string bstrNewAttribVal);
        [MethodImpl(MethodImplOptions.InternalCall), PreserveSig, ComVisible(true)]
        void PlaylistCollectionChange();
        [MethodImpl(MethodImplOptions.InternalCall), PreserveSig, ComVisible(true)]
        void PlaylistCollectionPlaylistAdded([In, MarshalAs(UnmanagedType.BStr)] string bstrPlaylistName);
        [MethodImpl(MethodImplOptions.InternalCall), PreserveSig, ComVisible(true)]
        void PlaylistCollectionPlaylistRemoved([In, MarshalAs(UnmanagedType.BStr)] string bstrPlaylistName);
        [MethodImpl(MethodImplOptions.InternalCall), PreserveSig, ComVisible(true)]
        void PlaylistCollectionPlaylistSetAsDeleted([In, MarshalAs(UnmanagedType.BStr)] string bstrPlaylistName, [In] bool varfIsDeleted);
        [MethodImpl(MethodImplOptions.InternalCall), PreserveSig, ComVisible(true)]
        void ModeChange([In, MarshalAs(UnmanagedType.BStr)] string ModeName, [In] bool NewValue);
        /// <summary>
        /// The IDispatch argument arrives as a wrapper over the COM object. A handler that keeps it
        /// beyond the call holds a reference to that object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), PreserveSig, ComVisible(true)]
        void MediaError([In, MarshalAs(UnmanagedType.IDispatch)] object pMediaObject);
        [MethodImpl(MethodImplOptions.InternalCall), PreserveSig, ComVisible(true)]
        void OpenPlaylistSwitch([In, MarshalAs(UnmanagedType.IDispatch)] object pItem);
        [MethodImpl(MethodImplOptions.InternalCall), PreserveSig, ComVisible(true)]
        void DomainChange([In, MarshalAs(UnmanagedType.BStr)] string strDomain);
        [MethodImpl(MethodImplOptions.InternalCall), PreserveSig, ComVisible(true)]
        void SwitchedToPlayerApplication();
        [MethodImpl(MethodImplOptions.InternalCall), PreserveSig, ComVisible(true)]
        void SwitchedToControl();
        [MethodImpl(MethodImplOptions.InternalCall), PreserveSig, ComVisible(true)]
        void PlayerDockedStateChange();
        [MethodImpl(MethodImplOptions.InternalCall), PreserveSig, ComVisible(true)]
        void PlayerReconnect();
        /// <summary>
        /// The two shorts match 16-bit native values and the coordinates 32-bit ones. Widening or
        /// narrowing any of them changes the argument layout for this slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), PreserveSig, ComVisible(true)]
        void Click([In] short nButton, [In] short nShiftState, [In] int fX, [In] int fY);
        [MethodImpl(MethodImplOptions.InternalCall), PreserveSig, ComVisible(true)]
        void DoubleClick([In] short nButton, [In] short nShiftState, [In] int fX, [In] int fY);
        [MethodImpl(MethodImplOptions.InternalCall), PreserveSig, ComVisible(true)]
        void KeyDown([In] short nKeyCode, [In] short nShiftState);
        /// <summary>
        /// A single 16-bit value, unlike the key-down and key-up slots, which also carry a shift
        /// state.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), PreserveSig, ComVisible(true)]
        void KeyPress([In] short nKeyAscii);
        [MethodImpl(MethodImplOptions.InternalCall), PreserveSig, ComVisible(true)]
        void KeyUp([In] short nKeyCode, [In] short nShiftState);
        [MethodImpl(MethodImplOptions.InternalCall), PreserveSig, ComVisible(true)]
        void MouseDown([In] short nButton, [In] short nShiftState, [In] int fX, [In] int fY);
        [MethodImpl(MethodImplOptions.InternalCall), PreserveSig, ComVisible(true)]
        void MouseMove([In] short nButton, [In] short nShiftState, [In] int fX, [In] int fY);
        /// <summary>
        /// This is the last of the 45 slots. The sequence from OpenStateChange to here must match
        /// the native vtable one for one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), PreserveSig, ComVisible(true)]
        void MouseUp([In] short nButton, [In] short nShiftState, [In] int fX, [In] int fY);
    }
}
