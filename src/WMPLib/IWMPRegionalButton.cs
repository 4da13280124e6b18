/*
 * Declares a dual COM interface whose single member, Click, takes no arguments and is dispatched
 * under DispId 0x14e0.
 */
namespace WMPLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), Guid("58D507B2-2354-11D3-BD41-00C04F6EA5AE"), ComVisible(true)]
    public interface IWMPRegionalButton
    {
        [ComVisible(true), DispId(0x14e0), MethodImpl(MethodImplOptions.InternalCall)]
        void Click();
    }
}
