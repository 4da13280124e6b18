/*
 * Binds a menu COM coclass to managed code through extern calls that the runtime forwards to the
 * COM object. appendItem takes a caller-chosen integer nID, and enableItem, checkItem,
 * checkRadioItem and showEx take an nID of the same type. Callers therefore need to keep the IDs
 * they append in order to address those items later. show returns an int from the COM object,
 * while showEx takes an nID and returns nothing.
 */
namespace WMPLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("BAB3768B-8883-4AEC-9F9B-E14C947913EF")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    [ComImport]
    public class WMPMenuCtrlClass : IWMPMenuCtrl, WMPMenuCtrl
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6301), ComVisible(true)]
        public virtual extern void deleteAllItems();
        /// <summary>
        /// nID is passed unchanged, and bstrItem is marshaled as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6302), ComVisible(true)]
        public virtual extern void appendItem([In] int nID, [In, MarshalAs(UnmanagedType.BStr)] string bstrItem);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6303), ComVisible(true)]
        public virtual extern void appendSeparator();
        /// <summary>
        /// The bool arguments in these calls are marshaled as VARIANT_BOOL, the default for COM
        /// calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6304), ComVisible(true)]
        public virtual extern void enableItem([In] int nID, [In] bool newVal);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6305), ComVisible(true)]
        public virtual extern void checkItem([In] int nID, [In] bool newVal);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6306), ComVisible(true)]
        public virtual extern void checkRadioItem([In] int nID, [In] bool newVal);
        /// <summary>
        /// DispId 6307 is skipped. The int that show returns comes straight from the COM object,
        /// without any managed interpretation.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6308), ComVisible(true)]
        public virtual extern int show();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6309), ComVisible(true)]
        public virtual extern void showEx([In] int nID);
    }
}
