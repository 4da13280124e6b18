/*
 * Declares the COM interface for a menu control. The menu is filled with deleteAllItems,
 * appendItem and appendSeparator. enableItem, checkItem, checkRadioItem and showEx take the same
 * kind of int nID that appendItem is given, and show returns an int.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace WMPLib
{
    [ComImport, TypeLibType(4160), Guid("158A7ADC-33DA-4039-A553-BDDBBE389F5C")]
    [ComVisible(true)]
    public interface IWMPMenuCtrl
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [ComVisible(true)]
        [DispId(6301)]
        void deleteAllItems();
        /// <summary>
        /// nID is the int that the later enable, check and showEx calls pass back.
        /// </summary>
        [ComVisible(true), DispId(6302), MethodImpl(MethodImplOptions.InternalCall)]
        void appendItem([In] int nID, [In, MarshalAs(UnmanagedType.BStr)] string bstrItem);
        [ComVisible(true)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6303)]
        void appendSeparator();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6304), ComVisible(true)]
        void enableItem([In] int nID, [In] bool newVal);
        [DispId(6305)]
        [ComVisible(true)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void checkItem([In] int nID, [In] bool newVal);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [ComVisible(true), DispId(6306)]
        void checkRadioItem([In] int nID, [In] bool newVal);
        /// <summary>
        /// This returns an int from the COM object and takes no arguments, unlike showEx.
        /// </summary>
        [ComVisible(true), DispId(6308), MethodImpl(MethodImplOptions.InternalCall)]
        int show();
        [DispId(6309)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [ComVisible(true)]
        void showEx([In] int nID);
    }
}
