/*
 * Declares a dispatch-only COM event interface with twelve parameterless focus, mouse and keyboard
 * notifications, and one matching parameterless delegate type for each. Because the interface is
 * IDispatch-only, the event source reaches each handler solely by its DispId, 0x14f0 to 0x14fb, so
 * any sink built from these declarations must keep those ids. The delegates are hidden from COM
 * and serve as managed handler types, each named after the interface and method it pairs with.
 */
namespace WMPLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// With InterfaceIsIDispatch there is no vtable beyond IDispatch, so the order of members here
    /// does not matter but each DispId does. Unlike the other interfaces in this namespace, the
    /// flags leave out FDual.
    /// </summary>
    [ComImport, Guid("50FC8D31-67AC-11D3-BD4C-00C04F6EA5AE"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable), ComVisible(true)]
    public interface IWMPRegionalButtonEvents
    {
        [ComVisible(true), MethodImpl(MethodImplOptions.InternalCall), DispId(0x14f0)]
        void onblur();
        [ComVisible(true), MethodImpl(MethodImplOptions.InternalCall), DispId(0x14f1)]
        void onfocus();
        [DispId(0x14f2), ComVisible(true), MethodImpl(MethodImplOptions.InternalCall)]
        void onclick();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x14f3), ComVisible(true)]
        void ondblclick();
        [DispId(0x14f4), MethodImpl(MethodImplOptions.InternalCall), ComVisible(true)]
        void onmousedown();
        [DispId(0x14f5), MethodImpl(MethodImplOptions.InternalCall), ComVisible(true)]
        void onmouseup();
        [ComVisible(true), MethodImpl(MethodImplOptions.InternalCall), DispId(0x14f6)]
        void onmousemove();
        [ComVisible(true), DispId(0x14f7), MethodImpl(MethodImplOptions.InternalCall)]
        void onmouseover();
        [MethodImpl(MethodImplOptions.InternalCall), ComVisible(true), DispId(0x14f8)]
        void onmouseout();
        [DispId(0x14f9), MethodImpl(MethodImplOptions.InternalCall), ComVisible(true)]
        void onkeypress();
        [MethodImpl(MethodImplOptions.InternalCall), ComVisible(true), DispId(0x14fa)]
        void onkeydown();
        [DispId(0x14fb), MethodImpl(MethodImplOptions.InternalCall), ComVisible(true)]
        void onkeyup();
    }

    /// <summary>
    /// ComVisible(false) keeps these delegates out of any type library exported from the assembly.
    /// Each one has the void() signature of its matching event method, so a handler takes no
    /// arguments.
    /// </summary>
    [ComVisible(false)]
    public delegate void IWMPRegionalButtonEvents_onblurEventHandler();
    [ComVisible(false)]
    public delegate void IWMPRegionalButtonEvents_onclickEventHandler();
    [ComVisible(false)]
    public delegate void IWMPRegionalButtonEvents_ondblclickEventHandler();
    [ComVisible(false)]
    public delegate void IWMPRegionalButtonEvents_onfocusEventHandler();
    [ComVisible(false)]
    public delegate void IWMPRegionalButtonEvents_onkeydownEventHandler();
    [ComVisible(false)]
    public delegate void IWMPRegionalButtonEvents_onkeypressEventHandler();
    [ComVisible(false)]
    public delegate void IWMPRegionalButtonEvents_onkeyupEventHandler();
    [ComVisible(false)]
    public delegate void IWMPRegionalButtonEvents_onmousedownEventHandler();
    [ComVisible(false)]
    public delegate void IWMPRegionalButtonEvents_onmousemoveEventHandler();
    [ComVisible(false)]
    public delegate void IWMPRegionalButtonEvents_onmouseoutEventHandler();
    [ComVisible(false)]
    public delegate void IWMPRegionalButtonEvents_onmouseoverEventHandler();
    [ComVisible(false)]
    public delegate void IWMPRegionalButtonEvents_onmouseupEventHandler();
}
