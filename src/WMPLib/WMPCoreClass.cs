/*
 * Declares a managed wrapper for a COM player object. Constructing the class makes the runtime
 * create the COM object named by its GUID. Every member is an extern stub whose call the runtime
 * forwards to that object, with strings marshalled as BSTRs and object references as COM interface
 * pointers. The class lists 26 interfaces, whose members cover transport controls, playlists,
 * media items, settings, drives, errors, DVD menus and captions, so one instance can be cast to
 * any of them. Where a member name recurs across interfaces, a public virtual member serves every
 * listed interface that has no explicit implementation here, and calls through that interface
 * reach the explicit stub instead. No fields exist, so all state, and all checking of indexes,
 * names and arguments, stays with the COM object.
 */
namespace WMPLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with Guid makes the GUID the class ID the runtime uses to create the COM object on
    /// construction. ClassInterface None stops a class interface being generated, so COM clients
    /// see only the listed interfaces. ComSourceInterfaces takes event source interface names, each
    /// ending in a null character; here there is one.
    /// </summary>
    [ComImport, ComSourceInterfaces("WMPLib._WMPCoreEvents\0"), Guid("09428D37-E0B9-11D2-B147-00C04F79FAA6"), ClassInterface(ClassInterfaceType.None), ComVisible(true)]
    public class WMPCoreClass : IWMPCore3, WMPCore, _WMPCoreEvents_Event, IWMPCore2, IWMPCore, IWMPControls, IWMPPlaylist, IWMPSettings, IWMPMedia, IWMPStringCollection, IWMPMediaCollection, IWMPPlaylistCollection, IWMPCdromCollection, IWMPCdrom, IWMPErrorItem, IWMPClosedCaption, IWMPError, IWMPDVD, IWMPControls2, IWMPMedia2, IWMPMedia3, IWMPMetadataPicture, IWMPMetadataText, IWMPSettings2, IWMPControls3, IWMPClosedCaption2
    {
        /// <summary>
        /// The DispId fixes the dispatch ID used when this member is reached through IDispatch late
        /// binding. As the public member with this signature, it serves launchURL for each listed
        /// interface without an explicit version. IWMPCore2 and IWMPCore have their own explicit
        /// versions below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
        public virtual extern void launchURL([In, MarshalAs(UnmanagedType.BStr)] string bstrURL);

        /// <summary>
        /// Follows the same pattern as launchURL: this public stub covers interfaces without an
        /// explicit close, and calls made through IWMPCore2 or IWMPCore references go to their
        /// explicit stubs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        public virtual extern void close();

        /// <summary>
        /// Both strings travel as BSTRs and the result comes back as a COM interface reference. A
        /// one-argument overload appears further down, and the C# compiler picks between the two by
        /// argument count.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(41)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IWMPPlaylist newPlaylist([In, MarshalAs(UnmanagedType.BStr)] string bstrName, [In, MarshalAs(UnmanagedType.BStr)] string bstrURL);
        /// <summary>
        /// Only a URL string is sent. The returned interface reference is created by the COM
        /// object, and nothing here checks the URL first.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(42)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IWMPMedia newMedia([In, MarshalAs(UnmanagedType.BStr)] string bstrURL);

        /// <summary>
        /// These explicit implementations are reachable only through an IWMPCore2 or IWMPCore
        /// reference. A call on a WMPCoreClass-typed variable binds to the public members above
        /// unless the variable is cast first.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IWMPCore2.close();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IWMPCore2.launchURL([In, MarshalAs(UnmanagedType.BStr)] string bstrURL);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IWMPCore.close();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IWMPCore.launchURL([In, MarshalAs(UnmanagedType.BStr)] string bstrURL);

        /// <summary>
        /// Takes one playlist interface reference and returns another. Whether the result is the
        /// same object as the argument is up to the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IWMPPlaylist importPlaylist([In, MarshalAs(UnmanagedType.Interface)] IWMPPlaylist pItem);
        /// <summary>
        /// These must be explicit. The public getAll and getByName further down take the same
        /// parameters but return IWMPPlaylist, and C# cannot overload methods by return type alone.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IWMPPlaylistArray IWMPPlaylistCollection.getAll();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IWMPPlaylistArray IWMPPlaylistCollection.getByName([In, MarshalAs(UnmanagedType.BStr)] string bstrName);

        /// <summary>
        /// The index goes to the COM object unchecked, so what an out-of-range value does is
        /// decided there.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IWMPMedia get_Item(int lIndex);
        /// <summary>
        /// Takes a media interface reference and forwards it. IWMPControls2 and IWMPControls3
        /// declare their own explicit playItem below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void playItem([In, MarshalAs(UnmanagedType.Interface)] IWMPMedia pIWMPMedia);

        /// <summary>
        /// These parameterless transport commands are forwarded unchanged. The playback state they
        /// change is kept by the COM object, and IWMPControls2 and IWMPControls3 route their
        /// versions to explicit stubs below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void next();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void pause();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void play();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void previous();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void stop();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void fastForward();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void fastReverse();

        /// <summary>
        /// These look up and set an attribute by name, with both sides as BSTRs. IWMPMedia,
        /// IWMPMedia2 and IWMPMedia3 have explicit getItemInfo and setItemInfo below, so these
        /// public ones serve the other listed interfaces with the same signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string getItemInfo([In, MarshalAs(UnmanagedType.BStr)] string bstrName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void setItemInfo([In, MarshalAs(UnmanagedType.BStr)] string bstrName, [In, MarshalAs(UnmanagedType.BStr)] string bstrValue);

        /// <summary>
        /// SpecialName marks this as an accessor-style method. The argument is another playlist
        /// reference, and the comparison happens in the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern bool get_isIdentical([In, MarshalAs(UnmanagedType.Interface)] IWMPPlaylist pIWMPPlaylist);
        /// <summary>
        /// Playlist edits start here. clear takes no arguments, and the index-based edits below
        /// pass indexes unchecked.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void clear();
        /// <summary>
        /// The index and media reference are forwarded as given. Range and duplicate handling
        /// belong to the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void insertItem([In] int lIndex, [In, MarshalAs(UnmanagedType.Interface)] IWMPMedia pIWMPMedia);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void appendItem([In, MarshalAs(UnmanagedType.Interface)] IWMPMedia pIWMPMedia);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void removeItem([In, MarshalAs(UnmanagedType.Interface)] IWMPMedia pIWMPMedia);
        /// <summary>
        /// Both indexes are sent without validation, so a managed caller learns of bad values only
        /// from the COM object's failure.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void moveItem(int lIndexOld, int lIndexNew);

        /// <summary>
        /// This is a read-only bool indexer keyed by a string and reachable only through
        /// IWMPSettings. A class may declare only one indexer per parameter list, so the
        /// string-keyed indexers of IWMPSettings, IWMPDVD, IWMPControls2, IWMPSettings2 and
        /// IWMPControls3 are all explicit.
        /// </summary>
        extern bool IWMPSettings.this[[In, MarshalAs(UnmanagedType.BStr)] string bstrItem] { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// getMode reads a named flag and setMode writes one. IWMPSettings2 gets explicit copies
        /// further down.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool getMode([In, MarshalAs(UnmanagedType.BStr)] string bstrMode);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void setMode([In, MarshalAs(UnmanagedType.BStr)] string bstrMode, [In] bool varfMode);

        /// <summary>
        /// This read-write string is reachable only through IWMPMedia. IWMPMedia2 and IWMPMedia3
        /// each declare their own name property below, so the three can map to separate interface
        /// slots.
        /// </summary>
        extern string IWMPMedia.name { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)][param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// These take a playlist reference or an attribute name and return a flag computed by the
        /// COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool isMemberOf([In, MarshalAs(UnmanagedType.Interface)] IWMPPlaylist pPlaylist);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool isReadOnlyItem([In, MarshalAs(UnmanagedType.BStr)] string bstrItemName);

        /// <summary>
        /// The count is readable only through IWMPMedia, and IWMPMedia2 and IWMPMedia3 have their
        /// own. The public getAttributeName after it passes its index unchecked.
        /// </summary>
        extern int IWMPMedia.attributeCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string getAttributeName([In] int lIndex);
        /// <summary>
        /// These explicit copies take calls made through IWMPMedia. The public getItemInfo and
        /// setItemInfo above handle other interfaces with this signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        extern string IWMPMedia.getItemInfo([In, MarshalAs(UnmanagedType.BStr)] string bstrItemName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IWMPMedia.setItemInfo([In, MarshalAs(UnmanagedType.BStr)] string bstrItemName, [In, MarshalAs(UnmanagedType.BStr)] string bstrVal);

        /// <summary>
        /// Takes an int key instead of a name, and the key is forwarded unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string getItemInfoByAtom([In] int lAtom);
        /// <summary>
        /// The marker number goes through unchecked. The time comes back as a double and the name
        /// as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double getMarkerTime([In] int MarkerNum);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string getMarkerName([In] int MarkerNum);

        /// <summary>
        /// isDeleted and setDeleted are overloaded on parameter type, with IWMPPlaylist versions
        /// further down. Overload resolution uses the argument's static type, so pass a typed
        /// reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool isDeleted([In, MarshalAs(UnmanagedType.Interface)] IWMPMedia pItem);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void setDeleted([In, MarshalAs(UnmanagedType.Interface)] IWMPMedia pItem, [In] bool varfIsDeleted);

        /// <summary>
        /// This one-argument overload sends only a name. The two-argument form near the top also
        /// sends a URL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IWMPPlaylist newPlaylist([In, MarshalAs(UnmanagedType.BStr)] string bstrName);

        /// <summary>
        /// The @ prefix only escapes the identifier, so the member is named add. The URL goes to
        /// the COM object and the media reference comes back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IWMPMedia @add([In, MarshalAs(UnmanagedType.BStr)] string bstrURL);
        /// <summary>
        /// This getAll and the getBy queries all return an IWMPPlaylist built by the COM object.
        /// The IWMPPlaylistCollection versions with the same names are explicit above because they
        /// return a different type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IWMPPlaylist getAll();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IWMPPlaylist getByName([In, MarshalAs(UnmanagedType.BStr)] string bstrName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IWMPPlaylist getByGenre([In, MarshalAs(UnmanagedType.BStr)] string bstrGenre);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IWMPPlaylist getByAuthor([In, MarshalAs(UnmanagedType.BStr)] string bstrAuthor);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IWMPPlaylist getByAlbum([In, MarshalAs(UnmanagedType.BStr)] string bstrAlbum);
        /// <summary>
        /// The attribute name and value are both passed as BSTRs. Matching is done by the COM
        /// object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IWMPPlaylist getByAttribute([In, MarshalAs(UnmanagedType.BStr)] string bstrAttribute, [In, MarshalAs(UnmanagedType.BStr)] string bstrValue);
        /// <summary>
        /// The bool flag is forwarded as is. This overload takes a media item, and a playlist
        /// overload follows below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove([In, MarshalAs(UnmanagedType.Interface)] IWMPMedia pItem, [In] bool varfDeleteFile);
        /// <summary>
        /// Takes an attribute name and a media-type string, and returns a string collection
        /// interface from the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IWMPStringCollection getAttributeStringCollection([In, MarshalAs(UnmanagedType.BStr)] string bstrAttribute, [In, MarshalAs(UnmanagedType.BStr)] string bstrMediaType);
        /// <summary>
        /// Turns an item name into an int, which is returned as is.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int getMediaAtom([In, MarshalAs(UnmanagedType.BStr)] string bstrItemName);

        /// <summary>
        /// These are the playlist overloads of isDeleted, remove and setDeleted. The compiler tells
        /// them from the media versions by the static type of the first argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool isDeleted([In, MarshalAs(UnmanagedType.Interface)] IWMPPlaylist pItem);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove([In, MarshalAs(UnmanagedType.Interface)] IWMPPlaylist pItem);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void setDeleted([In, MarshalAs(UnmanagedType.Interface)] IWMPPlaylist pItem, [In] bool varfIsDeleted);

        /// <summary>
        /// The count and the indexed lookup are reachable only through IWMPCdromCollection, and the
        /// index passes unchecked to the COM object.
        /// </summary>
        extern int IWMPCdromCollection.count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IWMPCdrom IWMPCdromCollection.Item([In] int lIndex);

        /// <summary>
        /// The drive specifier string is forwarded as a BSTR and a drive interface reference comes
        /// back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IWMPCdrom getByDriveSpecifier([In, MarshalAs(UnmanagedType.BStr)] string bstrDriveSpecifier);
        /// <summary>
        /// Takes no arguments and acts on whichever drive the COM object this instance wraps stands
        /// for.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void eject();

        /// <summary>
        /// clearErrorQueue takes no arguments. The int-keyed indexer below returns an error item
        /// through an IWMPError reference only.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void clearErrorQueue();
        extern IWMPErrorItem IWMPError.this[[In] int dwIndex] { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// A parameterless command forwarded unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void webHelp();

        /// <summary>
        /// This string-keyed bool indexer for IWMPDVD is explicit for the same reason as the
        /// IWMPSettings one above.
        /// </summary>
        extern bool IWMPDVD.this[[In, MarshalAs(UnmanagedType.BStr)] string bstrItem] { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// These parameterless DVD commands are forwarded as is, and their effect depends on the
        /// COM object's current state.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void topMenu();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void titleMenu();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void back();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void resume();

        /// <summary>
        /// This indexer, and the members through playItem below, take calls made through an
        /// IWMPControls2 reference. They share names with the public transport members but are
        /// separate stubs.
        /// </summary>
        extern bool IWMPControls2.this[[In, MarshalAs(UnmanagedType.BStr)] string bstrItem] { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IWMPControls2.play();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IWMPControls2.stop();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IWMPControls2.pause();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IWMPControls2.fastForward();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IWMPControls2.fastReverse();

        /// <summary>
        /// The position is read and written as a double. The string property after it is read-only
        /// and formatted by the COM object.
        /// </summary>
        extern double IWMPControls2.currentPosition { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)][param: In] set; }

        extern string IWMPControls2.currentPositionString { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IWMPControls2.next();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IWMPControls2.previous();

        /// <summary>
        /// The setter takes a media interface reference and the getter returns one. Both are
        /// reachable only through IWMPControls2.
        /// </summary>
        extern IWMPMedia IWMPControls2.currentItem { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)][param: In, MarshalAs(UnmanagedType.Interface)] set; }

        /// <summary>
        /// The marker index is read and written as an int, with no range check here.
        /// </summary>
        extern int IWMPControls2.currentMarker { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)][param: In] set; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IWMPControls2.playItem([In, MarshalAs(UnmanagedType.Interface)] IWMPMedia pIWMPMedia);
        /// <summary>
        /// This public step serves any listed interface with this signature that has no explicit
        /// version. The IWMPControls3 copy below is explicit, and the int is forwarded unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void step([In] int lStep);

        /// <summary>
        /// This bool indexer is keyed by a media reference instead of a string, and only IWMPMedia2
        /// and IWMPMedia3 declare such a key here.
        /// </summary>
        extern bool IWMPMedia2.this[[In, MarshalAs(UnmanagedType.Interface)] IWMPMedia pIWMPMedia] { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// From here to Error, every IWMPMedia2 member is explicit, so it is reachable only after
        /// casting to IWMPMedia2. It duplicates members of IWMPMedia.
        /// </summary>
        extern string IWMPMedia2.sourceURL { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; }

        extern string IWMPMedia2.name { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)][param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// The image width and height are read-only ints supplied by the COM object.
        /// </summary>
        extern int IWMPMedia2.imageSourceWidth { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        extern int IWMPMedia2.imageSourceHeight { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        extern int IWMPMedia2.markerCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern double IWMPMedia2.getMarkerTime([In] int MarkerNum);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        extern string IWMPMedia2.getMarkerName([In] int MarkerNum);

        /// <summary>
        /// The duration comes as a double, and the string form below is read-only and formatted by
        /// the COM object.
        /// </summary>
        extern double IWMPMedia2.duration { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        extern string IWMPMedia2.durationString { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; }

        extern int IWMPMedia2.attributeCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// These explicit IWMPMedia2 versions pass the index, name or int key straight through,
        /// like their public counterparts.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        extern string IWMPMedia2.getAttributeName([In] int lIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        extern string IWMPMedia2.getItemInfo([In, MarshalAs(UnmanagedType.BStr)] string bstrItemName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IWMPMedia2.setItemInfo([In, MarshalAs(UnmanagedType.BStr)] string bstrItemName, [In, MarshalAs(UnmanagedType.BStr)] string bstrVal);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        extern string IWMPMedia2.getItemInfoByAtom([In] int lAtom);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool IWMPMedia2.isMemberOf([In, MarshalAs(UnmanagedType.Interface)] IWMPPlaylist pPlaylist);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool IWMPMedia2.isReadOnlyItem([In, MarshalAs(UnmanagedType.BStr)] string bstrItemName);

        /// <summary>
        /// The error item is returned as an interface reference. It can be read only through
        /// IWMPMedia2, and IWMPMedia3 has its own.
        /// </summary>
        extern IWMPErrorItem IWMPMedia2.Error { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// The IWMPMedia3 members mirror IWMPMedia2 one for one. Each is explicit so that calls
        /// through IWMPMedia3 reach its own stubs.
        /// </summary>
        extern bool IWMPMedia3.this[[In, MarshalAs(UnmanagedType.Interface)] IWMPMedia pIWMPMedia] { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        extern string IWMPMedia3.sourceURL { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; }

        extern string IWMPMedia3.name { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)][param: In, MarshalAs(UnmanagedType.BStr)] set; }

        extern int IWMPMedia3.imageSourceWidth { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        extern int IWMPMedia3.imageSourceHeight { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        extern int IWMPMedia3.markerCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern double IWMPMedia3.getMarkerTime([In] int MarkerNum);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        extern string IWMPMedia3.getMarkerName([In] int MarkerNum);
        /// <summary>
        /// This read-only double reaches the COM object only through an IWMPMedia3 reference.
        /// </summary>
        extern double IWMPMedia3.duration { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        extern string IWMPMedia3.durationString { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; }

        extern int IWMPMedia3.attributeCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        extern string IWMPMedia3.getAttributeName([In] int lIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        extern string IWMPMedia3.getItemInfo([In, MarshalAs(UnmanagedType.BStr)] string bstrItemName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IWMPMedia3.setItemInfo([In, MarshalAs(UnmanagedType.BStr)] string bstrItemName, [In, MarshalAs(UnmanagedType.BStr)] string bstrVal);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        extern string IWMPMedia3.getItemInfoByAtom([In] int lAtom);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool IWMPMedia3.isMemberOf([In, MarshalAs(UnmanagedType.Interface)] IWMPPlaylist pPlaylist);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool IWMPMedia3.isReadOnlyItem([In, MarshalAs(UnmanagedType.BStr)] string bstrItemName);

        /// <summary>
        /// The last explicit IWMPMedia3 member. The two public members after it have no
        /// counterparts on IWMPMedia2 in this class.
        /// </summary>
        extern IWMPErrorItem IWMPMedia3.Error { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// Both the type and language strings are sent as BSTRs, and an int count comes back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int getAttributeCountByType([In, MarshalAs(UnmanagedType.BStr)] string bstrType, [In, MarshalAs(UnmanagedType.BStr)] string bstrLanguage);
        /// <summary>
        /// UnmanagedType.Struct on an object return means the VARIANT result becomes a managed
        /// object. The caller may get a boxed value, a string, a COM object or null, and must test
        /// or cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object getItemInfoByType([In, MarshalAs(UnmanagedType.BStr)] string bstrType, [In, MarshalAs(UnmanagedType.BStr)] string bstrLanguage, [In] int lIndex);

        /// <summary>
        /// URL and Description are read-only strings that can be read only through their own
        /// interfaces.
        /// </summary>
        extern string IWMPMetadataPicture.URL { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; }

        extern string IWMPMetadataText.Description { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// Members from here through enableErrorDialogs take calls made through an IWMPSettings2
        /// reference. They include another explicit string-keyed indexer.
        /// </summary>
        extern bool IWMPSettings2.this[[In, MarshalAs(UnmanagedType.BStr)] string bstrItem] { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Each setting below is a plain get/set pair forwarded to the COM object. Ranges for the
        /// numeric ones are not enforced here.
        /// </summary>
        extern bool IWMPSettings2.autoStart { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)][param: In] set; }

        extern string IWMPSettings2.baseURL { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)][param: In, MarshalAs(UnmanagedType.BStr)] set; }

        extern string IWMPSettings2.defaultFrame { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)][param: In, MarshalAs(UnmanagedType.BStr)] set; }

        extern bool IWMPSettings2.invokeURLs { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)][param: In] set; }

        extern bool IWMPSettings2.mute { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)][param: In] set; }

        extern int IWMPSettings2.playCount { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)][param: In] set; }

        /// <summary>
        /// The rate is a double, while balance, volume and playCount below are ints. All are passed
        /// through as given.
        /// </summary>
        extern double IWMPSettings2.rate { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)][param: In] set; }

        extern int IWMPSettings2.balance { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)][param: In] set; }

        extern int IWMPSettings2.volume { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)][param: In] set; }

        /// <summary>
        /// These explicit copies of getMode and setMode take IWMPSettings2 calls, and the public
        /// ones above handle other interfaces.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool IWMPSettings2.getMode([In, MarshalAs(UnmanagedType.BStr)] string bstrMode);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IWMPSettings2.setMode([In, MarshalAs(UnmanagedType.BStr)] string bstrMode, [In] bool varfMode);

        extern bool IWMPSettings2.enableErrorDialogs { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)][param: In] set; }

        /// <summary>
        /// The access level is sent as a BSTR and the bool result is decided by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool requestMediaAccessRights([In, MarshalAs(UnmanagedType.BStr)] string bstrDesiredAccess);

        /// <summary>
        /// This indexer and the members through step repeat the IWMPControls2 set for
        /// IWMPControls3. Each is explicit, so the two interfaces reach separate stubs.
        /// </summary>
        extern bool IWMPControls3.this[[In, MarshalAs(UnmanagedType.BStr)] string bstrItem] { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IWMPControls3.play();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IWMPControls3.stop();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IWMPControls3.pause();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IWMPControls3.fastForward();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IWMPControls3.fastReverse();

        /// <summary>
        /// Position and current item behave as in IWMPControls2 but are reached only through
        /// IWMPControls3.
        /// </summary>
        extern double IWMPControls3.currentPosition { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)][param: In] set; }

        extern string IWMPControls3.currentPositionString { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IWMPControls3.next();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IWMPControls3.previous();

        extern IWMPMedia IWMPControls3.currentItem { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)][param: In, MarshalAs(UnmanagedType.Interface)] set; }

        extern int IWMPControls3.currentMarker { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)][param: In] set; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IWMPControls3.playItem([In, MarshalAs(UnmanagedType.Interface)] IWMPMedia pIWMPMedia);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IWMPControls3.step([In] int lStep);

        /// <summary>
        /// These take an index or language ID, pass it unchecked, and return an int ID or a BSTR
        /// description.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int getAudioLanguageID([In] int lIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string getAudioLanguageDescription([In] int lIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string getLanguageName([In] int lLangID);

        /// <summary>
        /// These four read-write string properties can be reached only through IWMPClosedCaption2,
        /// and each value is sent as a BSTR.
        /// </summary>
        extern string IWMPClosedCaption2.SAMIStyle { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)][param: In, MarshalAs(UnmanagedType.BStr)] set; }

        extern string IWMPClosedCaption2.SAMILang { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)][param: In, MarshalAs(UnmanagedType.BStr)] set; }

        extern string IWMPClosedCaption2.SAMIFileName { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)][param: In, MarshalAs(UnmanagedType.BStr)] set; }

        extern string IWMPClosedCaption2.captioningId { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)][param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// These read SAMI language names, IDs and style names by an int index forwarded unchecked
        /// to the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string getSAMILangName([In] int nIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int getSAMILangID([In] int nIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string getSAMIStyleName([In] int nIndex);
    }
}
