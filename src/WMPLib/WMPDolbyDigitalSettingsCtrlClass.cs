/*
 * Binds the COM coclass registered under this Guid to managed code and exposes a single call,
 * reset, which the runtime forwards to the COM object by its DispId.
 */
namespace WMPLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("1EA16D11-DCB1-41FE-BC17-42CDFBEF8F53")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    [ComImport]
    public class WMPDolbyDigitalSettingsCtrlClass : IWMPDolbyDigitalSettingsCtrl, WMPDolbyDigitalSettingsCtrl
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5950), ComVisible(true)]
        public virtual extern void reset();
    }
}
