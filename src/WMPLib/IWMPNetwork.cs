/*
 * Declares the COM interface that reads streaming statistics from the playback component and reads
 * or writes its buffering, bandwidth and per-protocol proxy settings. Every member is a
 * runtime-implemented call into the COM object, so no state is kept here and each read goes
 * through COM. Proxy settings are keyed by a protocol string, so to read and then change one
 * protocol's value, pass the same string to both the getter and the setter.
 */
namespace WMPLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The interface is imported and dual, so the order of members below sets the vtable layout.
    /// Reordering, inserting or removing a member would send early-bound calls to the wrong slot.
    /// </summary>
    [Guid("EC21B779-EDEF-462D-BBA4-AD9DDE2B29A7"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), ComVisible(true), ComImport]
    public interface IWMPNetwork
    {
        /// <summary>
        /// Each DispId must match the component's type library, because late-bound callers use it
        /// to choose the member. A getter and its setter share the same id.
        /// </summary>
        [DispId(0x321), ComVisible(true)]
        int bandWidth { [DispId(0x321), ComVisible(true), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x322), ComVisible(true)]
        int recoveredPackets { [DispId(0x322), ComVisible(true), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x323), ComVisible(true)]
        string sourceProtocol { [DispId(0x323), ComVisible(true), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x324), ComVisible(true)]
        int receivedPackets { [DispId(0x324), ComVisible(true), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x325), ComVisible(true)]
        int lostPackets { [DispId(0x325), ComVisible(true), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x326), ComVisible(true)]
        int receptionQuality { [DispId(0x326), ComVisible(true), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x327), ComVisible(true)]
        int bufferingCount { [DispId(0x327), ComVisible(true), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x328), ComVisible(true)]
        int bufferingProgress { [DispId(0x328), ComVisible(true), MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// This is one of only two writable properties. The setter passes the new int in by value,
        /// and the getter reads whatever value the component now holds.
        /// </summary>
        [DispId(0x329), ComVisible(true)]
        int bufferingTime { [DispId(0x329), ComVisible(true), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x329), ComVisible(true), MethodImpl(MethodImplOptions.InternalCall)][param: In] set; }
        /// <summary>
        /// 810 is 0x32a written in decimal, so the ids still run without a gap from 0x321 to 0x33a.
        /// </summary>
        [DispId(810), ComVisible(true)]
        int frameRate { [DispId(810), ComVisible(true), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x32b), ComVisible(true)]
        int maxBitRate { [DispId(0x32b), ComVisible(true), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x32c), ComVisible(true)]
        int bitRate { [DispId(0x32c), ComVisible(true), MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Returns the proxy setting for the named protocol as a plain int. The meaning of each
        /// value is defined by the component, not by this interface.
        /// </summary>
        [DispId(0x32d), MethodImpl(MethodImplOptions.InternalCall), ComVisible(true)]
        int getProxySettings([In, MarshalAs(UnmanagedType.BStr)] string bstrProtocol);
        /// <summary>
        /// Pairs with getProxySettings: the same protocol string selects which protocol's setting
        /// is replaced.
        /// </summary>
        [DispId(0x32e), MethodImpl(MethodImplOptions.InternalCall), ComVisible(true)]
        void setProxySettings([In, MarshalAs(UnmanagedType.BStr)] string bstrProtocol, [In] int lProxySetting);
        [DispId(0x32f), ComVisible(true), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
        string getProxyName([In, MarshalAs(UnmanagedType.BStr)] string bstrProtocol);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x330), ComVisible(true)]
        void setProxyName([In, MarshalAs(UnmanagedType.BStr)] string bstrProtocol, [MarshalAs(UnmanagedType.BStr), In] string bstrProxyName);
        [DispId(0x331), MethodImpl(MethodImplOptions.InternalCall), ComVisible(true)]
        int getProxyPort([In, MarshalAs(UnmanagedType.BStr)] string bstrProtocol);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x332), ComVisible(true)]
        void setProxyPort([In, MarshalAs(UnmanagedType.BStr)] string bstrProtocol, [In] int lProxyPort);
        [DispId(0x333), ComVisible(true), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
        string getProxyExceptionList([In, MarshalAs(UnmanagedType.BStr)] string bstrProtocol);
        /// <summary>
        /// 820 is 0x334 in decimal and continues the run. The exception list travels as a single
        /// BSTR string in both directions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), ComVisible(true), DispId(820)]
        void setProxyExceptionList([In, MarshalAs(UnmanagedType.BStr)] string bstrProtocol, [MarshalAs(UnmanagedType.BStr), In] string pbstrExceptionList);
        /// <summary>
        /// No MarshalAs is given for the bool, so the interop default for bool in COM calls applies
        /// to this return value and to the setter's argument.
        /// </summary>
        [ComVisible(true), MethodImpl(MethodImplOptions.InternalCall), DispId(0x335)]
        bool getProxyBypassForLocal([MarshalAs(UnmanagedType.BStr), In] string bstrProtocol);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x336), ComVisible(true)]
        void setProxyBypassForLocal([MarshalAs(UnmanagedType.BStr), In] string bstrProtocol, [In] bool fBypassForLocal);
        /// <summary>
        /// Like bufferingTime, this is read and written as a by-value int.
        /// </summary>
        [DispId(0x337), ComVisible(true)]
        int maxBandwidth { [DispId(0x337), MethodImpl(MethodImplOptions.InternalCall), ComVisible(true)] get; [DispId(0x337), ComVisible(true), MethodImpl(MethodImplOptions.InternalCall)][param: In] set; }
        [DispId(0x338), ComVisible(true)]
        int downloadProgress { [DispId(0x338), ComVisible(true), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x339), ComVisible(true)]
        int encodedFrameRate { [DispId(0x339), ComVisible(true), MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// This is the last declared slot. Inserting anything before it would shift its position in
        /// the vtable.
        /// </summary>
        [DispId(0x33a), ComVisible(true)]
        int framesSkipped { [DispId(0x33a), ComVisible(true), MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
