/*
 * Declares a dual COM interface that creates buttons, fetches them by integer index, and clicks
 * one by index.
 */
namespace WMPLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("58D507B1-2354-11D3-BD41-00C04F6EA5AE"), ComVisible(true), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IWMPRegionalButtonCtrl
    {
        /// <summary>
        /// The result is a raw IDispatch held as object. A caller that wants typed access casts it
        /// to an imported interface; the runtime answers the cast with QueryInterface and throws
        /// InvalidCastException if the object does not support it.
        /// </summary>
        [DispId(0x14c0), MethodImpl(MethodImplOptions.InternalCall), ComVisible(true)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object createButton();
        [ComVisible(true), DispId(0x14c1), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object getButton([In] int nButton);
        [DispId(0x14c2), ComVisible(true), MethodImpl(MethodImplOptions.InternalCall)]
        void Click([In] int nButton);
    }
}
