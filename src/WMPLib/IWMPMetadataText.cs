/*
 * Declares a COM interface exposing one read-only string, the text item's description, read from
 * the playback component.
 */
namespace WMPLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("769A72DB-13D2-45E2-9C48-53CA9D5B7450"), ComVisible(true)]
    public interface IWMPMetadataText
    {
        /// <summary>
        /// The runtime implements this getter, and the returned BSTR is converted into a managed
        /// string.
        /// </summary>
        [DispId(0x420), ComVisible(true)]
        string Description { [DispId(0x420), ComVisible(true), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; }
    }
}
