/*
 * Binds an edit-control COM coclass, found by its Guid, to managed code. No extern method has a
 * managed body: the runtime forwards each call to the COM object and converts strings to and from
 * BSTR. Line indexes and character positions are plain ints passed through unchanged, so the COM
 * object sets their meaning and valid range.
 */
namespace WMPLib
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// DefaultMember names "value" as the member that late-bound callers use when they read or
    /// assign the object itself.
    /// </summary>
    [Guid("6342FCED-25EA-4033-BDDB-D049A14382D3"), DefaultMember("value")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    [ComImport]
    public class WMPEditCtrlClass : IWMPEditCtrl, WMPEditCtrl
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6012), ComVisible(true)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string getLine([In] int nIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6013), ComVisible(true)]
        public virtual extern int getSelectionStart();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6014), ComVisible(true)]
        public virtual extern int getSelectionEnd();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6015), ComVisible(true)]
        public virtual extern void setSelection([In] int nStart, [In] int nEnd);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6016), ComVisible(true)]
        public virtual extern void replaceSelection([In, MarshalAs(UnmanagedType.BStr)] string newVal);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6017), ComVisible(true)]
        public virtual extern int getLineIndex([In] int nIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6018), ComVisible(true)]
        public virtual extern int getLineFromChar([In] int nPosition);
    }
}
