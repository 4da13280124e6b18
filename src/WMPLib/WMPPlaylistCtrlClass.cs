/*
 * Binds a playlist-control COM coclass, found by its Guid, to managed code. Every method is
 * extern, and the runtime forwards it to the COM object, marshaling strings as BSTR and playlists
 * as COM interface pointers. Methods with no arguments, such as deleteSelected and moveSelectedUp,
 * pass nothing to the COM object, so whatever they act on must already be held there, for example
 * state set earlier through setSelectedState. Four index-based methods also have a 2-suffixed form
 * with the same signature and its own DispId.
 */
namespace WMPLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with this Guid makes new WMPPlaylistCtrlClass() create the COM object registered
    /// under that class id.
    /// </summary>
    [Guid("5F9CFD93-8CAD-11D3-9A7E-00C04F8EFB70")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    [ComImport]
    public class WMPPlaylistCtrlClass : IWMPPlaylistCtrl, WMPPlaylistCtrl
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5623), ComVisible(true)]
        public virtual extern void copy();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5624), ComVisible(true)]
        public virtual extern void abortCopy();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5625), ComVisible(true)]
        public virtual extern void deleteSelected();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5626), ComVisible(true)]
        public virtual extern void deleteSelectedFromLibrary();
        /// <summary>
        /// DispId 5627 is skipped. Each DispId must match the COM object's numbering, so they
        /// cannot be made contiguous.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5628), ComVisible(true)]
        public virtual extern void moveSelectedUp();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5629), ComVisible(true)]
        public virtual extern void moveSelectedDown();
        /// <summary>
        /// The playlist is marshaled as a COM interface pointer (UnmanagedType.Interface).
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5630), ComVisible(true)]
        public virtual extern void addSelectedToPlaylist([In, MarshalAs(UnmanagedType.Interface)] IWMPPlaylist pdispPlaylist);
        /// <summary>
        /// Returns the int index that the COM object picks from nStartIndex onward. The managed
        /// side does no range check on either value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5631), ComVisible(true)]
        public virtual extern int getNextSelectedItem([In] int nStartIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5632), ComVisible(true)]
        public virtual extern int getNextCheckedItem([In] int nStartIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5633), ComVisible(true)]
        public virtual extern void setSelectedState([In] int nIndex, [In] bool vbSelected);
        /// <summary>
        /// vbChecked, like the other bool arguments here, is marshaled as a VARIANT_BOOL, the
        /// default for COM calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5634), ComVisible(true)]
        public virtual extern void setCheckedState([In] int nIndex, [In] bool vbChecked);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5635), ComVisible(true)]
        public virtual extern void sortColumn([In] int nIndex);
        /// <summary>
        /// newMode is passed as a BSTR, and the COM object defines which values it accepts.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5636), ComVisible(true)]
        public virtual extern void setColumnResizeMode([In] int nIndex, [In, MarshalAs(UnmanagedType.BStr)] string newMode);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5637), ComVisible(true)]
        public virtual extern void setColumnWidth([In] int nIndex, [In] int nWidth);
        /// <summary>
        /// This is the getter of the indexed property itemPlaylist. It returns the playlist for
        /// nIndex as a COM interface typed as IWMPPlaylist.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(5645), ComVisible(true)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IWMPPlaylist get_itemPlaylist([In] int nIndex);
        /// <summary>
        /// The 2-suffixed methods use DispIds 5646–5649. Each has the same signature as the
        /// matching earlier method but a separate DispId, so late-bound callers pick between them
        /// by that id alone.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5646), ComVisible(true)]
        public virtual extern int getNextSelectedItem2([In] int nStartIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5647), ComVisible(true)]
        public virtual extern int getNextCheckedItem2([In] int nStartIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5648), ComVisible(true)]
        public virtual extern void setSelectedState2([In] int nIndex, [In] bool vbSelected);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5649), ComVisible(true)]
        public virtual extern void setCheckedState2([In] int nIndex, [In] bool vbChecked);
    }
}
