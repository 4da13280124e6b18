/*
 * Receives slider drag and position callbacks via IWMPSliderCtrlEvents and forwards each to its
 * matching public delegate field, which is assigned after construction.
 */
using System.Runtime.InteropServices;

namespace WMPLib
{
	/// <summary>
	/// ClassInterfaceType.None exposes only the implemented event interface to COM, not a generated
	/// class interface.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComVisible(true)]
	public sealed class IWMPSliderCtrlEvents_SinkHelper : IWMPSliderCtrlEvents
	{
		[ComVisible(true)]
		public IWMPSliderCtrlEvents_ondragbeginEventHandler m_ondragbeginDelegate;

		[ComVisible(true)]
		public IWMPSliderCtrlEvents_ondragendEventHandler m_ondragendDelegate;

		[ComVisible(true)]
		public IWMPSliderCtrlEvents_onpositionchangeEventHandler m_onpositionchangeDelegate;

		[ComVisible(true)]
		public int m_dwCookie;

		[ComVisible(true)]
		public void ondragbegin()
		{
			// An unassigned handler makes the callback a no-op instead of a call through null.
			if (this.m_ondragbeginDelegate != null)
			{
				this.m_ondragbeginDelegate();
				return;
			}
		}

		[ComVisible(true)]
		public void ondragend()
		{
			if (this.m_ondragendDelegate != null)
			{
				this.m_ondragendDelegate();
				return;
			}
		}

		[ComVisible(true)]
		public void onpositionchange()
		{
			if (this.m_onpositionchangeDelegate != null)
			{
				this.m_onpositionchangeDelegate();
				return;
			}
		}
		/// <summary>
		/// Internal, so only this assembly creates sinks; each starts with no handlers and a cookie
		/// of zero.
		/// </summary>
		internal IWMPSliderCtrlEvents_SinkHelper()
		{
			this.m_dwCookie = 0;
			this.m_ondragbeginDelegate = null;
			this.m_ondragendDelegate = null;
			this.m_onpositionchangeDelegate = null;
		}
	}
}
