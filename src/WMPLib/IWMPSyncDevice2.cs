/*
 * Declares the COM contract for a portable device object held by the system's media player.
 * Through it, managed code can read the device's names, connection state, status, sync state and
 * progress, look up and set named item values, and start partnership, sync and settings calls. No
 * logic lives here: the runtime forwards each member to the native object through its interface
 * pointer. The order of the members, not their names, binds each call to its native slot, so the
 * declaration order must stay as it is.
 */
namespace WMPLib
{
    /// <summary>
    /// Casting a media player object to this type makes the runtime query that object for the
    /// interface with this Guid. An object that lacks the interface throws InvalidCastException at
    /// the cast, not at a later call. Because the layout is IUnknown based, calls go through vtable
    /// slots in declaration order and the DispId values play no part in routing them.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.Guid("88AFB4B2-140A-44D2-91E6-4543DA467CD1")]
    [System.Runtime.InteropServices.ComVisible(true)]
    public interface IWMPSyncDevice2 : WMPLib.IWMPSyncDevice
    {
        /// <summary>
        /// Read and write, so the getter and the setter each take a slot and this property fills
        /// two consecutive entries in the layout.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678272)]
        [System.Runtime.InteropServices.ComVisible(true)]
        string friendlyName
        {
            // The marshaler turns the returned BSTR into a managed string and frees the native
            // buffer.
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.ComVisible(true)]
            get;
            // The value goes in only: the marshaler builds a BSTR for the call, and nothing is
            // copied back.
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.ComVisible(true)]
            set;
        }

        /// <summary>
        /// Read-only, unlike friendlyName, so it has only a getter slot.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678274)]
        [System.Runtime.InteropServices.ComVisible(true)]
        string deviceName
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.ComVisible(true)]
            get;
        }

        [System.Runtime.InteropServices.DispId(1610678275)]
        [System.Runtime.InteropServices.ComVisible(true)]
        string deviceId
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.ComVisible(true)]
            get;
        }

        /// <summary>
        /// Returned as a plain 32-bit integer with no conversion.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678276)]
        [System.Runtime.InteropServices.ComVisible(true)]
        int partnershipIndex
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.ComVisible(true)]
            get;
        }

        /// <summary>
        /// In a COM interface method a bool marshals as a two-byte VARIANT_BOOL by default, so no
        /// MarshalAs is needed here.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678277)]
        [System.Runtime.InteropServices.ComVisible(true)]
        bool connected
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.ComVisible(true)]
            get;
        }

        /// <summary>
        /// The enum comes back as its underlying integer, and a native value outside the declared
        /// members still arrives unchanged. Code that switches on it should keep a default branch.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678278)]
        [System.Runtime.InteropServices.ComVisible(true)]
        WMPLib.WMPDeviceStatus status
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.ComVisible(true)]
            get;
        }

        [System.Runtime.InteropServices.DispId(1610678279)]
        [System.Runtime.InteropServices.ComVisible(true)]
        WMPLib.WMPSyncState syncState
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.ComVisible(true)]
            get;
        }

        [System.Runtime.InteropServices.DispId(1610678280)]
        [System.Runtime.InteropServices.ComVisible(true)]
        int progress
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.ComVisible(true)]
            get;
        }

        /// <summary>
        /// The item name goes in as a BSTR and the value comes back as a managed string. The native
        /// object decides which names it accepts.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.ComVisible(true)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string getItemInfo([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrItemName);

        /// <summary>
        /// vbShowUI is passed in only, as a VARIANT_BOOL.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.ComVisible(true)]
        void createPartnership([System.Runtime.InteropServices.In()] bool vbShowUI);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.ComVisible(true)]
        void deletePartnership();

        /// <summary>
        /// Like its neighbours it takes no arguments. A failing HRESULT from the native call is
        /// raised by the runtime as a COMException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.ComVisible(true)]
        void Start();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.ComVisible(true)]
        void stop();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.ComVisible(true)]
        void showSettings();

        /// <summary>
        /// The argument is marshaled as an interface pointer, so any IWMPSyncDevice can be passed
        /// for comparison, including one held as this derived type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.ComVisible(true)]
        bool isIdentical([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] WMPLib.IWMPSyncDevice pDevice);

        /// <summary>
        /// Both strings go in as BSTRs and nothing is returned, so a rejected value shows up only
        /// as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.ComVisible(true)]
        void setItemInfo([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrItemName, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrVal);
    }
}
