/*
 * Adds position, current item, marker and single-step control to the transport commands, along
 * with a check by name of whether a command is available. The base members are declared again with
 * new and the same DispIds. COM interop builds this interface's vtable from its own member list,
 * so the slots must run in the player's order. Reordering, dropping or inserting a member here
 * shifts every later slot and sends calls to the wrong method.
 */
namespace WMPLib
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  [Guid("6F030D25-0890-480F-9775-1F7E40AB5B8E")]
  [TypeLibType(4160)]
  [ComVisible(true)]
  [ComImport]
  public interface IWMPControls2 : IWMPControls
  {
  /// <summary>
  /// Exposed as a C# indexer whose metadata name is isAvailable. Callers pass an item name, which
  /// crosses as a BSTR, and get back a bool from the player.
  /// </summary>
  [IndexerName("isAvailable")]
  [DispId(62)]
  [ComVisible(true)]
  bool this[[In] [MarshalAs(UnmanagedType.BStr)] string bstrItem]
  {
    [MethodImpl(MethodImplOptions.InternalCall)] [ComVisible(true)] [DispId(62)] get;
  }

  [ComVisible(true)]
  [DispId(51)]
  [MethodImpl(MethodImplOptions.InternalCall)]
  new void play();

  [ComVisible(true)]
  [MethodImpl(MethodImplOptions.InternalCall)]
  [DispId(52)]
  new void stop();

  [MethodImpl(MethodImplOptions.InternalCall)]
  [DispId(53)]
  [ComVisible(true)]
  new void pause();

  [MethodImpl(MethodImplOptions.InternalCall)]
  [ComVisible(true)]
  [DispId(54)]
  new void fastForward();

  [ComVisible(true)]
  [MethodImpl(MethodImplOptions.InternalCall)]
  [DispId(55)]
  new void fastReverse();

  /// <summary>
  /// Read and written through the single DispId 56; the setter's value is marshalled into the
  /// player only.
  /// </summary>
  [ComVisible(true)]
  [DispId(56)]
  double currentPosition
  {
    [MethodImpl(MethodImplOptions.InternalCall)] [ComVisible(true)] [DispId(56)] get;
    [MethodImpl(MethodImplOptions.InternalCall)] [ComVisible(true)] [DispId(56)] [param: In] set;
  }

  [DispId(57)]
  [ComVisible(true)]
  string currentPositionString
  {
    [MethodImpl(MethodImplOptions.InternalCall)] [ComVisible(true)] [DispId(57)] [return: MarshalAs(UnmanagedType.BStr)] get;
  }

  [DispId(58)]
  [MethodImpl(MethodImplOptions.InternalCall)]
  [ComVisible(true)]
  new void next();

  [MethodImpl(MethodImplOptions.InternalCall)]
  [ComVisible(true)]
  [DispId(59)]
  new void previous();

  /// <summary>
  /// The media object crosses as an interface pointer in both directions, and both accessors share
  /// DispId 60.
  /// </summary>
  [ComVisible(true)]
  [DispId(60)]
  IWMPMedia currentItem
  {
    [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] [DispId(60)] [ComVisible(true)] get;
    [param: MarshalAs(UnmanagedType.Interface)] [param: In] [MethodImpl(MethodImplOptions.InternalCall)] [DispId(60)] [ComVisible(true)] set;
  }

  [DispId(61)]
  [ComVisible(true)]
  int currentMarker
  {
    [MethodImpl(MethodImplOptions.InternalCall)] [DispId(61)] [ComVisible(true)] get;
    [MethodImpl(MethodImplOptions.InternalCall)] [DispId(61)] [param: In] [ComVisible(true)] set;
  }

  [ComVisible(true)]
  [MethodImpl(MethodImplOptions.InternalCall)]
  [DispId(63)]
  new void playItem([In] [MarshalAs(UnmanagedType.Interface)] IWMPMedia pIWMPMedia);

  /// <summary>
  /// lStep is passed by value and marshalled into the player only.
  /// </summary>
  [DispId(64)]
  [ComVisible(true)]
  [MethodImpl(MethodImplOptions.InternalCall)]
  void step([In] int lStep);
}
}
