/*
 * Exposes a COM dual interface to .NET, so calls on an object cast to it go straight to the native
 * component, either through its vtable or by dispatch ID. The read-only properties and the three
 * Get methods return connection details, with strings marshaled as BSTRs. Nothing is cached on the
 * managed side, so each read or call goes to the COM object again. Member order must match the
 * native vtable, so reordering members misroutes calls.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace WMPLib
{
	/// <summary>
	/// Casting a COM object to this interface queries it for this Guid, and the cast throws
	/// InvalidCastException when the object lacks it.
	/// </summary>
	[ComImport, Guid("FB61CD38-8DE7-4479-8B76-A8D097C20C70"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), ComVisible(true)]
	public interface IWMPDMRConnectionManagerService
	{
		[DispId(1), ComVisible(true)]
		string SourceProtocolInfo { [MethodImpl(MethodImplOptions.InternalCall), DispId(1), ComVisible(true)] [return: MarshalAs(UnmanagedType.BStr)] get; }

		[DispId(2), ComVisible(true)]
		string SinkProtocolInfo { [MethodImpl(MethodImplOptions.InternalCall), DispId(2), ComVisible(true)] [return: MarshalAs(UnmanagedType.BStr)] get; }

		[DispId(3), ComVisible(true)]
		string CurrentConnectionIDs { [MethodImpl(MethodImplOptions.InternalCall), DispId(3), ComVisible(true)] [return: MarshalAs(UnmanagedType.BStr)] get; }

		[DispId(4), ComVisible(true)]
		string A_ARG_TYPE_ConnectionStatus { [MethodImpl(MethodImplOptions.InternalCall), DispId(4), ComVisible(true)] [return: MarshalAs(UnmanagedType.BStr)] get; }

		[DispId(5), ComVisible(true)]
		string A_ARG_TYPE_ConnectionManager { [MethodImpl(MethodImplOptions.InternalCall), DispId(5), ComVisible(true)] [return: MarshalAs(UnmanagedType.BStr)] get; }

		[DispId(6), ComVisible(true)]
		string A_ARG_TYPE_Direction { [MethodImpl(MethodImplOptions.InternalCall), DispId(6), ComVisible(true)] [return: MarshalAs(UnmanagedType.BStr)] get; }

		[DispId(7), ComVisible(true)]
		string A_ARG_TYPE_ProtocolInfo { [MethodImpl(MethodImplOptions.InternalCall), DispId(7), ComVisible(true)] [return: MarshalAs(UnmanagedType.BStr)] get; }

		[DispId(8), ComVisible(true)]
		int A_ARG_TYPE_ConnectionID { [MethodImpl(MethodImplOptions.InternalCall), DispId(8), ComVisible(true)] get; }

		[DispId(9), ComVisible(true)]
		int A_ARG_TYPE_AVTransportID { [MethodImpl(MethodImplOptions.InternalCall), DispId(9), ComVisible(true)] get; }

		[DispId(10), ComVisible(true)]
		int A_ARG_TYPE_RcsID { [MethodImpl(MethodImplOptions.InternalCall), DispId(10), ComVisible(true)] get; }

		/// <summary>
		/// Both strings are in/out, so the caller's variables are passed in and then replaced with
		/// the two results.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(11), ComVisible(true)]
		void GetProtocolInfo([In, Out, MarshalAs(UnmanagedType.BStr)] ref string pbstrSource, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string pbstrSink);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(12), ComVisible(true)]
		void GetCurrentConnectionIDs([In, Out, MarshalAs(UnmanagedType.BStr)] ref string pbstrConnectionIDs);

		/// <summary>
		/// lConnectionID picks the connection, and its details are written into the seven ref
		/// parameters; C# still requires those variables to be assigned before the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(13), ComVisible(true)]
		void GetCurrentConnectionInfo([In] int lConnectionID, [In, Out] ref int plResID, [In, Out] ref int plAVTransportID, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string pbstrProtocolInfo, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string pbstrPeerConnectionManager, [In, Out] ref int plPeerConnectionID, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string pbstrDirection, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string pbstrStatus);

	}
}
