/*
 * Declares a dual COM interface for a playlist control with three kinds of members. One group acts
 * on the current selection: copy, delete, move, and add to a playlist. Another walks rows by
 * integer index and sets each row's selected and checked states. A third sorts and sizes columns
 * by index. To walk the rows, pass a start index to getNextSelectedItem or getNextCheckedItem and
 * feed each returned index back in; the COM object decides which value ends the walk.
 */
namespace WMPLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("5F9CFD92-8CAD-11D3-9A7E-00C04F8EFB70"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), ComVisible(true)]
    public interface IWMPPlaylistCtrl
    {
        /// <summary>
        /// These members take no arguments and return nothing, so a caller learns of a failure only
        /// through the COMException the runtime raises on a failing HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), ComVisible(true), DispId(0x15f7)]
        void copy();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x15f8), ComVisible(true)]
        void abortCopy();
        [ComVisible(true), DispId(0x15f9), MethodImpl(MethodImplOptions.InternalCall)]
        void deleteSelected();
        [ComVisible(true), DispId(0x15fa), MethodImpl(MethodImplOptions.InternalCall)]
        void deleteSelectedFromLibrary();
        /// <summary>
        /// The DispIds here are not contiguous (0x15fb is skipped), so a new member must take its
        /// DispId from the type library, not from the next free number.
        /// </summary>
        [ComVisible(true), DispId(0x15fc), MethodImpl(MethodImplOptions.InternalCall)]
        void moveSelectedUp();
        [DispId(0x15fd), MethodImpl(MethodImplOptions.InternalCall), ComVisible(true)]
        void moveSelectedDown();
        [DispId(0x15fe), MethodImpl(MethodImplOptions.InternalCall), ComVisible(true)]
        void addSelectedToPlaylist([In, MarshalAs(UnmanagedType.Interface)] IWMPPlaylist pdispPlaylist);
        [DispId(0x15ff), ComVisible(true), MethodImpl(MethodImplOptions.InternalCall)]
        int getNextSelectedItem([In] int nStartIndex);
        [DispId(0x1600), MethodImpl(MethodImplOptions.InternalCall), ComVisible(true)]
        int getNextCheckedItem([In] int nStartIndex);
        [DispId(0x1601), MethodImpl(MethodImplOptions.InternalCall), ComVisible(true)]
        void setSelectedState([In] int nIndex, [In] bool vbSelected);
        [ComVisible(true), MethodImpl(MethodImplOptions.InternalCall), DispId(0x1602)]
        void setCheckedState([In] int nIndex, [In] bool vbChecked);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1603), ComVisible(true)]
        void sortColumn([In] int nIndex);
        [DispId(0x1604), ComVisible(true), MethodImpl(MethodImplOptions.InternalCall)]
        void setColumnResizeMode([In] int nIndex, [In, MarshalAs(UnmanagedType.BStr)] string newMode);
        [ComVisible(true), DispId(0x1605), MethodImpl(MethodImplOptions.InternalCall)]
        void setColumnWidth([In] int nIndex, [In] int nWidth);
        /// <summary>
        /// SpecialName marks this as the getter of an indexed itemPlaylist property. No property is
        /// declared for it, so callers invoke get_itemPlaylist(n) as an ordinary method.
        /// </summary>
        [DispId(0x160d), ComVisible(true), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        IWMPPlaylist get_itemPlaylist([In] int nIndex);
        /// <summary>
        /// The members ending in 2 mirror the four index members above under their own DispIds,
        /// 0x160e to 0x1611. A late-bound caller reaches one set or the other depending on which
        /// DispId it uses.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), ComVisible(true), DispId(0x160e)]
        int getNextSelectedItem2([In] int nStartIndex);
        [DispId(0x160f), MethodImpl(MethodImplOptions.InternalCall), ComVisible(true)]
        int getNextCheckedItem2([In] int nStartIndex);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1610), ComVisible(true)]
        void setSelectedState2([In] int nIndex, [In] bool vbSelected);
        [DispId(0x1611), ComVisible(true), MethodImpl(MethodImplOptions.InternalCall)]
        void setCheckedState2([In] int nIndex, [In] bool vbChecked);
    }
}
