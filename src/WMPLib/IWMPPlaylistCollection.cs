/*
 * Declares a COM interface through which managed code creates, lists, looks up, removes and
 * imports playlist objects held by an unmanaged component. The runtime forwards each call to the
 * COM object, so there is no managed implementation. IWMPPlaylist references returned by
 * newPlaylist, getAll or getByName are the same type that remove, setDeleted, isDeleted and
 * importPlaylist take back.
 */
namespace WMPLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with this Guid lets the runtime cast a COM wrapper to this interface. FDual means
    /// calls can go through the vtable or through IDispatch by DispId, so member order and every
    /// DispId must match the COM type library.
    /// </summary>
    [ComImport, Guid("10A13217-23A7-439B-B1C0-D847C79B7774"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), ComVisible(true)]
    public interface IWMPPlaylistCollection
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x228), ComVisible(true)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IWMPPlaylist newPlaylist([In, MarshalAs(UnmanagedType.BStr)] string bstrName);
        [MethodImpl(MethodImplOptions.InternalCall), ComVisible(true), DispId(0x229)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IWMPPlaylistArray getAll();
        /// <summary>
        /// The name is marshaled as a BSTR. The result is an array rather than one playlist, so
        /// more than one match can come back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x22a), ComVisible(true)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IWMPPlaylistArray getByName([In, MarshalAs(UnmanagedType.BStr)] string bstrName);
        /// <summary>
        /// A failing HRESULT from any of these members surfaces as a COMException, because none of
        /// them uses PreserveSig.
        /// </summary>
        [DispId(0x22c), MethodImpl(MethodImplOptions.InternalCall), ComVisible(true)]
        void remove([In, MarshalAs(UnmanagedType.Interface)] IWMPPlaylist pItem);
        [MethodImpl(MethodImplOptions.InternalCall), ComVisible(true), DispId(0x230)]
        void setDeleted([In, MarshalAs(UnmanagedType.Interface)] IWMPPlaylist pItem, [In] bool varfIsDeleted);
        [ComVisible(true), DispId(0x231), MethodImpl(MethodImplOptions.InternalCall)]
        bool isDeleted([In, MarshalAs(UnmanagedType.Interface)] IWMPPlaylist pItem);
        [ComVisible(true), MethodImpl(MethodImplOptions.InternalCall), DispId(0x232)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IWMPPlaylist importPlaylist([In, MarshalAs(UnmanagedType.Interface)] IWMPPlaylist pItem);
    }
}
