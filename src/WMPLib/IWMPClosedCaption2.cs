/*
 * Extends the closed caption interface with SAMI caption settings that are read and written as
 * BSTR strings. It also adds lookups by position for the available caption languages and styles.
 * Callers set SAMIFileName, SAMILang or SAMIStyle, and they pass an index to getSAMILangName,
 * getSAMILangID or getSAMIStyleName to list the choices.
 */
namespace WMPLib
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  [TypeLibType(4160)]
  [Guid("350BA78B-6BC8-4113-A5F5-312056934EB6")]
  [ComVisible(true)]
  [ComImport]
  public interface IWMPClosedCaption2 : IWMPClosedCaption
  {
  /// <summary>
  /// Both accessors repeat DispId 951, so a read and a write reach the same dispatch member, and
  /// the string crosses as a BSTR in each direction.
  /// </summary>
  [DispId(951)]
  [ComVisible(true)]
  string SAMIStyle
  {
    [MethodImpl(MethodImplOptions.InternalCall)] [ComVisible(true)] [DispId(951)] [return: MarshalAs(UnmanagedType.BStr)] get;
    [MethodImpl(MethodImplOptions.InternalCall)] [ComVisible(true)] [DispId(951)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set;
  }

  [DispId(952)]
  [ComVisible(true)]
  string SAMILang
  {
    [MethodImpl(MethodImplOptions.InternalCall)] [ComVisible(true)] [DispId(952)] [return: MarshalAs(UnmanagedType.BStr)] get;
    [MethodImpl(MethodImplOptions.InternalCall)] [ComVisible(true)] [DispId(952)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set;
  }

  [DispId(953)]
  [ComVisible(true)]
  string SAMIFileName
  {
    [MethodImpl(MethodImplOptions.InternalCall)] [ComVisible(true)] [DispId(953)] [return: MarshalAs(UnmanagedType.BStr)] get;
    [MethodImpl(MethodImplOptions.InternalCall)] [ComVisible(true)] [DispId(953)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set;
  }

  [DispId(954)]
  [ComVisible(true)]
  string captioningId
  {
    [MethodImpl(MethodImplOptions.InternalCall)] [ComVisible(true)] [DispId(954)] [return: MarshalAs(UnmanagedType.BStr)] get;
    [MethodImpl(MethodImplOptions.InternalCall)] [ComVisible(true)] [DispId(954)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set;
  }

  /// <summary>
  /// Each of these getters takes a position and returns one entry; nothing here checks the index,
  /// so the player decides what range is valid.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  [DispId(956)]
  [ComVisible(true)]
  [return: MarshalAs(UnmanagedType.BStr)]
  string getSAMILangName([In] int nIndex);

  [MethodImpl(MethodImplOptions.InternalCall)]
  [DispId(957)]
  [ComVisible(true)]
  int getSAMILangID([In] int nIndex);

  [MethodImpl(MethodImplOptions.InternalCall)]
  [DispId(959)]
  [ComVisible(true)]
  [return: MarshalAs(UnmanagedType.BStr)]
  string getSAMIStyleName([In] int nIndex);
}
}
