/*
 * Declares a COM interface exposing one read-only string, the attached picture's URL, read from
 * the playback component.
 */
namespace WMPLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("5C29BBE0-F87D-4C45-AA28-A70F0230FFA9"), ComVisible(true), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IWMPMetadataPicture
    {
        /// <summary>
        /// The runtime implements this getter, and the returned BSTR is converted into a managed
        /// string.
        /// </summary>
        [DispId(0x41e), ComVisible(true)]
        string URL { [DispId(0x41e), ComVisible(true), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; }
    }
}
