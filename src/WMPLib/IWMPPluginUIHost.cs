/*
 * Declares a dual COM interface with two BSTR string properties and a property bag keyed by name.
 * getProperty and setProperty carry their values as VARIANTs, so whatever type the COM side stores
 * comes back as a boxed object that the caller must cast.
 */
namespace WMPLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("5D0AD945-289E-45C5-A9C6-F301F0152108"), ComVisible(true), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IWMPPluginUIHost
    {
        [ComVisible(true), DispId(0x1839)]
        string backgroundColor { [MethodImpl(MethodImplOptions.InternalCall), ComVisible(true), DispId(0x1839)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1839), ComVisible(true)] [param: MarshalAs(UnmanagedType.BStr), In] set; }
        [DispId(0x183a), ComVisible(true)]
        string objectID { [ComVisible(true), DispId(0x183a), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x183a), ComVisible(true), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// UnmanagedType.Struct on an object marshals it as a VARIANT. For example, a VARIANT
        /// holding a 4-byte integer arrives as a boxed int, and an empty VARIANT arrives as null.
        /// </summary>
        [ComVisible(true), DispId(0x183b), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object getProperty([In, MarshalAs(UnmanagedType.BStr)] string bstrName);
        /// <summary>
        /// newVal goes through the same VARIANT conversion, so the managed type the caller passes
        /// decides the VARIANT type the COM side receives; for example, a string becomes a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), ComVisible(true), DispId(0x183c)]
        void setProperty([In, MarshalAs(UnmanagedType.BStr)] string bstrName, [In, MarshalAs(UnmanagedType.Struct)] object newVal);
    }
}
