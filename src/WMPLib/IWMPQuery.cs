/*
 * Declares a dual COM interface for building a query step by step. addCondition adds one
 * attribute, operator and value triple, and beginNextGroup starts a new group, so the order of
 * calls shapes the query.
 */
namespace WMPLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("A00918F3-A6B0-4BFB-9189-FD834C7BC5A5"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), ComVisible(true)]
    public interface IWMPQuery
    {
        /// <summary>
        /// All three arguments are BSTR strings, so the value is passed as text whatever the
        /// attribute holds.
        /// </summary>
        [DispId(0x547), ComVisible(true), MethodImpl(MethodImplOptions.InternalCall)]
        void addCondition([In, MarshalAs(UnmanagedType.BStr)] string bstrAttribute, [MarshalAs(UnmanagedType.BStr), In] string bstrOperator, [MarshalAs(UnmanagedType.BStr), In] string bstrValue);
        [DispId(0x548), ComVisible(true), MethodImpl(MethodImplOptions.InternalCall)]
        void beginNextGroup();
    }
}
