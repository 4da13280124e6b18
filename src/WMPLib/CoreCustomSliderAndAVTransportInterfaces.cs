/*
 * Declares managed COM bindings that .NET code uses to call a native media player object. The file
 * holds two interfaces that add closing, URL launching, and playlist and media creation; a
 * dispatch-only event interface for a custom slider, with matching parameterless delegate types;
 * and a transport service interface made of read-only properties and methods keyed by an instance
 * ID. No member has a managed body: the runtime forwards each call to the native object, converts
 * strings to and from BSTRs, and wraps returned interface pointers. DispIds pick the member for
 * late-bound IDispatch calls, and declaration order fixes the slot for early-bound calls, so both
 * must match the native type library. Casting a COM object to one of these interfaces queries it
 * for the interface's Guid, and that cast fails when the object does not implement it.
 */
namespace WMPLib {
    
    
    /// <summary>
    /// Declares only close and launchURL on top of IWMPCore. With no InterfaceType attribute the
    /// runtime treats it as dual, so both the DispIds and the declaration order below are used.
    /// Changing the Guid makes casts of existing player objects to this interface fail.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("BC17E5B7-7561-4C18-BB90-17D485775659")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    [System.Runtime.InteropServices.ComVisibleAttribute(true)]
    public interface IWMPCore2 : IWMPCore {
        
        /// <summary>
        /// Has no arguments and returns nothing. Without PreserveSig, a failing HRESULT from the
        /// native object is thrown as an exception. It is declared first, so moving it changes
        /// which native slot an early-bound call lands on.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.InteropServices.ComVisibleAttribute(true)]
        void close();
        
        /// <summary>
        /// The string is converted to a BSTR for the duration of the call, and a null string goes
        /// across as a null BSTR. Because the parameter is In only, nothing is copied back to the
        /// caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [System.Runtime.InteropServices.ComVisibleAttribute(true)]
        void launchURL([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrURL);
    }
}


namespace WMPLib {
    
    
    /// <summary>
    /// Declares close and launchURL again with the same DispIds, 3 and 12, then adds DispIds 41 and
    /// 42. These declarations hide the inherited ones, so a call made through an IWMPCore3
    /// reference binds to these members and to their positions in this interface.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("7587C667-628F-499F-88E7-6A6F4E888464")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    [System.Runtime.InteropServices.ComVisibleAttribute(true)]
    public interface IWMPCore3 : IWMPCore2 {
        /// <summary>
        /// Identical in signature and DispId to the declaration in IWMPCore2, so late-bound callers
        /// reach the same native member through either interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.InteropServices.ComVisibleAttribute(true)]
        void close();
        
