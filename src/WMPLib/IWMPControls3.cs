/*
 * Adds audio language lookups to the second controls version. getAudioLanguageID and
 * getAudioLanguageDescription read an entry by position, and getLanguageName returns a name for a
 * language ID. Every member of IWMPControls2 and IWMPControls is listed again in the same order
 * with the same DispIds, because the interop vtable for this interface is built only from its own
 * declarations. The three new methods must stay after step to keep their slots.
 */
namespace WMPLib
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  [Guid("A1D1110E-D545-476A-9A78-AC3E4CB1E6BD")]
  [TypeLibType(4160)]
  [ComVisible(true)]
  [ComImport]
  public interface IWMPControls3 : IWMPControls2
  {
  /// <summary>
  /// The indexer is declared again so it keeps its slot in this interface's vtable, and IndexerName
  /// keeps isAvailable as its name in metadata.
  /// </summary>
  [IndexerName("isAvailable")]
  [DispId(62)]
  [ComVisible(true)]
  bool this[[MarshalAs(UnmanagedType.BStr)] [In] string bstrItem]
  {
    [MethodImpl(MethodImplOptions.InternalCall)] [ComVisible(true)] [DispId(62)] get;
  }

  [DispId(51)]
  [MethodImpl(MethodImplOptions.InternalCall)]
  [ComVisible(true)]
  new void play();

  [ComVisible(true)]
  [MethodImpl(MethodImplOptions.InternalCall)]
  [DispId(52)]
  new void stop();

  [ComVisible(true)]
  [DispId(53)]
  [MethodImpl(MethodImplOptions.InternalCall)]
  new void pause();

  [DispId(54)]
  [ComVisible(true)]
  [MethodImpl(MethodImplOptions.InternalCall)]
  new void fastForward();

  [ComVisible(true)]
  [DispId(55)]
  [MethodImpl(MethodImplOptions.InternalCall)]
  new void fastReverse();

  [ComVisible(true)]
  [DispId(56)]
  double currentPosition
  {
    [MethodImpl(MethodImplOptions.InternalCall)] [DispId(56)] [ComVisible(true)] get;
    [MethodImpl(MethodImplOptions.InternalCall)] [DispId(56)] [param: In] [ComVisible(true)] set;
  }

  [DispId(57)]
  [ComVisible(true)]
  string currentPositionString
  {
    [MethodImpl(MethodImplOptions.InternalCall)] [DispId(57)] [ComVisible(true)] [return: MarshalAs(UnmanagedType.BStr)] get;
  }

  [MethodImpl(MethodImplOptions.InternalCall)]
  [DispId(58)]
  [ComVisible(true)]
  new void next();

  [ComVisible(true)]
  [MethodImpl(MethodImplOptions.InternalCall)]
  [DispId(59)]
  new void previous();

  /// <summary>
  /// Both accessors use DispId 60, so reads and writes of the current item reach one dispatch
  /// member.
  /// </summary>
  [ComVisible(true)]
  [DispId(60)]
  IWMPMedia currentItem
  {
    [return: MarshalAs(UnmanagedType.Interface)] [DispId(60)] [ComVisible(true)] [MethodImpl(MethodImplOptions.InternalCall)] get;
    [param: MarshalAs(UnmanagedType.Interface)] [param: In] [MethodImpl(MethodImplOptions.InternalCall)] [DispId(60)] [ComVisible(true)] set;
  }

  [DispId(61)]
  [ComVisible(true)]
  int currentMarker
  {
    [MethodImpl(MethodImplOptions.InternalCall)] [ComVisible(true)] [DispId(61)] get;
    [param: In] [MethodImpl(MethodImplOptions.InternalCall)] [DispId(61)] [ComVisible(true)] set;
  }

  [MethodImpl(MethodImplOptions.InternalCall)]
  [ComVisible(true)]
  [DispId(63)]
  new void playItem([In] [MarshalAs(UnmanagedType.Interface)] IWMPMedia pIWMPMedia);

  [DispId(64)]
  [ComVisible(true)]
  [MethodImpl(MethodImplOptions.InternalCall)]
  void step([In] int lStep);

  /// <summary>
  /// Returns an int language ID, which is the same type that getLanguageName takes as lLangID.
  /// </summary>
  [DispId(66)]
  [ComVisible(true)]
  [MethodImpl(MethodImplOptions.InternalCall)]
  int getAudioLanguageID([In] int lIndex);

  [MethodImpl(MethodImplOptions.InternalCall)]
  [DispId(67)]
  [ComVisible(true)]
  [return: MarshalAs(UnmanagedType.BStr)]
  string getAudioLanguageDescription([In] int lIndex);

  [MethodImpl(MethodImplOptions.InternalCall)]
  [DispId(70)]
  [ComVisible(true)]
  [return: MarshalAs(UnmanagedType.BStr)]
  string getLanguageName([In] int lLangID);
}
}
