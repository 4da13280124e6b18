/*
 * Wraps a COM dual interface for disc navigation: each command goes straight to the native player
 * object, which holds all state, and a string indexer reports whether a named feature is
 * available.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace WMPLib
{
	[ComImport, Guid("8DA61686-4668-4A5C-AE5D-803193293DBE"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), ComVisible(true)]
	public interface IWMPDVD
	{
		/// <summary>
		/// IndexerName shows this indexer to COM and other languages as the isAvailable property;
		/// C# reads it as dvd["name"].
		/// </summary>
		[IndexerName("isAvailable"), DispId(1001), ComVisible(true)]
		bool this[[In, MarshalAs(UnmanagedType.BStr)] string bstrItem]
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(1001), ComVisible(true)]
			get;
		}


		[MethodImpl(MethodImplOptions.InternalCall), DispId(1003), ComVisible(true)]
		void topMenu();

		[MethodImpl(MethodImplOptions.InternalCall), DispId(1004), ComVisible(true)]
		void titleMenu();

		[MethodImpl(MethodImplOptions.InternalCall), DispId(1005), ComVisible(true)]
		void back();

		[MethodImpl(MethodImplOptions.InternalCall), DispId(1006), ComVisible(true)]
		void resume();

	}
}