        /// <summary>
        /// Uses the short In and MarshalAs attribute spelling, which names the same attribute types
        /// as the long form in IWMPCore2. The resulting marshalling is therefore the same.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [System.Runtime.InteropServices.ComVisibleAttribute(true)]
        void launchURL([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrURL);
        
        /// <summary>
        /// Sends both strings as BSTRs and receives a COM interface pointer, which the runtime
        /// wraps for managed use as IWMPPlaylist. A null pointer from the native side reaches the
        /// caller as null. The wrapper keeps a reference on the native object until it is released
        /// or collected.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        [System.Runtime.InteropServices.ComVisibleAttribute(true)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IWMPPlaylist newPlaylist([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrName, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrURL);
        
        /// <summary>
        /// Works like newPlaylist but takes one string. The URL goes out as a BSTR, and the
        /// returned interface pointer arrives wrapped as IWMPMedia. Its DispId, 42, follows
        /// newPlaylist's 41.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(42)]
        [System.Runtime.InteropServices.ComVisibleAttribute(true)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IWMPMedia newMedia([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrURL);
    }
}


namespace WMPLib {
    
    /// <summary>
    /// A void, parameterless delegate matching ondragbegin in IWMPCustomSliderCtrlEvents. Marking
    /// it ComVisible false keeps the type out of what COM sees.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IWMPCustomSliderCtrlEvents_ondragbeginEventHandler();
    
    /// <summary>
    /// Has the same empty signature as the drag-begin handler, so one void method with no
    /// parameters can be attached to either.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IWMPCustomSliderCtrlEvents_ondragendEventHandler();
    
    /// <summary>
    /// Carries no arguments, so a handler learns only that the position changed and must obtain the
    /// new value some other way.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IWMPCustomSliderCtrlEvents_onpositionchangeEventHandler();
}


namespace WMPLib {
    
    
    /// <summary>
    /// Dispatch-only: the native object raises these notifications through IDispatch::Invoke using
    /// DispIds 5020 to 5022, so the DispIds, not the declaration order, decide which method
    /// receives each one. A managed sink that implements this interface must keep these DispIds
    /// unchanged.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("95F45AA4-ED0A-11D2-BA67-0000F80855E6")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.ComVisibleAttribute(true)]
    public interface IWMPCustomSliderCtrlEvents {
        
        /// <summary>
        /// DispId 5020. With no arguments, the Invoke call for this notification carries an empty
        /// parameter list.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5020)]
        [System.Runtime.InteropServices.ComVisibleAttribute(true)]
        void ondragbegin();
        
        /// <summary>
        /// DispId 5021. Changing it would send this notification to the wrong method or to no
        /// method at all.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5021)]
        [System.Runtime.InteropServices.ComVisibleAttribute(true)]
        void ondragend();
        
        /// <summary>
        /// DispId 5022. It takes no arguments, which matches the onpositionchange delegate type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5022)]
        [System.Runtime.InteropServices.ComVisibleAttribute(true)]
        void onpositionchange();
    }
}


namespace WMPLib {
    
    
    /// <summary>
    /// Declares 31 get-only properties (DispIds 1 to 30 and 45) and 13 methods (DispIds 31 and 33
    /// to 44). Because no property has a setter, every change of state goes through a method. Each
    /// method takes a uint ulInstanceID, which is the first argument everywhere except
    /// SetAVTransportURI, where it is second. Properties take no instance ID.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("4E195DB1-9E29-47FC-9CE1-DE9937D32925")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    [System.Runtime.InteropServices.ComVisibleAttribute(true)]
    public interface IWMPDMRAVTransportService {
        
        /// <summary>
        /// A string property. Of the 31 properties, 26 are strings, three are uint and two are int.
        /// GetTransportInfo returns this value, together with the status and the speed, under
        /// parallel out-parameter names.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.InteropServices.ComVisibleAttribute(true)]
        string TransportState {
            // The accessor is the method the runtime actually forwards, so the InternalCall and
            // return-marshalling attributes sit on it. Its DispId repeats the property's, and the
            // two must agree. The returned BSTR becomes a new managed string, and a null BSTR
            // becomes null.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [System.Runtime.InteropServices.ComVisibleAttribute(true)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Returned by GetTransportInfo as pbstrCurrentTransportStatus alongside the state, so one
        /// call there gives both values together.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.InteropServices.ComVisibleAttribute(true)]
        string TransportStatus {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [System.Runtime.InteropServices.ComVisibleAttribute(true)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Has a parallel out parameter, pbstrPlayMedium, in GetMediaInfo.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.InteropServices.ComVisibleAttribute(true)]
        string PlaybackStorageMedium {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            [System.Runtime.InteropServices.ComVisibleAttribute(true)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Has a parallel out parameter, pbstrRecordMedium, in GetMediaInfo, placed next to the
        /// play medium.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.InteropServices.ComVisibleAttribute(true)]
        string RecordStorageMedium {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            [System.Runtime.InteropServices.ComVisibleAttribute(true)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Parallels pbstrPlayMedia from GetDeviceCapabilities. It is returned as one string, so
        /// any list it holds arrives unsplit and the caller must split it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.InteropServices.ComVisibleAttribute(true)]
        string PossiblePlaybackStorageMedia {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            [System.Runtime.InteropServices.ComVisibleAttribute(true)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Parallels pbstrRecMedia from GetDeviceCapabilities, and is likewise a single string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.InteropServices.ComVisibleAttribute(true)]
        string PossibleRecordStorageMedia {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(6)]
            [System.Runtime.InteropServices.ComVisibleAttribute(true)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Parallels pbstrPlayMode from GetTransportSettings.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.InteropServices.ComVisibleAttribute(true)]
        string CurrentPlayMode {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(7)]
            [System.Runtime.InteropServices.ComVisibleAttribute(true)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// A string, like the bstrSpeed argument of play, so speed values go in and out as text
        /// rather than as numbers.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [System.Runtime.InteropServices.ComVisibleAttribute(true)]
        string TransportPlaySpeed {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(8)]
            [System.Runtime.InteropServices.ComVisibleAttribute(true)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Parallels pbstrWriteStatus, the last out parameter of GetMediaInfo.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.Runtime.InteropServices.ComVisibleAttribute(true)]
        string RecordMediumWriteStatus {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(9)]
            [System.Runtime.InteropServices.ComVisibleAttribute(true)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Parallels pbstrRecQualityMode from GetTransportSettings.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [System.Runtime.InteropServices.ComVisibleAttribute(true)]
        string CurrentRecordQualityMode {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(10)]
            [System.Runtime.InteropServices.ComVisibleAttribute(true)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Parallels pbstrRecQualityModes, the third out parameter of GetDeviceCapabilities.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [System.Runtime.InteropServices.ComVisibleAttribute(true)]
        string PossibleRecordQualityModes {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(11)]
            [System.Runtime.InteropServices.ComVisibleAttribute(true)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// A uint, the same type as pulNumTracks in GetMediaInfo.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [System.Runtime.InteropServices.ComVisibleAttribute(true)]
        uint NumberOfTracks {
            // No MarshalAs here: a uint is passed as a 32-bit unsigned value without conversion.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(12)]
            [System.Runtime.InteropServices.ComVisibleAttribute(true)]
            get;
        }
        
        /// <summary>
        /// A uint, like pTrack, the first out parameter of GetPositionInfo.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [System.Runtime.InteropServices.ComVisibleAttribute(true)]
        uint CurrentTrack {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(13)]
            [System.Runtime.InteropServices.ComVisibleAttribute(true)]
            get;
        }
        
        /// <summary>
        /// Parallels pbstrTrackDuration from GetPositionInfo. The duration is text, so any
        /// arithmetic on it needs parsing first.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [System.Runtime.InteropServices.ComVisibleAttribute(true)]
        string CurrentTrackDuration {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(14)]
            [System.Runtime.InteropServices.ComVisibleAttribute(true)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Parallels pbstrMediaDuration from GetMediaInfo, which describes the whole medium rather
        /// than the current track.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [System.Runtime.InteropServices.ComVisibleAttribute(true)]
        string CurrentMediaDuration {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(15)]
            [System.Runtime.InteropServices.ComVisibleAttribute(true)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Parallels pbstrTrackMetaData from GetPositionInfo.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        [System.Runtime.InteropServices.ComVisibleAttribute(true)]
        string CurrentTrackMetaData {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(16)]
            [System.Runtime.InteropServices.ComVisibleAttribute(true)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Parallels pbstrTrackURI from GetPositionInfo.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        [System.Runtime.InteropServices.ComVisibleAttribute(true)]
        string CurrentTrackURI {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(17)]
            [System.Runtime.InteropServices.ComVisibleAttribute(true)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Has the same name pattern as bstrCurrentURI, which SetAVTransportURI takes as input and
        /// GetMediaInfo returns as pbstrCurrentURI.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        [System.Runtime.InteropServices.ComVisibleAttribute(true)]
        string AVTransportURI {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(18)]
            [System.Runtime.InteropServices.ComVisibleAttribute(true)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Pairs with AVTransportURI, just as bstrCurrentURIMetaData follows bstrCurrentURI in
        /// SetAVTransportURI.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        [System.Runtime.InteropServices.ComVisibleAttribute(true)]
        string AVTransportURIMetaData {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(19)]
            [System.Runtime.InteropServices.ComVisibleAttribute(true)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Parallels pbstrNextURI from GetMediaInfo. No method in this interface takes a next URI
        /// as input.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        [System.Runtime.InteropServices.ComVisibleAttribute(true)]
        string NextAVTransportURI {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(20)]
            [System.Runtime.InteropServices.ComVisibleAttribute(true)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Parallels pNextURIMetaData from GetMediaInfo.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        [System.Runtime.InteropServices.ComVisibleAttribute(true)]
        string NextAVTransportURIMetaData {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(21)]
            [System.Runtime.InteropServices.ComVisibleAttribute(true)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Parallels pbstrRelTime from GetPositionInfo and is returned as a string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        [System.Runtime.InteropServices.ComVisibleAttribute(true)]
        string RelativeTimePosition {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(22)]
            [System.Runtime.InteropServices.ComVisibleAttribute(true)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Parallels pbstrAbsTime from GetPositionInfo.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        [System.Runtime.InteropServices.ComVisibleAttribute(true)]
        string AbsoluteTimePosition {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(23)]
            [System.Runtime.InteropServices.ComVisibleAttribute(true)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Signed, unlike CurrentTrack, so the type admits negative values. It matches plRelCount
        /// in GetPositionInfo.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        [System.Runtime.InteropServices.ComVisibleAttribute(true)]
        int RelativeCounterPosition {
            // A plain int return, so no marshalling attribute is needed.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(24)]
            [System.Runtime.InteropServices.ComVisibleAttribute(true)]
            get;
        }
        
        /// <summary>
        /// Signed as well, and matches plAbsCount, the last out parameter of GetPositionInfo.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        [System.Runtime.InteropServices.ComVisibleAttribute(true)]
        int AbsoluteCounterPosition {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(25)]
            [System.Runtime.InteropServices.ComVisibleAttribute(true)]
            get;
        }
        
        /// <summary>
        /// Parallels pbstrActions, which GetCurrentTransportActions returns through a ref
        /// parameter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        [System.Runtime.InteropServices.ComVisibleAttribute(true)]
        string CurrentTransportActions {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(26)]
            [System.Runtime.InteropServices.ComVisibleAttribute(true)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// No method in this interface returns a matching value, so this property is the only way
        /// to read it here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        [System.Runtime.InteropServices.ComVisibleAttribute(true)]
        string LastChange {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(27)]
            [System.Runtime.InteropServices.ComVisibleAttribute(true)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// A string, matching the string type of Seek's bstrUnit argument.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        [System.Runtime.InteropServices.ComVisibleAttribute(true)]
        string A_ARG_TYPE_SeekMode {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(28)]
            [System.Runtime.InteropServices.ComVisibleAttribute(true)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// A string, matching Seek's bstrTarget argument.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        [System.Runtime.InteropServices.ComVisibleAttribute(true)]
        string A_ARG_TYPE_SeekTarget {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(29)]
            [System.Runtime.InteropServices.ComVisibleAttribute(true)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// A uint, the same type as every ulInstanceID parameter below.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        [System.Runtime.InteropServices.ComVisibleAttribute(true)]
        uint A_ARG_TYPE_InstanceID {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(30)]
            [System.Runtime.InteropServices.ComVisibleAttribute(true)]
            get;
        }
        
        /// <summary>
        /// Unlike every other method, its first argument is an object passed to the native side as
        /// an IUnknown pointer, and a null object is passed as a null pointer. The instance ID
        /// comes second, followed by the URI and its metadata as BSTRs. Nothing comes back, and a
        /// failing HRESULT is thrown as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        [System.Runtime.InteropServices.ComVisibleAttribute(true)]
        void SetAVTransportURI([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object punkRemoteEndpointInfo, [System.Runtime.InteropServices.In()] uint ulInstanceID, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCurrentURI, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCurrentURIMetaData);
        
        /// <summary>
        /// Returns nine values in one call: pulNumTracks as a uint and eight strings. Each BSTR is
        /// converted to a managed string and then freed by the marshaller. A call looks like
        /// GetMediaInfo(0, out uint n, out string dur, out string uri, ...), with one variable per
        /// slot in this exact order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        [System.Runtime.InteropServices.ComVisibleAttribute(true)]
        void GetMediaInfo([System.Runtime.InteropServices.In()] uint ulInstanceID, out uint pulNumTracks, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrMediaDuration, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrCurrentURI, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrCurrentURIMetaData, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrNextURI, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pNextURIMetaData, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrPlayMedium, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrRecordMedium, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrWriteStatus);
        
        /// <summary>
        /// Three string out values in order: state, status, then speed. This gives in one call the
        /// values that TransportState, TransportStatus and TransportPlaySpeed give separately.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        [System.Runtime.InteropServices.ComVisibleAttribute(true)]
        void GetTransportInfo([System.Runtime.InteropServices.In()] uint ulInstanceID, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrCurrentTransportState, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrCurrentTransportStatus, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrCurrentSpeed);
        
        /// <summary>
        /// Eight out values: the track as a uint, five strings (duration, metadata, URI, relative
        /// time, absolute time), then two ints (relative and absolute count). Swapping any two
        /// same-typed out variables at the call site still compiles but mixes up the values.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        [System.Runtime.InteropServices.ComVisibleAttribute(true)]
        void GetPositionInfo([System.Runtime.InteropServices.In()] uint ulInstanceID, out uint pTrack, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrTrackDuration, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrTrackMetaData, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrTrackURI, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrRelTime, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrAbsTime, out int plRelCount, out int plAbsCount);
        
        /// <summary>
        /// Three string out values: play media, record media, then record quality modes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        [System.Runtime.InteropServices.ComVisibleAttribute(true)]
        void GetDeviceCapabilities([System.Runtime.InteropServices.In()] uint ulInstanceID, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrPlayMedia, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrRecMedia, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrRecQualityModes);
        
        /// <summary>
        /// Two string out values: the play mode, then the record quality mode.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        [System.Runtime.InteropServices.ComVisibleAttribute(true)]
        void GetTransportSettings([System.Runtime.InteropServices.In()] uint ulInstanceID, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrPlayMode, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrRecQualityMode);
        
        /// <summary>
        /// Takes only the instance ID and returns nothing; the result of the call shows up only in
        /// what the properties or Get methods report afterward.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        [System.Runtime.InteropServices.ComVisibleAttribute(true)]
        void stop([System.Runtime.InteropServices.In()] uint ulInstanceID);
        
        /// <summary>
        /// The speed is passed as a BSTR string, not as a number, so the caller must format it as
        /// text.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(39)]
        [System.Runtime.InteropServices.ComVisibleAttribute(true)]
        void play([System.Runtime.InteropServices.In()] uint ulInstanceID, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrSpeed);
        
        /// <summary>
        /// Takes only the instance ID, like stop, next and previous.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        [System.Runtime.InteropServices.ComVisibleAttribute(true)]
        void pause([System.Runtime.InteropServices.In()] uint ulInstanceID);
        
        /// <summary>
        /// Both the unit and the target are strings, and the native object interprets them. Neither
        /// is checked on the managed side before the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        [System.Runtime.InteropServices.ComVisibleAttribute(true)]
        void Seek([System.Runtime.InteropServices.In()] uint ulInstanceID, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrUnit, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrTarget);
        
        /// <summary>
        /// Takes only the instance ID and returns nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(42)]
        [System.Runtime.InteropServices.ComVisibleAttribute(true)]
        void next([System.Runtime.InteropServices.In()] uint ulInstanceID);
        
        /// <summary>
        /// Same shape as next, with the next higher DispId, 43.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(43)]
        [System.Runtime.InteropServices.ComVisibleAttribute(true)]
        void previous([System.Runtime.InteropServices.In()] uint ulInstanceID);
        
        /// <summary>
        /// The only Get method that uses ref with In and Out instead of out. The caller must assign
        /// the variable before the call, since C# requires that for ref. Its value is sent as a
        /// BSTR, and the string the native object returns replaces it. For example, string a =
        /// null; GetCurrentTransportActions(0, ref a) sends a null BSTR and leaves a holding the
        /// returned string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(44)]
        [System.Runtime.InteropServices.ComVisibleAttribute(true)]
        void GetCurrentTransportActions(
                    [System.Runtime.InteropServices.In()] uint ulInstanceID,
                    [System.Runtime.InteropServices.In()]
                    [System.Runtime.InteropServices.Out()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                    ref string pbstrActions);
        
        /// <summary>
        /// DispId 45, numbered after the methods' 31 to 44, and declared last. Moving it earlier
        /// would shift the early-bound slots of every member after its new position.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(45)]
        [System.Runtime.InteropServices.ComVisibleAttribute(true)]
        string CurrentProtocolInfo {
            // Like the other string accessors, it converts the returned BSTR into a managed
            // string.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(45)]
            [System.Runtime.InteropServices.ComVisibleAttribute(true)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
    }
}
