/*
 * Declares the second collection interface, which repeats every IWMPMediaCollection member with
 * the same DispIds and in the same order, then adds query-based lookups. createQuery hands back an
 * IWMPQuery, which is passed into getPlaylistByQuery or getStringCollectionByQuery together with a
 * media type, a sort attribute and a sort direction. getByAttributeAndMediaType narrows
 * getByAttribute by media type. All members forward to the COM object, and failures are thrown as
 * exceptions.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace WMPLib
{
    [ComImport, Guid("8BA957F5-FD8C-4791-B82D-F840401EE474"), TypeLibType(4160)]
    [ComVisible(true)]
    public interface IWMPMediaCollection2 : IWMPMediaCollection
    {
        /// <summary>
        /// A ComImport interface does not take vtable slots from its base, so all twelve base
        /// members are repeated first, in base order, keeping this vtable aligned with the COM
        /// object's. The new modifier hides each base declaration. Reordering these members or
        /// changing a DispId misroutes calls.
        /// </summary>
        [ComVisible(true), DispId(452)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IWMPMedia add([In, MarshalAs(UnmanagedType.BStr)] string bstrURL);
        [ComVisible(true), DispId(453)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new IWMPPlaylist getAll();
        [ComVisible(true), DispId(454)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new IWMPPlaylist getByName([In, MarshalAs(UnmanagedType.BStr)] string bstrName);
        [ComVisible(true)]
        [DispId(455)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IWMPPlaylist getByGenre([In, MarshalAs(UnmanagedType.BStr)] string bstrGenre);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [ComVisible(true), DispId(456)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IWMPPlaylist getByAuthor([In, MarshalAs(UnmanagedType.BStr)] string bstrAuthor);
        [ComVisible(true)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(457)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new IWMPPlaylist getByAlbum([In, MarshalAs(UnmanagedType.BStr)] string bstrAlbum);
        [ComVisible(true)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(458)]
        new IWMPPlaylist getByAttribute([In, MarshalAs(UnmanagedType.BStr)] string bstrAttribute, [In, MarshalAs(UnmanagedType.BStr)] string bstrValue);
        [ComVisible(true)]
        [DispId(459)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void remove([In, MarshalAs(UnmanagedType.Interface)] IWMPMedia pItem, [In] bool varfDeleteFile);
        [ComVisible(true), MethodImpl(MethodImplOptions.InternalCall), DispId(461)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IWMPStringCollection getAttributeStringCollection([In, MarshalAs(UnmanagedType.BStr)] string bstrAttribute, [In, MarshalAs(UnmanagedType.BStr)] string bstrMediaType);
        [ComVisible(true)]
        [DispId(470)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new int getMediaAtom([In, MarshalAs(UnmanagedType.BStr)] string bstrItemName);
        [ComVisible(true), MethodImpl(MethodImplOptions.InternalCall), DispId(471)]
        new void setDeleted([In, MarshalAs(UnmanagedType.Interface)] IWMPMedia pItem, [In] bool varfIsDeleted);
        [MethodImpl(MethodImplOptions.InternalCall), ComVisible(true), DispId(472)]
        new bool isDeleted([In, MarshalAs(UnmanagedType.Interface)] IWMPMedia pItem);
        /// <summary>
        /// The query object returned here is what the two ByQuery methods take as input.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1401)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [ComVisible(true)]
        IWMPQuery createQuery();
        /// <summary>
        /// bstrMediaType filters the results and bstrSortAttribute picks the sort key.
        /// fSortAscending marshals as VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1402)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [ComVisible(true)]
        IWMPPlaylist getPlaylistByQuery([In, MarshalAs(UnmanagedType.Interface)] IWMPQuery pQuery, [In, MarshalAs(UnmanagedType.BStr)] string bstrMediaType, [In, MarshalAs(UnmanagedType.BStr)] string bstrSortAttribute, [In] bool fSortAscending);
        /// <summary>
        /// This takes the same query, media type and sort arguments as getPlaylistByQuery, plus
        /// bstrAttribute, and returns strings instead of a playlist.
        /// </summary>
        [DispId(1403)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [ComVisible(true)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IWMPStringCollection getStringCollectionByQuery([In, MarshalAs(UnmanagedType.BStr)] string bstrAttribute, [In, MarshalAs(UnmanagedType.Interface)] IWMPQuery pQuery, [In, MarshalAs(UnmanagedType.BStr)] string bstrMediaType, [In, MarshalAs(UnmanagedType.BStr)] string bstrSortAttribute, [In] bool fSortAscending);
        /// <summary>
        /// This is getByAttribute with an added media type argument.
        /// </summary>
        [ComVisible(true)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1404)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IWMPPlaylist getByAttributeAndMediaType([In, MarshalAs(UnmanagedType.BStr)] string bstrAttribute, [In, MarshalAs(UnmanagedType.BStr)] string bstrValue, [In, MarshalAs(UnmanagedType.BStr)] string bstrMediaType);
    }
}
