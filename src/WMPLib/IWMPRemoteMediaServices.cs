/*
 * Declares an IUnknown-based COM interface whose four members return their data only through out
 * parameters: three return a string, and GetScriptableObject returns a name together with an
 * IDispatch object.
 */
namespace WMPLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Calls go through the vtable because the interface is IUnknown-only, so member order must
    /// match the COM definition. With no DispIds, late binding cannot reach these members.
    /// </summary>
    [ComImport, Guid("CBB92747-741F-44FE-AB5B-F1A48F3B2A59"), TypeLibType(TypeLibTypeFlags.FOleAutomation), ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IWMPRemoteMediaServices
    {
        [MethodImpl(MethodImplOptions.InternalCall), ComVisible(true)]
        void GetServiceType([MarshalAs(UnmanagedType.BStr)] out string pbstrType);
        [MethodImpl(MethodImplOptions.InternalCall), ComVisible(true)]
        void GetApplicationName([MarshalAs(UnmanagedType.BStr)] out string pbstrName);
        /// <summary>
        /// The COM side fills both out values in one call, and ppDispatch arrives as a runtime
        /// wrapper held in an object.
        /// </summary>
        [ComVisible(true), MethodImpl(MethodImplOptions.InternalCall)]
        void GetScriptableObject([MarshalAs(UnmanagedType.BStr)] out string pbstrName, [MarshalAs(UnmanagedType.IDispatch)] out object ppDispatch);
        [MethodImpl(MethodImplOptions.InternalCall), ComVisible(true)]
        void GetCustomUIMode([MarshalAs(UnmanagedType.BStr)] out string pbstrFile);
    }
}
