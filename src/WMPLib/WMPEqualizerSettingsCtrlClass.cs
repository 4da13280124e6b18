/*
 * Binds the COM coclass with this Guid to managed code through extern calls that the runtime
 * forwards to the COM object. Three calls take no arguments, and one reads a preset title by index
 * as a BSTR.
 */
namespace WMPLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("93EB32F5-87B1-45AD-ACC6-0F2483DB83BB")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    [ComImport]
    public class WMPEqualizerSettingsCtrlClass : IWMPEqualizerSettingsCtrl, WMPEqualizerSettingsCtrl
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5814), ComVisible(true)]
        public virtual extern void reset();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5816), ComVisible(true)]
        public virtual extern void nextPreset();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5817), ComVisible(true)]
        public virtual extern void previousPreset();
        /// <summary>
        /// This is the getter of the indexed property presetTitle. iIndex is passed through
        /// unchecked, so the COM object decides its valid range and what happens outside it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(5828), ComVisible(true)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_presetTitle([In] int iIndex);
    }
}
