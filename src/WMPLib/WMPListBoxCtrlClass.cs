/*
 * Binds a list-box COM coclass, found by its Guid, to managed code. The runtime forwards each
 * extern method to the COM object and converts strings to and from BSTR. Items are addressed by
 * integer position. The search methods take a start index and return an int position in that same
 * index space. How out-of-range positions and not-found results are reported is left entirely to
 * the COM object, because the managed side adds no checks.
 */
namespace WMPLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("FC1880CF-83B9-43A7-A066-C44CE8C82583")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    [ComImport]
    public class WMPListBoxCtrlClass : IWMPListBoxCtrl, WMPListBoxCtrl
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6111), ComVisible(true)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string getItem([In] int nPos);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6112), ComVisible(true)]
        public virtual extern void insertItem([In] int nPos, [In, MarshalAs(UnmanagedType.BStr)] string newVal);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6113), ComVisible(true)]
        public virtual extern void appendItem([In, MarshalAs(UnmanagedType.BStr)] string newVal);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6114), ComVisible(true)]
        public virtual extern void replaceItem([In] int nPos, [In, MarshalAs(UnmanagedType.BStr)] string newVal);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6115), ComVisible(true)]
        public virtual extern void deleteItem([In] int nPos);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6116), ComVisible(true)]
        public virtual extern void deleteAll();
        /// <summary>
        /// Sends the start position and a BSTR value to the COM object and returns its int result
        /// unchanged. The result uses the same positions as getItem and deleteItem.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6117), ComVisible(true)]
        public virtual extern int findItem([In] int nStartIndex, [In, MarshalAs(UnmanagedType.BStr)] string newVal);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6118), ComVisible(true)]
        public virtual extern int getNextSelectedItem([In] int nStartIndex);
        /// <summary>
        /// No MarshalAs overrides vbSelected, so it is marshaled as a VARIANT_BOOL, the default for
        /// COM calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6122), ComVisible(true)]
        public virtual extern void setSelectedState([In] int nPos, [In] bool vbSelected);
        /// <summary>
        /// The DispIds jump from 6118 to 6122 here. Each one must match the COM object's numbering
        /// for late-bound calls to reach the right member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6123), ComVisible(true)]
        public virtual extern void show();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6124), ComVisible(true)]
        public virtual extern void dismiss();
    }
}
