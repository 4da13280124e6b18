/*
 * Declares a dual COM interface with two read-only string properties, version and appColorLight,
 * and a write-only object property, OnColorChange.
 */
namespace WMPLib {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [Guid("E2CC638C-FD2C-409B-A1EA-5DDB72DC8E84")]
    [ComVisible(true)]
    public interface IWMPExternal {
        
        /// <summary>
        /// Each DispId fixes the number that late-bound IDispatch callers use. Because FDual also
        /// exposes the members through the vtable, both the ids and the declaration order must stay
        /// as they are.
        /// </summary>
        [DispId(10005)]
        [ComVisible(true)]
        string version {
            [DispId(10005)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [ComVisible(true)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(10012)]
        [ComVisible(true)]
        string appColorLight {
            [DispId(10012)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [ComVisible(true)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// There is no getter, so an object assigned here cannot be read back through this
        /// interface; it is handed over as an IDispatch pointer.
        /// </summary>
        [DispId(10018)]
        [ComVisible(true)]
        object OnColorChange {
            [DispId(10018)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.IDispatch)]
            [ComVisible(true)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
    }
}
