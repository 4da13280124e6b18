/*
 * Declares the COM interfaces that managed code uses to call the media player. The player
 * interface builds on IWMPCore3 and adds closing, link launching and the creation of playlist and
 * media objects. The application interface switches between the embedded control and the full
 * player and reports docking and display state. The playlist interfaces read and edit entries, and
 * they take back the media objects the player creates. Each member is an InternalCall stub. For a
 * ComImport interface, declaration order sets the vtable slots, so members must not be reordered.
 */
namespace WMPLib
{

    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// FDual with FDispatchable lets calls bind through the vtable or through IDispatch using the
    /// DispId on each member.
    /// </summary>
    [ComImport, Guid("6C497D62-8919-413C-82DB-E935FB3EC584"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), ComVisible(true)]
    public interface IWMPPlayer4 : IWMPCore3
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3), ComVisible(true)]
        void close();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(12), ComVisible(true)]
        void launchURL([In, MarshalAs(UnmanagedType.BStr)] string bstrURL);

        /// <summary>
        /// Returns an empty named playlist as an interface pointer; the items come from newMedia
        /// and are added with appendItem or insertItem.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x29), ComVisible(true)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IWMPPlaylist newPlaylist([In, MarshalAs(UnmanagedType.BStr)] string bstrName, [In, MarshalAs(UnmanagedType.BStr)] string bstrURL);

        /// <summary>
        /// Wraps a URL in a media object without adding it to any playlist.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2a), ComVisible(true)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IWMPMedia newMedia([In, MarshalAs(UnmanagedType.BStr)] string bstrURL);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1c), ComVisible(true)]
        void openPlayer([In, MarshalAs(UnmanagedType.BStr)] string bstrURL);
    }

    /// <summary>
    /// Only reads the docking and display state and switches between modes, with no other settings.
    /// </summary>
    [ComImport, Guid("40897764-CEAB-47BE-AD4A-8E28537F9BBF"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), ComVisible(true)]
    public interface IWMPPlayerApplication
    {
        /// <summary>
        /// Pairs with switchToControl; the playerDocked getter then reports the resulting state.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x44d), ComVisible(true)]
        void switchToPlayerApplication();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x44e), ComVisible(true)]
        void switchToControl();

        [DispId(0x44f), ComVisible(true)]
        bool playerDocked
        {
            // The getter repeats its property's DispId so that dispatch-bound property reads
            // resolve to the same member.
            [DispId(0x44f), ComVisible(true), MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(0x450), ComVisible(true)]
        bool hasDisplay
        {
            [DispId(0x450), MethodImpl(MethodImplOptions.InternalCall), ComVisible(true)]
            get;
        }
    }

    [ComImport, Guid("D5F0F4F1-130C-11D3-B14E-00C04F79FAA6"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), ComVisible(true)]
    public interface IWMPPlaylist
    {
        /// <summary>
        /// SpecialName marks this as a property accessor, so the indexed item is read by position.
        /// </summary>
        [ComVisible(true), MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0xd4)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IWMPMedia get_Item(int lIndex);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcb), ComVisible(true)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getItemInfo([In, MarshalAs(UnmanagedType.BStr)] string bstrName);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcc), ComVisible(true)]
        void setItemInfo([In, MarshalAs(UnmanagedType.BStr)] string bstrName, [In, MarshalAs(UnmanagedType.BStr)] string bstrValue);

        /// <summary>
        /// Compares this playlist with the one passed in, marshalled as an interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0xd5), ComVisible(true)]
        bool get_isIdentical([In, MarshalAs(UnmanagedType.Interface)] IWMPPlaylist pIWMPPlaylist);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcd), ComVisible(true)]
        void clear();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xce), ComVisible(true)]
        void insertItem([In] int lIndex, [In, MarshalAs(UnmanagedType.Interface)] IWMPMedia pIWMPMedia);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcf), ComVisible(true)]
        void appendItem([In, MarshalAs(UnmanagedType.Interface)] IWMPMedia pIWMPMedia);

        /// <summary>
        /// Removes an entry by its media object rather than by index, unlike moveItem, which works
        /// with positions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd0), ComVisible(true)]
        void removeItem([In, MarshalAs(UnmanagedType.Interface)] IWMPMedia pIWMPMedia);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd1), ComVisible(true)]
        void moveItem(int lIndexOld, int lIndexNew);
    }

    /// <summary>
    /// The count property and Item(lIndex) together let callers walk a set of playlists by index.
    /// </summary>
    [ComImport, Guid("679409C0-99F7-11D3-9FB7-00105AA620BB"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), ComVisible(true)]
    public interface IWMPPlaylistArray
    {
        [ComVisible(true), DispId(0x1f5)]
        int count
        {
            [ComVisible(true), MethodImpl(MethodImplOptions.InternalCall), DispId(0x1f5)]
            get;
        }

        [ComVisible(true), MethodImpl(MethodImplOptions.InternalCall), DispId(0x1f6)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IWMPPlaylist Item([In] int lIndex);
    }
}
