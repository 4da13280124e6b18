/*
 * Binds the COM coclass with this Guid to managed code. Every member is an extern call that the
 * runtime forwards to that object, and late-bound callers find it by its DispId. Seven of the
 * eight members take no arguments and return nothing, so their effect shows up only as state
 * inside the COM object. get_effectType alone returns data.
 */
namespace WMPLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("47DEA830-D619-4154-B8D8-6B74845D6A2D")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    [ComImport]
    public class WMPEffectsClass : IWMPEffectsCtrl, WMPEffects
    {
        /// <summary>
        /// The DispIds are not contiguous (5502–5504, then 5509 onward). Each must match the COM
        /// object's own dispatch numbering, so none may be renumbered.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5502), ComVisible(true)]
        public virtual extern void next();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5503), ComVisible(true)]
        public virtual extern void previous();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5504), ComVisible(true)]
        public virtual extern void settings();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5509), ComVisible(true)]
        public virtual extern void nextEffect();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5510), ComVisible(true)]
        public virtual extern void previousEffect();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5511), ComVisible(true)]
        public virtual extern void nextPreset();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5512), ComVisible(true)]
        public virtual extern void previousPreset();
        /// <summary>
        /// SpecialName together with the get_ prefix makes this the getter of an indexed property
        /// effectType. The index picks which entry's type string comes back, converted from BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(5522), ComVisible(true)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_effectType([In] int index);
    }
}
