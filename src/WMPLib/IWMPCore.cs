/*
 * Declares two core player calls bound to DispIds 3 and 12: close, which takes no arguments, and
 * launchURL, which sends its address string as a BSTR.
 */
namespace WMPLib
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  [TypeLibType(4160)]
  [Guid("D84CCA99-CCE2-11D2-9ECC-0000F8085981")]
  [ComVisible(true)]
  [ComImport]
  public interface IWMPCore
  {
  [DispId(3)]
  [MethodImpl(MethodImplOptions.InternalCall)]
  [ComVisible(true)]
  void close();

  [MethodImpl(MethodImplOptions.InternalCall)]
  [ComVisible(true)]
  [DispId(12)]
  void launchURL([In] [MarshalAs(UnmanagedType.BStr)] string bstrURL);
}
}
