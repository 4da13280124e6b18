/*
 * Declares the player's basic transport commands, each a call with no arguments except playItem,
 * which plays a given media item. In a ComImport interface, member order fixes the vtable slots.
 * Each DispId here is repeated on the same member in IWMPControls2 and IWMPControls3.
 */
namespace WMPLib
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  [TypeLibType(4160)]
  [Guid("74C09E02-F828-11D2-A74B-00A0C905F36E")]
  [ComVisible(true)]
  [ComImport]
  public interface IWMPControls
  {
  [MethodImpl(MethodImplOptions.InternalCall)]
  [DispId(51)]
  [ComVisible(true)]
  void play();

  [MethodImpl(MethodImplOptions.InternalCall)]
  [DispId(52)]
  [ComVisible(true)]
  void stop();

  [MethodImpl(MethodImplOptions.InternalCall)]
  [ComVisible(true)]
  [DispId(53)]
  void pause();

  [MethodImpl(MethodImplOptions.InternalCall)]
  [ComVisible(true)]
  [DispId(54)]
  void fastForward();

  [MethodImpl(MethodImplOptions.InternalCall)]
  [ComVisible(true)]
  [DispId(55)]
  void fastReverse();

  [DispId(58)]
  [ComVisible(true)]
  [MethodImpl(MethodImplOptions.InternalCall)]
  void next();

  [MethodImpl(MethodImplOptions.InternalCall)]
  [DispId(59)]
  [ComVisible(true)]
  void previous();

  /// <summary>
  /// pIWMPMedia crosses as an interface pointer, marshalled into the player only.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  [ComVisible(true)]
  [DispId(63)]
  void playItem([In] [MarshalAs(UnmanagedType.Interface)] IWMPMedia pIWMPMedia);
}
}
