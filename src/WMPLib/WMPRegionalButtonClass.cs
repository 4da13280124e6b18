/*
 * Binds a COM button coclass to managed code with one forwarded call, Click, and exposes the
 * object's events through the source interface named in ComSourceInterfaces.
 */
namespace WMPLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The interface name ends in \0 because ComSourceInterfaces takes a null-separated list.
    /// Implementing IWMPRegionalButtonEvents_Event lets managed code attach handlers to the events
    /// the COM object raises through that interface.
    /// </summary>
    [Guid("09AEFF11-69EF-11D3-BD4D-00C04F6EA5AE"), ComSourceInterfaces("WMPLib.IWMPRegionalButtonEvents\0")]
    [ClassInterface(ClassInterfaceType.None), ComVisible(true)]
    [ComImport]
    public class WMPRegionalButtonClass : IWMPRegionalButton, WMPRegionalButton, IWMPRegionalButtonEvents_Event
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5344), ComVisible(true)]
        public virtual extern void Click();
    }
}
