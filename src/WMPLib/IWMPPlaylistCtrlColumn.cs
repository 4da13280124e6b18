/*
 * Declares a dual COM interface that describes one playlist-control column through four read-write
 * properties: three strings marshaled as BSTRs and an integer width. The get and set accessors of
 * each property share one DispId, so a late-bound caller reaches both through the same dispatch
 * entry and tells them apart by property-get versus property-put.
 */
namespace WMPLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("63D9D30F-AE4C-4678-8CA8-5720F4FE4419"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), ComVisible(true)]
    public interface IWMPPlaylistCtrlColumn
    {
        /// <summary>
        /// The DispId appears on the property and on both accessors; keep all three in agreement
        /// when editing.
        /// </summary>
        [DispId(0x1626), ComVisible(true)]
        string columnName { [MethodImpl(MethodImplOptions.InternalCall), ComVisible(true), DispId(0x1626)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), ComVisible(true), DispId(0x1626)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [ComVisible(true), DispId(0x1627)]
        string columnID { [ComVisible(true), MethodImpl(MethodImplOptions.InternalCall), DispId(0x1627)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x1627), ComVisible(true), MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.BStr), In] set; }
        [ComVisible(true), DispId(0x1628)]
        string columnResizeMode { [MethodImpl(MethodImplOptions.InternalCall), ComVisible(true), DispId(0x1628)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1628), ComVisible(true)] [param: MarshalAs(UnmanagedType.BStr), In] set; }
        /// <summary>
        /// columnWidth has no marshaling attribute, because a 32-bit int needs no conversion across
        /// the COM boundary.
        /// </summary>
        [ComVisible(true), DispId(0x1629)]
        int columnWidth { [MethodImpl(MethodImplOptions.InternalCall), ComVisible(true), DispId(0x1629)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1629), ComVisible(true)] [param: In] set; }
    }
}
