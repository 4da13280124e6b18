/*
 * Exposes CD ripping on one drive. startRip and stopRip begin and end a rip, and callers poll
 * ripState and ripProgress between those calls to follow it.
 */
namespace WMPLib
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  /// <summary>
  /// Unlike the other interfaces here, its methods carry no DispId, so callers reach every member
  /// only by its slot in the declared order.
  /// </summary>
  [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  [Guid("56E2294F-69ED-4629-A869-AEA72C0DCC2C")]
  [ComVisible(true)]
  [ComImport]
  public interface IWMPCdromRip
  {
  [DispId(1610678272)]
  [ComVisible(true)]
  WMPRipState ripState
  {
    [MethodImpl(MethodImplOptions.InternalCall)] [ComVisible(true)] get;
  }

  [DispId(1610678273)]
  [ComVisible(true)]
  int ripProgress
  {
    [MethodImpl(MethodImplOptions.InternalCall)] [ComVisible(true)] get;
  }

  [MethodImpl(MethodImplOptions.InternalCall)]
  [ComVisible(true)]
  void startRip();

  [MethodImpl(MethodImplOptions.InternalCall)]
  [ComVisible(true)]
  void stopRip();
}
}
