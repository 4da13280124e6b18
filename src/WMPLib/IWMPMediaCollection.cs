/*
 * Declares the COM interface for a collection of media items. add turns a URL string into an
 * IWMPMedia, and the getBy methods and getAll return IWMPPlaylist objects. remove, setDeleted and
 * isDeleted take an IWMPMedia, which can come from add. getAttributeStringCollection returns an
 * IWMPStringCollection, and getMediaAtom maps an item name to an int. Each call is forwarded to
 * the COM object, and a failing HRESULT is thrown as an exception.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace WMPLib
{
    /// <summary>
    /// ComImport with this Guid binds the interface to the COM object. TypeLibType 4160
    /// (FDispatchable plus FDual) lets members be called through the vtable or by DispId.
    /// </summary>
    [ComImport, TypeLibType(4160), Guid("8363BC22-B4B4-4B19-989D-1CD765749DD1")]
    [ComVisible(true)]
    public interface IWMPMediaCollection
    {
        /// <summary>
        /// The URL goes over as a BSTR, and the item comes back as an interface pointer wrapped as
        /// IWMPMedia.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(452)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [ComVisible(true)]
        IWMPMedia add([In, MarshalAs(UnmanagedType.BStr)] string bstrURL);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(453)]
        [ComVisible(true)]
        IWMPPlaylist getAll();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(454)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [ComVisible(true)]
        IWMPPlaylist getByName([In, MarshalAs(UnmanagedType.BStr)] string bstrName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(455)]
        [ComVisible(true)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IWMPPlaylist getByGenre([In, MarshalAs(UnmanagedType.BStr)] string bstrGenre);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(456)]
        [ComVisible(true)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IWMPPlaylist getByAuthor([In, MarshalAs(UnmanagedType.BStr)] string bstrAuthor);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(457)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [ComVisible(true)]
        IWMPPlaylist getByAlbum([In, MarshalAs(UnmanagedType.BStr)] string bstrAlbum);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(458)]
        [ComVisible(true)]
        IWMPPlaylist getByAttribute([In, MarshalAs(UnmanagedType.BStr)] string bstrAttribute, [In, MarshalAs(UnmanagedType.BStr)] string bstrValue);
        /// <summary>
        /// The bool has no MarshalAs, so in a COM interface it marshals as VARIANT_BOOL. The flag
        /// only reaches the COM object.
        /// </summary>
        [ComVisible(true)]
        [DispId(459)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void remove([In, MarshalAs(UnmanagedType.Interface)] IWMPMedia pItem, [In] bool varfDeleteFile);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(461)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [ComVisible(true)]
        IWMPStringCollection getAttributeStringCollection([In, MarshalAs(UnmanagedType.BStr)] string bstrAttribute, [In, MarshalAs(UnmanagedType.BStr)] string bstrMediaType);
        /// <summary>
        /// This returns a plain int for an item name. IWMPMedia3.getItemInfoByAtom takes an int in
        /// the same position.
        /// </summary>
        [DispId(470)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [ComVisible(true)]
        int getMediaAtom([In, MarshalAs(UnmanagedType.BStr)] string bstrItemName);
        [DispId(471)]
        [ComVisible(true)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void setDeleted([In, MarshalAs(UnmanagedType.Interface)] IWMPMedia pItem, [In] bool varfIsDeleted);
        [ComVisible(true)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(472)]
        bool isDeleted([In, MarshalAs(UnmanagedType.Interface)] IWMPMedia pItem);
    }
}
