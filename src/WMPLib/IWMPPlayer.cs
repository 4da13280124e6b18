/*
 * Declares two managed views of the embedded media player's COM object, through which the
 * application opens media, reads player state and reaches helper objects for controls, settings,
 * playlists, CD drives and captions. The runtime supplies every body. It finds each native call by
 * the member's position in the interface, while late-bound callers find it by its dispatch ID.
 * Strings cross as BSTRs, and object results come back as further COM interfaces wrapped for
 * managed use. The second interface repeats the first member for member, in the same order, and
 * appends two display properties.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace WMPLib
{
    /// <summary>
    /// The Guid must match the component's interface exactly, or casting the player object to this
    /// type throws InvalidCastException. The runtime does not carry inherited members into a
    /// ComImport interface's native layout, so everything callers use sits here in slot order.
    /// Reordering, inserting or removing a member shifts every later slot and sends calls to the
    /// wrong native method.
    /// </summary>
    [ComImport, TypeLibType((short) 0x1040), Guid("6BF52A4F-394A-11D3-B153-00C04F79FAA6"), ComVisible(true)]
    public interface IWMPPlayer : IWMPCore
    {
        /// <summary>
        /// Declaration order, not DispId, fixes the native slot. close is declared first with
        /// DispId 3, and URL follows with DispId 1, so neither the order nor the IDs may be
        /// "tidied".
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall), ComVisible(true)]
        void close();

        /// <summary>
        /// The setter hands a managed string over as an input-only BSTR, and the getter converts
        /// the returned BSTR back. A null string crosses as a null BSTR.
        /// </summary>
        [ComVisible(true), DispId(1)]
        string URL { [MethodImpl(MethodImplOptions.InternalCall), DispId(1), ComVisible(true)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1), ComVisible(true)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// openState and playState have getters only, and nothing here caches them. Each read asks
        /// the component again, so polling reflects the state at the moment of the call.
        /// </summary>
        [DispId(2), ComVisible(true)]
        WMPOpenState openState { [MethodImpl(MethodImplOptions.InternalCall), DispId(2), ComVisible(true)] get; }

        [ComVisible(true), DispId(10)]
        WMPPlayState playState { [ComVisible(true), DispId(10), MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Interface-typed results arrive as COM pointers that the runtime wraps in a managed
        /// object typed as the declared interface. Further calls on that object go to the native
        /// component.
        /// </summary>
        [ComVisible(true), DispId(4)]
        IWMPControls controls { [ComVisible(true), MethodImpl(MethodImplOptions.InternalCall), DispId(4)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [ComVisible(true), DispId(5)]
        IWMPSettings settings { [MethodImpl(MethodImplOptions.InternalCall), ComVisible(true), DispId(5)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// currentMedia and currentPlaylist also have setters that pass an interface pointer in, so
        /// callers can swap the item or list the player works on. Reading currentMedia and reading
        /// the controls object are separate calls, each returning its own wrapper.
        /// </summary>
        [ComVisible(true), DispId(6)]
        IWMPMedia currentMedia { [MethodImpl(MethodImplOptions.InternalCall), ComVisible(true), DispId(6)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall), ComVisible(true), DispId(6)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        [ComVisible(true), DispId(8)]
        IWMPMediaCollection mediaCollection { [MethodImpl(MethodImplOptions.InternalCall), ComVisible(true), DispId(8)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(9), ComVisible(true)]
        IWMPPlaylistCollection playlistCollection { [MethodImpl(MethodImplOptions.InternalCall), ComVisible(true), DispId(9)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [ComVisible(true), DispId(11)]
        string versionInfo { [MethodImpl(MethodImplOptions.InternalCall), ComVisible(true), DispId(11)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// launchURL takes its argument as an input-only BSTR, the same way the URL setter does,
        /// but it is a method call, not a property assignment.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(12), ComVisible(true)]
        void launchURL([MarshalAs(UnmanagedType.BStr), In] string bstrURL);

        [ComVisible(true), DispId(7)]
        IWMPNetwork network { [ComVisible(true), DispId(7), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(13), ComVisible(true)]
        IWMPPlaylist currentPlaylist { [MethodImpl(MethodImplOptions.InternalCall), ComVisible(true), DispId(13)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall), ComVisible(true), DispId(13)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        [DispId(14), ComVisible(true)]
        IWMPCdromCollection cdromCollection { [MethodImpl(MethodImplOptions.InternalCall), ComVisible(true), DispId(14)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(15), ComVisible(true)]
        IWMPClosedCaption closedCaption { [ComVisible(true), DispId(15), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(16), ComVisible(true)]
        bool isOnline { [ComVisible(true), DispId(16), MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// From here on, the property-level DispId is written in decimal and the accessor DispId in
        /// hex. 17 and 0x11 are the same number, as are 18 and 0x12 through 23 and 0x17. Editing
        /// one without the other makes them disagree.
        /// </summary>
        [DispId(17), ComVisible(true)]
        IWMPError Error { [ComVisible(true), DispId(0x11), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [ComVisible(true), DispId(18)]
        string status { [ComVisible(true), DispId(0x12), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// Boolean members marshal as the COM boolean type by default, so true and false cross
        /// unchanged without explicit MarshalAs attributes.
        /// </summary>
        [DispId(19), ComVisible(true)]
        bool enabled { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x13), ComVisible(true)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x13), ComVisible(true)] [param: In] set; }

        /// <summary>
        /// DispId 20 is absent between enabled (19) and fullScreen (21). Dispatch IDs need not be
        /// contiguous, because late-bound callers look members up by ID, not by count.
        /// </summary>
        [DispId(21), ComVisible(true)]
        bool fullScreen { [ComVisible(true), DispId(0x15), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x15), ComVisible(true), MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(22), ComVisible(true)]
        bool enableContextMenu { [ComVisible(true), DispId(0x16), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x16), ComVisible(true), MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// uiMode is a free-form string, not an enum. The values it accepts are whatever the
        /// component recognises, and nothing on this side checks them.
        /// </summary>
        [ComVisible(true), DispId(23)]
        string uiMode { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x17), ComVisible(true)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), ComVisible(true), DispId(0x17)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }

    /// <summary>
    /// Carries its own Guid, so it is a separate interface reached by its own cast. Its first
    /// twenty-two members copy IWMPPlayer's in identical order and marshalling. Their slots
    /// therefore line up with IWMPPlayer's, and the two additions take the slots that follow.
    /// </summary>
    [ComImport, TypeLibType((short) 0x1040), Guid("0E6B01D1-D407-4C85-BF5F-1C01F6150280"), ComVisible(true)]
    public interface IWMPPlayer2 : IWMPCore
    {
        /// <summary>
        /// The same positional rule applies here. Any change to IWMPPlayer's member list has to be
        /// mirrored in this list, in the same place, for the shared slots to stay aligned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3), ComVisible(true)]
        void close();

        [ComVisible(true), DispId(1)]
        string URL { [MethodImpl(MethodImplOptions.InternalCall), DispId(1), ComVisible(true)] [return: MarshalAs(UnmanagedType.BStr)] get; [ComVisible(true), MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(2), ComVisible(true)]
        WMPOpenState openState { [MethodImpl(MethodImplOptions.InternalCall), DispId(2), ComVisible(true)] get; }

        [ComVisible(true), DispId(10)]
        WMPPlayState playState { [ComVisible(true), DispId(10), MethodImpl(MethodImplOptions.InternalCall)] get; }

        [ComVisible(true), DispId(4)]
        IWMPControls controls { [ComVisible(true), MethodImpl(MethodImplOptions.InternalCall), DispId(4)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [ComVisible(true), DispId(5)]
        IWMPSettings settings { [MethodImpl(MethodImplOptions.InternalCall), ComVisible(true), DispId(5)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [ComVisible(true), DispId(6)]
        IWMPMedia currentMedia { [MethodImpl(MethodImplOptions.InternalCall), ComVisible(true), DispId(6)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall), ComVisible(true), DispId(6)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        [ComVisible(true), DispId(8)]
        IWMPMediaCollection mediaCollection { [MethodImpl(MethodImplOptions.InternalCall), ComVisible(true), DispId(8)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(9), ComVisible(true)]
        IWMPPlaylistCollection playlistCollection { [MethodImpl(MethodImplOptions.InternalCall), ComVisible(true), DispId(9)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [ComVisible(true), DispId(11)]
        string versionInfo { [MethodImpl(MethodImplOptions.InternalCall), ComVisible(true), DispId(11)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [MethodImpl(MethodImplOptions.InternalCall), DispId(12), ComVisible(true)]
        void launchURL([MarshalAs(UnmanagedType.BStr), In] string bstrURL);

        [ComVisible(true), DispId(7)]
        IWMPNetwork network { [ComVisible(true), DispId(7), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(13), ComVisible(true)]
        IWMPPlaylist currentPlaylist { [MethodImpl(MethodImplOptions.InternalCall), ComVisible(true), DispId(13)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall), ComVisible(true), DispId(13)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        [DispId(14), ComVisible(true)]
        IWMPCdromCollection cdromCollection { [MethodImpl(MethodImplOptions.InternalCall), ComVisible(true), DispId(14)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(15), ComVisible(true)]
        IWMPClosedCaption closedCaption { [ComVisible(true), DispId(15), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(16), ComVisible(true)]
        bool isOnline { [ComVisible(true), DispId(16), MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(17), ComVisible(true)]
        IWMPError Error { [ComVisible(true), DispId(0x11), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [ComVisible(true), DispId(18)]
        string status { [ComVisible(true), DispId(0x12), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(19), ComVisible(true)]
        bool enabled { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x13), ComVisible(true)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x13), ComVisible(true)] [param: In] set; }

        [DispId(21), ComVisible(true)]
        bool fullScreen { [ComVisible(true), DispId(0x15), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x15), ComVisible(true), MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(22), ComVisible(true)]
        bool enableContextMenu { [ComVisible(true), DispId(0x16), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x16), ComVisible(true), MethodImpl(MethodImplOptions.InternalCall)] set; }

        [ComVisible(true), DispId(23)]
        string uiMode { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x17), ComVisible(true)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), ComVisible(true), DispId(0x17)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// stretchToFit and windowlessVideo exist only on this interface. Using them requires
        /// casting the player object to IWMPPlayer2, which throws InvalidCastException if the
        /// object does not answer to this Guid.
        /// </summary>
        [ComVisible(true), DispId(24)]
        bool stretchToFit { [MethodImpl(MethodImplOptions.InternalCall), ComVisible(true), DispId(0x18)] get; [DispId(0x18), MethodImpl(MethodImplOptions.InternalCall), ComVisible(true)] [param: In] set; }

        /// <summary>
        /// Declared last, so its getter and setter take the final slots. A member added before it
        /// would shift these slots and break calls to both new properties.
        /// </summary>
        [DispId(25), ComVisible(true)]
        bool windowlessVideo { [DispId(0x19), ComVisible(true), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x19), ComVisible(true)] [param: In] set; }
    }
}
