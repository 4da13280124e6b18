/*
 * Declares the player's collection of CD drives as a COM interface. Managed code reads count, then
 * fetches each drive as an IWMPCdrom either by position through Item or by a drive specifier
 * string.
 */
namespace WMPLib
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  [TypeLibType(4160)]
  [Guid("EE4C8FE2-34B2-11D3-A3BF-006097C9B344")]
  [ComVisible(true)]
  [ComImport]
  public interface IWMPCdromCollection
  {
  [DispId(301)]
  [ComVisible(true)]
  int count
  {
    [MethodImpl(MethodImplOptions.InternalCall)] [DispId(301)] [ComVisible(true)] get;
  }

  /// <summary>
  /// Returns the drive at lIndex as an interface pointer that the runtime wraps for managed
  /// callers.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  [DispId(302)]
  [ComVisible(true)]
  [return: MarshalAs(UnmanagedType.Interface)]
  IWMPCdrom Item([In] int lIndex);

  [MethodImpl(MethodImplOptions.InternalCall)]
  [DispId(303)]
  [ComVisible(true)]
  [return: MarshalAs(UnmanagedType.Interface)]
  IWMPCdrom getByDriveSpecifier([In] [MarshalAs(UnmanagedType.BStr)] string bstrDriveSpecifier);
}
}
