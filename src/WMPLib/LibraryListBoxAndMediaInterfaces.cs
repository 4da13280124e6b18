/*
 * Declares managed views of COM interfaces for media libraries, library sharing, a list box
 * control and media items, so the runtime can wrap objects handed out by the native WMPLib
 * components. No member has a body: each is marked InternalCall, and the interop layer forwards
 * the call to the native object, marshalling strings as BSTR and interface arguments as COM
 * pointers. Objects pass from one interface to the next: IWMPLibraryServices hands out IWMPLibrary
 * instances, whose mediaCollection leads onward, and IWMPMedia checks membership against an
 * IWMPPlaylist. Early-bound calls go through vtable slots, so the order in which members are
 * declared is part of the contract.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace WMPLib
{
    /// <summary>
    /// This interface is IUnknown-only, so calls reach it only through the vtable and never through
    /// IDispatch. Its four members must stay in this order to line up with the native slots.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("3DF47861-7DF1-4C1F-A81B-4C26F0F7A7C6")]
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface IWMPLibrary
    {
        [DispId(1610678272)]
        [ComVisible(true)]
        string name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] [ComVisible(true)] get; }

        [DispId(1610678273)]
        [ComVisible(true)]
        WMPLibraryType type { [MethodImpl(MethodImplOptions.InternalCall)] [ComVisible(true)] get; }

        [DispId(1610678274)]
        [ComVisible(true)]
        IWMPMediaCollection mediaCollection { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] [ComVisible(true)] get; }

        /// <summary>
        /// isIdentical asks the native side whether two library objects are the same, instead of
        /// comparing the managed wrapper references. The result is marshalled as a four-byte Win32
        /// BOOL, so any nonzero value reads as true.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Bool)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [ComVisible(true)]
        bool isIdentical([In][MarshalAs(UnmanagedType.Interface)] IWMPLibrary pIWMPLibrary);
    }

    /// <summary>
    /// COM interop does not carry base interface members into a derived interface's vtable. The
    /// four IWMPLibrary members are therefore redeclared with new, in the same order and ahead of
    /// getItemInfo, so this interface gets the full slot layout. Dropping or reordering them would
    /// shift getItemInfo into the wrong slot.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("DD578A4E-79B1-426C-BF8F-3ADD9072500B")]
    [ComImport]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IWMPLibrary2 : IWMPLibrary
    {
        [DispId(1610678272)]
        [ComVisible(true)]
        new string name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] [ComVisible(true)] get; }

        [DispId(1610678273)]
        [ComVisible(true)]
        new WMPLibraryType type { [MethodImpl(MethodImplOptions.InternalCall)] [ComVisible(true)] get; }

        [DispId(1610678274)]
        [ComVisible(true)]
        new IWMPMediaCollection mediaCollection { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] [ComVisible(true)] get; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Bool)]
        [ComVisible(true)]
        new bool isIdentical([In][MarshalAs(UnmanagedType.Interface)] IWMPLibrary pIWMPLibrary);

        /// <summary>
        /// getItemInfo is the one slot this interface adds after the inherited ones. It takes an
        /// item name as a BSTR and returns a BSTR.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [ComVisible(true)]
        string getItemInfo([In][MarshalAs(UnmanagedType.BStr)] string bstrItemName);
    }

    /// <summary>
    /// Both methods take a WMPLibraryType. A caller can ask how many libraries of one type exist
    /// and then fetch them by lIndex; the native object decides which indexes are valid.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("39C2F8D5-1CF2-4D5E-AE09-D73492CF9EAA")]
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface IWMPLibraryServices
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [ComVisible(true)]
        int getCountByType([In] WMPLibraryType wmplt);

        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [ComVisible(true)]
        IWMPLibrary getLibraryByType([In] WMPLibraryType wmplt, [In] int lIndex);
    }

    /// <summary>
    /// In a ComImport interface, a failing HRESULT is turned into a COMException. For the void
    /// showLibrarySharing, that exception is the only way a failure surfaces.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("82CBA86B-9F04-474B-A365-D6DD1466E541")]
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface IWMPLibrarySharingServices
    {
        [return: MarshalAs(UnmanagedType.Bool)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [ComVisible(true)]
        bool isLibraryShared();

        [return: MarshalAs(UnmanagedType.Bool)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [ComVisible(true)]
        bool isLibrarySharingEnabled();

        [MethodImpl(MethodImplOptions.InternalCall)][ComVisible(true)]
        void showLibrarySharing();
    }

    /// <summary>
    /// This interface has no InterfaceType attribute, so it is treated as dual. Calls can go
    /// through the vtable in declaration order, or through IDispatch using the DispIds, which skip
    /// from 6118 to 6122.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [Guid("FC1880CE-83B9-43A7-A066-C44CE8C82583")]
    [ComVisible(true)]
    [ComImport]
    public interface IWMPListBoxCtrl
    {
        /// <summary>
        /// Positions are plain int indexes passed straight to the native control, with no check on
        /// the managed side. A failing native call surfaces as an exception.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [ComVisible(true)]
        [DispId(6111)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string getItem([In] int nPos);

        [ComVisible(true)]
        [DispId(6112)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void insertItem([In] int nPos, [In][MarshalAs(UnmanagedType.BStr)] string newVal);

        [ComVisible(true)]
        [DispId(6113)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void appendItem([In][MarshalAs(UnmanagedType.BStr)] string newVal);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [ComVisible(true)]
        [DispId(6114)]
        void replaceItem([In] int nPos, [In][MarshalAs(UnmanagedType.BStr)] string newVal);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [ComVisible(true)]
        [DispId(6115)]
        void deleteItem([In] int nPos);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [ComVisible(true)]
        [DispId(6116)]
        void deleteAll();

        /// <summary>
        /// findItem searches from nStartIndex and returns an int position. The native control
        /// defines the search and the value that means no match.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [ComVisible(true)]
        [DispId(6117)]
        int findItem([In] int nStartIndex, [In][MarshalAs(UnmanagedType.BStr)] string newVal);

        /// <summary>
        /// Because it takes a start index, a caller can walk the selection by passing each returned
        /// position back in as the next start.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [ComVisible(true)]
        [DispId(6118)]
        int getNextSelectedItem([In] int nStartIndex);

        /// <summary>
        /// vbSelected has no MarshalAs, so it uses the COM interop default for bool, a two-byte
        /// VARIANT_BOOL. The bool results elsewhere in this file use the four-byte BOOL instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [ComVisible(true)]
        [DispId(6122)]
        void setSelectedState([In] int nPos, [In] bool vbSelected);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [ComVisible(true)]
        [DispId(6123)]
        void show();

        [ComVisible(true)]
        [DispId(6124)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void dismiss();
    }

    /// <summary>
    /// The only member is a write-only value property. Managed code can set an item's text through
    /// this interface but cannot read it back.
    /// </summary>
    [Guid("D255DFB8-C22A-42CF-B8B7-F15D7BCF65D6")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [ComVisible(true)]
    [ComImport]
    public interface IWMPListBoxItem
    {
        [ComVisible(true)]
        [DispId(6119)]
        string value { [ComVisible(true)] [DispId(6119)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }
    }

    /// <summary>
    /// A dual interface whose DispIds fall between 755 and 767. Late-bound callers resolve members
    /// by these DispIds, and early-bound callers by the declaration order below.
    /// </summary>
    [Guid("94D55E95-3FAC-11D3-B155-00C04F79FAA6")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [ComVisible(true)]
    [ComImport]
    public interface IWMPMedia
    {
        /// <summary>
        /// The getter and setter share DispId 764, forming an IDispatch property get and put pair
        /// on the same name.
        /// </summary>
        [ComVisible(true)]
        [DispId(764)]
        string name { [return: MarshalAs(UnmanagedType.BStr)] [ComVisible(true)] [DispId(764)] [MethodImpl(MethodImplOptions.InternalCall)] get; [ComVisible(true)] [DispId(764)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// getMarkerTime and getMarkerName take the same MarkerNum, so a marker's time and its name
        /// are fetched by two separate native calls using one index.
        /// </summary>
        [ComVisible(true)]
        [DispId(755)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        double getMarkerTime([In] int MarkerNum);

        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(756)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [ComVisible(true)]
        string getMarkerName([In] int MarkerNum);

        /// <summary>
        /// attributeCount is a read-only int that pairs with the lIndex argument of
        /// getAttributeName.
        /// </summary>
        [DispId(759)]
        [ComVisible(true)]
        int attributeCount { [ComVisible(true)] [DispId(759)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(760)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [ComVisible(true)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getAttributeName([In] int lIndex);

        [DispId(761)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [ComVisible(true)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getItemInfo([In][MarshalAs(UnmanagedType.BStr)] string bstrItemName);

        /// <summary>
        /// setItemInfo writes a BSTR value by name. isReadOnlyItem takes the same kind of name, so
        /// a caller can check it before writing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [ComVisible(true)]
        [DispId(762)]
        void setItemInfo([In][MarshalAs(UnmanagedType.BStr)] string bstrItemName, [In][MarshalAs(UnmanagedType.BStr)] string bstrVal);

        /// <summary>
        /// getItemInfoByAtom looks a value up by an int atom instead of a name string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [ComVisible(true)]
        [DispId(765)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getItemInfoByAtom([In] int lAtom);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [ComVisible(true)]
        [DispId(766)]
        [return: MarshalAs(UnmanagedType.Bool)]
        bool isMemberOf([In][MarshalAs(UnmanagedType.Interface)] IWMPPlaylist pPlaylist);

        [DispId(767)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [ComVisible(true)]
        [return: MarshalAs(UnmanagedType.Bool)]
        bool isReadOnlyItem([In][MarshalAs(UnmanagedType.BStr)] string bstrItemName);
    }

    /// <summary>
    /// The IWMPMedia members are redeclared here with new, and the added members are interleaved
    /// among them. The declaration order, not the DispId order, fixes the vtable slots: isIdentical
    /// and sourceURL come first, and Error comes last.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [Guid("AB7C88BB-143E-4EA4-ACC3-E4350B2106C3")]
    [ComImport]
    [ComVisible(true)]
    public interface IWMPMedia2 : IWMPMedia
    {
        /// <summary>
        /// C# can express a property that takes an argument only as an indexer. IndexerName keeps
        /// the COM name isIdentical, and callers write media2[other] to have the native side
        /// compare the two media objects.
        /// </summary>
        [IndexerName("isIdentical")]
        [ComVisible(true)]
        [DispId(763)]
        bool this[[In] [MarshalAs(UnmanagedType.Interface)] IWMPMedia pIWMPMedia] { [DispId(763)] [MethodImpl(MethodImplOptions.InternalCall)] [ComVisible(true)] get; }

        [ComVisible(true)]
        [DispId(751)]
        string sourceURL { [DispId(751)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] [ComVisible(true)] get; }

        [ComVisible(true)]
        [DispId(764)]
        new string name { [return: MarshalAs(UnmanagedType.BStr)] [ComVisible(true)] [DispId(764)] [MethodImpl(MethodImplOptions.InternalCall)] get; [ComVisible(true)] [DispId(764)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(752)]
        [ComVisible(true)]
        int imageSourceWidth { [ComVisible(true)] [DispId(752)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [ComVisible(true)]
        [DispId(753)]
        int imageSourceHeight { [ComVisible(true)] [DispId(753)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [ComVisible(true)]
        [DispId(754)]
        int markerCount { [DispId(754)] [ComVisible(true)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        [ComVisible(true)]
        [DispId(755)]
        new double getMarkerTime([In] int MarkerNum);

        [DispId(756)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [ComVisible(true)]
        new string getMarkerName([In] int MarkerNum);

        /// <summary>
        /// duration is returned as a double from its own getter, separate from the BSTR that
        /// durationString returns.
        /// </summary>
        [ComVisible(true)]
        [DispId(757)]
        double duration { [ComVisible(true)] [MethodImpl(MethodImplOptions.InternalCall)] [DispId(757)] get; }

        [DispId(758)]
        [ComVisible(true)]
        string durationString { [ComVisible(true)] [return: MarshalAs(UnmanagedType.BStr)] [DispId(758)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(759)]
        [ComVisible(true)]
        new int attributeCount { [DispId(759)] [MethodImpl(MethodImplOptions.InternalCall)] [ComVisible(true)] get; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        [ComVisible(true)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(760)]
        new string getAttributeName([In] int lIndex);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [ComVisible(true)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(761)]
        new string getItemInfo([In][MarshalAs(UnmanagedType.BStr)] string bstrItemName);

        [DispId(762)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [ComVisible(true)]
        new void setItemInfo([In][MarshalAs(UnmanagedType.BStr)] string bstrItemName, [In][MarshalAs(UnmanagedType.BStr)] string bstrVal);

        [DispId(765)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [ComVisible(true)]
        new string getItemInfoByAtom([In] int lAtom);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Bool)]
        [ComVisible(true)]
        [DispId(766)]
        new bool isMemberOf([In][MarshalAs(UnmanagedType.Interface)] IWMPPlaylist pPlaylist);

        [ComVisible(true)]
        [DispId(767)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Bool)]
        new bool isReadOnlyItem([In][MarshalAs(UnmanagedType.BStr)] string bstrItemName);

        /// <summary>
        /// Error is the final slot and returns an IWMPErrorItem pointer, which the runtime wraps.
        /// Any slot added later must go after it so that existing slots keep their positions.
        /// </summary>
        [DispId(768)]
        [ComVisible(true)]
        IWMPErrorItem Error { [DispId(768)] [ComVisible(true)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
