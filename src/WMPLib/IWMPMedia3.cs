/*
 * Declares the COM interface for a single media item, extending IWMPMedia2, so that .NET code can
 * read and change the item's properties by calling straight into a COM object. The members cover
 * an identity test against another IWMPMedia, the source URL, a settable name, image size,
 * markers, duration, attributes, item info looked up by name, by atom or by type and language,
 * playlist membership, read-only checks and an error object. Count properties sit beside getters
 * that take an int index. Every call is marshalled across COM, and strings travel as BSTRs.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace WMPLib
{
    /// <summary>
    /// ComImport means no C# class implements this: the runtime forwards each call to the COM
    /// object found through this Guid. TypeLibType 4160 is FDispatchable plus FDual, so members can
    /// be reached both through the vtable and through IDispatch by their DispId.
    /// </summary>
    [ComImport, Guid("F118EFC7-F03A-4FB4-99C9-1C02A5C1065B"), TypeLibType(4160)]
    [ComVisible(true)]
    public interface IWMPMedia3 : IWMPMedia2
    {
        /// <summary>
        /// IndexerName publishes the get-only indexer as isIdentical instead of Item, so
        /// media3[other] returns the COM object's bool answer for the IWMPMedia passed in.
        /// </summary>
        [IndexerName("isIdentical")]
        [DispId(763)]
        [ComVisible(true)]
        bool this[[In, MarshalAs(UnmanagedType.Interface)] IWMPMedia pIWMPMedia] { [MethodImpl(MethodImplOptions.InternalCall), DispId(763)][ComVisible(true)] get; }

        /// <summary>
        /// Members marked new hide the identically named base members, so calls through IWMPMedia3
        /// bind to this interface's own slots. Declaration order fixes vtable order, so reordering
        /// or removing any member here shifts every later slot onto the wrong COM method.
        /// </summary>
        [DispId(751), ComVisible(true)]
        new string sourceURL
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(751)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [ComVisible(true)]
            get;
        }

        [DispId(764), ComVisible(true)]
        new string name
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(764)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [ComVisible(true)]
            get;
            // There is no PreserveSig, so a failing HRESULT from the setter is thrown as an
            // exception rather than returned.
            [MethodImpl(MethodImplOptions.InternalCall), DispId(764)]
            [ComVisible(true)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(752), ComVisible(true)]
        new int imageSourceWidth
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(752)]
            [ComVisible(true)]
            get;
        }

        [DispId(753), ComVisible(true)]
        new int imageSourceHeight
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(753)]
            [ComVisible(true)]
            get;
        }

        [DispId(754), ComVisible(true)]
        new int markerCount
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(754)]
            [ComVisible(true)]
            get;
        }

        /// <summary>
        /// MarkerNum is handed to the COM object unchanged, and this interface does no range check
        /// against markerCount.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(755)]
        [ComVisible(true)]
        double getMarkerTime([In] int MarkerNum);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(756)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [ComVisible(true)]
        string getMarkerName([In] int MarkerNum);

        [DispId(757), ComVisible(true)]
        new double duration
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(757)]
            [ComVisible(true)]
            get;
        }

        [DispId(758), ComVisible(true)]
        new string durationString
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(758)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [ComVisible(true)]
            get;
        }

        [DispId(759), ComVisible(true)]
        int attributeCount
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(759)]
            [ComVisible(true)]
            get;
        }

        /// <summary>
        /// lIndex is an int index that sits beside attributeCount. As with the marker getters, any
        /// range check is left to the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(760)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [ComVisible(true)]
        string getAttributeName([In] int lIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(761)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [ComVisible(true)]
        string getItemInfo([In, MarshalAs(UnmanagedType.BStr)] string bstrItemName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(762)]
        [ComVisible(true)]
        void setItemInfo([In, MarshalAs(UnmanagedType.BStr)] string bstrItemName, [In, MarshalAs(UnmanagedType.BStr)] string bstrVal);
        /// <summary>
        /// This looks an item up by an int atom instead of by a name string. In the collection
        /// interfaces, getMediaAtom is the member that turns an item name into an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(765)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [ComVisible(true)]
        string getItemInfoByAtom([In] int lAtom);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(766)]
        [ComVisible(true)]
        bool isMemberOf([In, MarshalAs(UnmanagedType.Interface)] IWMPPlaylist pPlaylist);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(767)]
        [ComVisible(true)]
        bool isReadOnlyItem([In, MarshalAs(UnmanagedType.BStr)] string bstrItemName);

        /// <summary>
        /// This returns a COM interface pointer wrapped as IWMPErrorItem, not an exception.
        /// </summary>
        [DispId(768), ComVisible(true)]
        IWMPErrorItem Error
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(768)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [ComVisible(true)]
            get;
        }

        /// <summary>
        /// getAttributeCountByType and getItemInfoByType share the same type and language pair, and
        /// the count sits beside the getter's lIndex.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(769)]
        [ComVisible(true)]
        int getAttributeCountByType([In, MarshalAs(UnmanagedType.BStr)] string bstrType, [In, MarshalAs(UnmanagedType.BStr)] string bstrLanguage);
        /// <summary>
        /// UnmanagedType.Struct marshals the returned VARIANT into an object, so callers must check
        /// its runtime type before casting.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(770)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [ComVisible(true)]
        object getItemInfoByType([In, MarshalAs(UnmanagedType.BStr)] string bstrType, [In, MarshalAs(UnmanagedType.BStr)] string bstrLanguage, [In] int lIndex);
    }
}
