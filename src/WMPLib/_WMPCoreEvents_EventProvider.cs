/*
 * Connects managed handlers to the media player's core event source through a COM connection
 * point, with one sink object per handler. Each add method takes the provider's lock, finds the
 * connection point on first use via Init, advises a fresh sink, records the handler and the
 * returned cookie on it, and appends it to a list shared by every event kind. Each remove method
 * scans that list for the first sink holding an equal handler of its kind, unadvises it by cookie,
 * and, when it was the last sink of any kind, releases the connection point and clears both fields
 * so the next add starts over. The constructor must receive an object that implements
 * IConnectionPointContainer, since every add depends on it.
 */
using System;


namespace WMPLib
{
	internal sealed partial class _WMPCoreEvents_EventProvider : _WMPCoreEvents_Event, IDisposable
	{
		/// <summary>
		/// Looks up the connection point for the event interface whose IID is built from the fixed
		/// bytes below, then creates an empty sink list. Only the add methods call it, while the
		/// lock is held and only when m_ConnectionPoint is null, so the pair of fields is set up
		/// once per connection lifetime.
		/// </summary>
		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint tmpIConnectionPoint = null;
			// Sixteen bytes in the order the Guid(byte[]) constructor expects; any other length
			// would make that constructor throw ArgumentException.
			System.Guid iid = new System.Guid(new byte[] {150, 202, 76, 216, 226, 204, 210, 17, 158, 204, 0, 0, 248, 8, 89, 129});
			// A failing HRESULT from the container surfaces as an exception here, before either
			// field is assigned, and the calling add method's finally block still releases the
			// lock.
			m_ConnectionPointContainer.FindConnectionPoint(ref iid, out tmpIConnectionPoint);
			// Assigned only after the lookup succeeds, so an exception above leaves
			// m_ConnectionPoint null and the next add tries Init again.
			this.m_ConnectionPoint = tmpIConnectionPoint;
			// One list per connection. Every sink advised on this connection point goes in here
			// whatever its event kind, and the list's size is what the remove methods use to
			// decide when to release the connection.
			this.m_aEventSinkHelpers = new System.Collections.ArrayList();
		}


		/// <summary>
		/// Subscribes a DomainChange handler. Every call creates its own sink and its own advise
		/// cookie, even when the same handler was added before. Adding a handler twice therefore
		/// makes two live subscriptions, and two removes are needed to detach both.
		/// </summary>
		[System.Runtime.InteropServices.ComVisibleAttribute(true)]
		public void add_DomainChange(_WMPCoreEvents_DomainChangeEventHandler eventHandler)
		{
			// Locks on the provider itself, so adds and removes of all event kinds run one at a
			// time and Init cannot run twice at once. Any other code that locks this instance
			// shares the same monitor.
			System.Threading.Monitor.Enter(this);
			try
			{
				// Null means either no handler has been added yet or the last one was removed and
				// the connection released. Both cases need a fresh lookup and a new list.
				if (this.m_ConnectionPoint == null)
				{
					Init();
				}
				// There is one sink per handler rather than one shared sink. Removal later
				// unadvises exactly this sink by its cookie without touching any other
				// subscription.
				_WMPCoreEvents_SinkHelper oSink = new _WMPCoreEvents_SinkHelper();
				int cookie;
				// Advise returns the cookie that identifies this subscription on the connection
				// point. It is kept on the sink because Unadvise needs it. If Advise throws,
				// nothing has been added to the list yet, so the list and the connection stay in
				// step.
				this.m_ConnectionPoint.Advise(oSink, out cookie); oSink.m_dwCookie = cookie;
				// Only this one delegate field is assigned. The removal scan matches on this
				// field, so the sink can be found only by the remove method for the same event
				// kind.
				oSink.m_DomainChangeDelegate = eventHandler;
				// List order follows add order, and removal picks the earliest matching entry.
				this.m_aEventSinkHelpers.Add(oSink);
			}
			finally
			{
				// Exit sits in finally so the lock is released even when Init or Advise throws.
				System.Threading.Monitor.Exit(this);
			}
		}


		/// <summary>
		/// Unsubscribes one DomainChange handler. Nothing changes when nothing was ever added, when
		/// the connection was already released, or when the handler was never added, because the
		/// list is then null or no sink matches.
		/// </summary>
		[System.Runtime.InteropServices.ComVisibleAttribute(true)]
		public void remove_DomainChange(_WMPCoreEvents_DomainChangeEventHandler eventHandler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// A null list means there is no live connection and nothing to unadvise. In that
				// case the method does nothing rather than calling Init.
				if (this.m_aEventSinkHelpers != null)
				{
					// count is read once before the loop. The loop exits by break immediately
					// after RemoveAt, so the shortened list is never indexed with the old bound.
					var count = this.m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						_WMPCoreEvents_SinkHelper oSink = (_WMPCoreEvents_SinkHelper)this.m_aEventSinkHelpers[i];
						// Delegate Equals compares target and method, and the invocation list for
						// multicast delegates, so a new delegate built from the same instance
						// method matches the stored one. A sink whose field for this kind is null
						// is skipped, and a null handler never matches.
						if (oSink.m_DomainChangeDelegate != null && oSink.m_DomainChangeDelegate.Equals(eventHandler))
						{
							// The list entry is removed while the lock is still held, so no other
							// add or remove can observe the list between RemoveAt and Unadvise.
							this.m_aEventSinkHelpers.RemoveAt(i);
							// Stops the connection point from calling this sink. The cookie is the
							// one that Advise returned when the sink was added.
							this.m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
							// count is the size before removal, so 1 means the shared list is now
							// empty across all event kinds. Example: with a DomainChange and an
							// Error handler added, removing the Error handler sees count 2 and
							// keeps the connection; removing DomainChange afterwards sees count 1
							// and releases it.
							if (count == 1)
							{
								// Drops the runtime callable wrapper's reference to the connection
								// point once no sink uses it.
								System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
								// Clearing both fields restores the state right after
								// construction. The next add sees m_ConnectionPoint null and calls
								// Init, and later removes see a null list and return.
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							// Only the first match is removed, so a handler that was added twice
							// stays subscribed once after a single remove.
							break;
						}
					}
				}
			}
			finally
			{
				// Released in finally so that an exception from Unadvise or ReleaseComObject does
				// not leave the provider locked.
				System.Threading.Monitor.Exit(this);
			}
		}


		/// <summary>
		/// Follows the same steps as add_DomainChange but stores the handler in
		/// m_StringCollectionChangeDelegate. If this is the first handler of any kind, the shared
		/// connection point and list are created here.
		/// </summary>
		[System.Runtime.InteropServices.ComVisibleAttribute(true)]
		public void add_StringCollectionChange(_WMPCoreEvents_StringCollectionChangeEventHandler eventHandler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					Init();
				}
				_WMPCoreEvents_SinkHelper oSink = new _WMPCoreEvents_SinkHelper();
				int cookie;
				this.m_ConnectionPoint.Advise(oSink, out cookie); oSink.m_dwCookie = cookie;
				oSink.m_StringCollectionChangeDelegate = eventHandler;
				this.m_aEventSinkHelpers.Add(oSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}


		/// <summary>
		/// Sinks added for other event kinds share the list, but only
		/// m_StringCollectionChangeDelegate is compared here. In this class, only
		/// add_StringCollectionChange sets that field.
		/// </summary>
		[System.Runtime.InteropServices.ComVisibleAttribute(true)]
		public void remove_StringCollectionChange(_WMPCoreEvents_StringCollectionChangeEventHandler eventHandler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					var count = this.m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						_WMPCoreEvents_SinkHelper oSink = (_WMPCoreEvents_SinkHelper)this.m_aEventSinkHelpers[i];
						if (oSink.m_StringCollectionChangeDelegate != null && oSink.m_StringCollectionChangeDelegate.Equals(eventHandler))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
							if (count == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}


		/// <summary>
		/// Adds a MediaCollectionMediaAdded handler through its own sink and cookie. Handlers of
		/// every kind are advised on the one connection point that Init found, not on separate
		/// points.
		/// </summary>
		[System.Runtime.InteropServices.ComVisibleAttribute(true)]
		public void add_MediaCollectionMediaAdded(_WMPCoreEvents_MediaCollectionMediaAddedEventHandler eventHandler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					Init();
				}
				_WMPCoreEvents_SinkHelper oSink = new _WMPCoreEvents_SinkHelper();
				int cookie;
				this.m_ConnectionPoint.Advise(oSink, out cookie); oSink.m_dwCookie = cookie;
				oSink.m_MediaCollectionMediaAddedDelegate = eventHandler;
				this.m_aEventSinkHelpers.Add(oSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}


		/// <summary>
		/// Detaches one MediaCollectionMediaAdded handler. The connection survives as long as any
		/// sink of any kind remains in the shared list.
		/// </summary>
		[System.Runtime.InteropServices.ComVisibleAttribute(true)]
		public void remove_MediaCollectionMediaAdded(_WMPCoreEvents_MediaCollectionMediaAddedEventHandler eventHandler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					var count = this.m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						_WMPCoreEvents_SinkHelper oSink = (_WMPCoreEvents_SinkHelper)this.m_aEventSinkHelpers[i];
						if (oSink.m_MediaCollectionMediaAddedDelegate != null && oSink.m_MediaCollectionMediaAddedDelegate.Equals(eventHandler))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
							if (count == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}


		/// <summary>
		/// Registers a MediaCollectionMediaRemoved handler. The Advise call into the player runs
		/// while the provider's lock is held, so a concurrent add or remove on another thread waits
		/// for it to finish.
		/// </summary>
		[System.Runtime.InteropServices.ComVisibleAttribute(true)]
		public void add_MediaCollectionMediaRemoved(_WMPCoreEvents_MediaCollectionMediaRemovedEventHandler eventHandler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					Init();
				}
				_WMPCoreEvents_SinkHelper oSink = new _WMPCoreEvents_SinkHelper();
				int cookie;
				this.m_ConnectionPoint.Advise(oSink, out cookie); oSink.m_dwCookie = cookie;
				oSink.m_MediaCollectionMediaRemovedDelegate = eventHandler;
				this.m_aEventSinkHelpers.Add(oSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}


		/// <summary>
		/// Removes the earliest-added sink that holds an equal MediaCollectionMediaRemoved handler.
		/// The sink's cookie, not its list position, tells the connection point which subscription
		/// to drop.
		/// </summary>
		[System.Runtime.InteropServices.ComVisibleAttribute(true)]
		public void remove_MediaCollectionMediaRemoved(_WMPCoreEvents_MediaCollectionMediaRemovedEventHandler eventHandler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					var count = this.m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						_WMPCoreEvents_SinkHelper oSink = (_WMPCoreEvents_SinkHelper)this.m_aEventSinkHelpers[i];
						if (oSink.m_MediaCollectionMediaRemovedDelegate != null && oSink.m_MediaCollectionMediaRemovedDelegate.Equals(eventHandler))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
							if (count == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}


		/// <summary>
		/// Subscribes to OpenStateChange. If Advise throws, the sink is never listed, so a failed
		/// add leaves nothing for a later remove to find.
		/// </summary>
		[System.Runtime.InteropServices.ComVisibleAttribute(true)]
		public void add_OpenStateChange(_WMPCoreEvents_OpenStateChangeEventHandler eventHandler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					Init();
				}
				_WMPCoreEvents_SinkHelper oSink = new _WMPCoreEvents_SinkHelper();
				int cookie;
				this.m_ConnectionPoint.Advise(oSink, out cookie); oSink.m_dwCookie = cookie;
				oSink.m_OpenStateChangeDelegate = eventHandler;
				this.m_aEventSinkHelpers.Add(oSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}


		/// <summary>
		/// Unsubscribes from OpenStateChange. A sink added through any other add method is never
		/// matched here, because only m_OpenStateChangeDelegate is compared.
		/// </summary>
		[System.Runtime.InteropServices.ComVisibleAttribute(true)]
		public void remove_OpenStateChange(_WMPCoreEvents_OpenStateChangeEventHandler eventHandler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					var count = this.m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						_WMPCoreEvents_SinkHelper oSink = (_WMPCoreEvents_SinkHelper)this.m_aEventSinkHelpers[i];
						if (oSink.m_OpenStateChangeDelegate != null && oSink.m_OpenStateChangeDelegate.Equals(eventHandler))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
							if (count == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}


		/// <summary>
		/// Adds a PlayStateChange handler. With three handlers of any kinds added, the list holds
		/// three sinks and the connection point has three live cookies.
		/// </summary>
		[System.Runtime.InteropServices.ComVisibleAttribute(true)]
		public void add_PlayStateChange(_WMPCoreEvents_PlayStateChangeEventHandler eventHandler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					Init();
				}
				_WMPCoreEvents_SinkHelper oSink = new _WMPCoreEvents_SinkHelper();
				int cookie;
				this.m_ConnectionPoint.Advise(oSink, out cookie); oSink.m_dwCookie = cookie;
				oSink.m_PlayStateChangeDelegate = eventHandler;
				this.m_aEventSinkHelpers.Add(oSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}


		/// <summary>
		/// Removes a PlayStateChange handler. If a method group such as obj.OnPlay is passed to add
		/// and later to remove, the two delegates compare equal and the sink is found, even though
		/// the delegate objects differ.
		/// </summary>
		[System.Runtime.InteropServices.ComVisibleAttribute(true)]
		public void remove_PlayStateChange(_WMPCoreEvents_PlayStateChangeEventHandler eventHandler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					var count = this.m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						_WMPCoreEvents_SinkHelper oSink = (_WMPCoreEvents_SinkHelper)this.m_aEventSinkHelpers[i];
						if (oSink.m_PlayStateChangeDelegate != null && oSink.m_PlayStateChangeDelegate.Equals(eventHandler))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
							if (count == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}


		/// <summary>
		/// Subscribes an AudioLanguageChange handler. After the last remove has released the
		/// connection, this rebuilds it, and the new sink gets a fresh cookie.
		/// </summary>
		[System.Runtime.InteropServices.ComVisibleAttribute(true)]
		public void add_AudioLanguageChange(_WMPCoreEvents_AudioLanguageChangeEventHandler eventHandler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					Init();
				}
				_WMPCoreEvents_SinkHelper oSink = new _WMPCoreEvents_SinkHelper();
				int cookie;
				this.m_ConnectionPoint.Advise(oSink, out cookie); oSink.m_dwCookie = cookie;
				oSink.m_AudioLanguageChangeDelegate = eventHandler;
				this.m_aEventSinkHelpers.Add(oSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}


		/// <summary>
		/// Removes one AudioLanguageChange handler. When it is the only sink left, the connection
		/// point is unadvised and then released within the same locked call.
		/// </summary>
		[System.Runtime.InteropServices.ComVisibleAttribute(true)]
		public void remove_AudioLanguageChange(_WMPCoreEvents_AudioLanguageChangeEventHandler eventHandler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					var count = this.m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						_WMPCoreEvents_SinkHelper oSink = (_WMPCoreEvents_SinkHelper)this.m_aEventSinkHelpers[i];
						if (oSink.m_AudioLanguageChangeDelegate != null && oSink.m_AudioLanguageChangeDelegate.Equals(eventHandler))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
							if (count == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}


		/// <summary>
		/// Adds a StatusChange handler and creates the connection on demand. The provider needs no
		/// separate start call before its first add.
		/// </summary>
		[System.Runtime.InteropServices.ComVisibleAttribute(true)]
		public void add_StatusChange(_WMPCoreEvents_StatusChangeEventHandler eventHandler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					Init();
				}
				_WMPCoreEvents_SinkHelper oSink = new _WMPCoreEvents_SinkHelper();
				int cookie;
				this.m_ConnectionPoint.Advise(oSink, out cookie); oSink.m_dwCookie = cookie;
				oSink.m_StatusChangeDelegate = eventHandler;
				this.m_aEventSinkHelpers.Add(oSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}


		/// <summary>
		/// Detaches a StatusChange handler. Calling it again with the same handler after it was
		/// removed finds no match and does nothing.
		/// </summary>
		[System.Runtime.InteropServices.ComVisibleAttribute(true)]
		public void remove_StatusChange(_WMPCoreEvents_StatusChangeEventHandler eventHandler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					var count = this.m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						_WMPCoreEvents_SinkHelper oSink = (_WMPCoreEvents_SinkHelper)this.m_aEventSinkHelpers[i];
						if (oSink.m_StatusChangeDelegate != null && oSink.m_StatusChangeDelegate.Equals(eventHandler))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
							if (count == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}


		/// <summary>
		/// Registers a ScriptCommand handler in m_ScriptCommandDelegate of a new sink. The sink is
		/// appended after all earlier sinks, whatever their kind.
		/// </summary>
		[System.Runtime.InteropServices.ComVisibleAttribute(true)]
		public void add_ScriptCommand(_WMPCoreEvents_ScriptCommandEventHandler eventHandler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					Init();
				}
				_WMPCoreEvents_SinkHelper oSink = new _WMPCoreEvents_SinkHelper();
				int cookie;
				this.m_ConnectionPoint.Advise(oSink, out cookie); oSink.m_dwCookie = cookie;
				oSink.m_ScriptCommandDelegate = eventHandler;
				this.m_aEventSinkHelpers.Add(oSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}


		/// <summary>
		/// Removes a ScriptCommand handler. The lookup is a linear scan of the shared list, so its
		/// cost grows with the total number of subscriptions of all kinds.
		/// </summary>
		[System.Runtime.InteropServices.ComVisibleAttribute(true)]
		public void remove_ScriptCommand(_WMPCoreEvents_ScriptCommandEventHandler eventHandler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					var count = this.m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						_WMPCoreEvents_SinkHelper oSink = (_WMPCoreEvents_SinkHelper)this.m_aEventSinkHelpers[i];
						if (oSink.m_ScriptCommandDelegate != null && oSink.m_ScriptCommandDelegate.Equals(eventHandler))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
							if (count == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}


		/// <summary>
		/// Subscribes a NewStream handler. Like every add, it depends on the constructor having
		/// stored the container, because Init calls into it.
		/// </summary>
		[System.Runtime.InteropServices.ComVisibleAttribute(true)]
		public void add_NewStream(_WMPCoreEvents_NewStreamEventHandler eventHandler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					Init();
				}
				_WMPCoreEvents_SinkHelper oSink = new _WMPCoreEvents_SinkHelper();
				int cookie;
				this.m_ConnectionPoint.Advise(oSink, out cookie); oSink.m_dwCookie = cookie;
				oSink.m_NewStreamDelegate = eventHandler;
				this.m_aEventSinkHelpers.Add(oSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}


		/// <summary>
		/// Unsubscribes a NewStream handler. A null handler, or one that was never added, leaves
		/// the list and the connection untouched.
		/// </summary>
		[System.Runtime.InteropServices.ComVisibleAttribute(true)]
		public void remove_NewStream(_WMPCoreEvents_NewStreamEventHandler eventHandler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					var count = this.m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						_WMPCoreEvents_SinkHelper oSink = (_WMPCoreEvents_SinkHelper)this.m_aEventSinkHelpers[i];
						if (oSink.m_NewStreamDelegate != null && oSink.m_NewStreamDelegate.Equals(eventHandler))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
							if (count == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}


		/// <summary>
		/// Adds a Disconnect handler as an ordinary subscription on the shared connection point.
		/// Removing it follows the same last-sink release rule as every other kind.
		/// </summary>
		[System.Runtime.InteropServices.ComVisibleAttribute(true)]
		public void add_Disconnect(_WMPCoreEvents_DisconnectEventHandler eventHandler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					Init();
				}
				_WMPCoreEvents_SinkHelper oSink = new _WMPCoreEvents_SinkHelper();
				int cookie;
				this.m_ConnectionPoint.Advise(oSink, out cookie); oSink.m_dwCookie = cookie;
				oSink.m_DisconnectDelegate = eventHandler;
				this.m_aEventSinkHelpers.Add(oSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}


		/// <summary>
		/// Removes a Disconnect handler. If the list becomes empty here, the provider returns to
		/// the state it had right after construction.
		/// </summary>
		[System.Runtime.InteropServices.ComVisibleAttribute(true)]
		public void remove_Disconnect(_WMPCoreEvents_DisconnectEventHandler eventHandler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					var count = this.m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						_WMPCoreEvents_SinkHelper oSink = (_WMPCoreEvents_SinkHelper)this.m_aEventSinkHelpers[i];
						if (oSink.m_DisconnectDelegate != null && oSink.m_DisconnectDelegate.Equals(eventHandler))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
							if (count == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}


		/// <summary>
		/// Subscribes a Buffering handler with a new sink and cookie, all under the provider's
		/// lock.
		/// </summary>
		[System.Runtime.InteropServices.ComVisibleAttribute(true)]
		public void add_Buffering(_WMPCoreEvents_BufferingEventHandler eventHandler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					Init();
				}
				_WMPCoreEvents_SinkHelper oSink = new _WMPCoreEvents_SinkHelper();
				int cookie;
				this.m_ConnectionPoint.Advise(oSink, out cookie); oSink.m_dwCookie = cookie;
				oSink.m_BufferingDelegate = eventHandler;
				this.m_aEventSinkHelpers.Add(oSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}


		/// <summary>
		/// Drops the first sink whose m_BufferingDelegate equals the handler and unadvises it with
		/// the cookie saved at add time.
		/// </summary>
		[System.Runtime.InteropServices.ComVisibleAttribute(true)]
		public void remove_Buffering(_WMPCoreEvents_BufferingEventHandler eventHandler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					var count = this.m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						_WMPCoreEvents_SinkHelper oSink = (_WMPCoreEvents_SinkHelper)this.m_aEventSinkHelpers[i];
						if (oSink.m_BufferingDelegate != null && oSink.m_BufferingDelegate.Equals(eventHandler))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
							if (count == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}


		/// <summary>
		/// Adds an Error handler. Example: after add_Error and then add_Warning, the shared list
		/// has two entries and the connection point holds two cookies.
		/// </summary>
		[System.Runtime.InteropServices.ComVisibleAttribute(true)]
		public void add_Error(_WMPCoreEvents_ErrorEventHandler eventHandler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					Init();
				}
				_WMPCoreEvents_SinkHelper oSink = new _WMPCoreEvents_SinkHelper();
				int cookie;
				this.m_ConnectionPoint.Advise(oSink, out cookie); oSink.m_dwCookie = cookie;
				oSink.m_ErrorDelegate = eventHandler;
				this.m_aEventSinkHelpers.Add(oSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}


		/// <summary>
		/// Removes an Error handler. Continuing that example, this call sees count 2, unadvises one
		/// cookie and keeps the connection open for the Warning sink.
		/// </summary>
		[System.Runtime.InteropServices.ComVisibleAttribute(true)]
		public void remove_Error(_WMPCoreEvents_ErrorEventHandler eventHandler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					var count = this.m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						_WMPCoreEvents_SinkHelper oSink = (_WMPCoreEvents_SinkHelper)this.m_aEventSinkHelpers[i];
						if (oSink.m_ErrorDelegate != null && oSink.m_ErrorDelegate.Equals(eventHandler))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
							if (count == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}


		/// <summary>
		/// Adds a Warning handler and stores it in m_WarningDelegate of a sink that was advised
		/// just before.
		/// </summary>
		[System.Runtime.InteropServices.ComVisibleAttribute(true)]
		public void add_Warning(_WMPCoreEvents_WarningEventHandler eventHandler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					Init();
				}
				_WMPCoreEvents_SinkHelper oSink = new _WMPCoreEvents_SinkHelper();
				int cookie;
				this.m_ConnectionPoint.Advise(oSink, out cookie); oSink.m_dwCookie = cookie;
				oSink.m_WarningDelegate = eventHandler;
				this.m_aEventSinkHelpers.Add(oSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}


		/// <summary>
		/// Removes a Warning handler. If the Error sink has already been removed, count here is 1,
		/// so the connection point is released and both fields are set to null.
		/// </summary>
		[System.Runtime.InteropServices.ComVisibleAttribute(true)]
		public void remove_Warning(_WMPCoreEvents_WarningEventHandler eventHandler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					var count = this.m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						_WMPCoreEvents_SinkHelper oSink = (_WMPCoreEvents_SinkHelper)this.m_aEventSinkHelpers[i];
						if (oSink.m_WarningDelegate != null && oSink.m_WarningDelegate.Equals(eventHandler))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
							if (count == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}


		/// <summary>
		/// Registers an EndOfStream handler through a fresh sink. Adding the same handler again
		/// creates a second, independent subscription.
		/// </summary>
		[System.Runtime.InteropServices.ComVisibleAttribute(true)]
		public void add_EndOfStream(_WMPCoreEvents_EndOfStreamEventHandler eventHandler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					Init();
				}
				_WMPCoreEvents_SinkHelper oSink = new _WMPCoreEvents_SinkHelper();
				int cookie;
				this.m_ConnectionPoint.Advise(oSink, out cookie); oSink.m_dwCookie = cookie;
				oSink.m_EndOfStreamDelegate = eventHandler;
				this.m_aEventSinkHelpers.Add(oSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}


		/// <summary>
		/// Removes one EndOfStream subscription. With duplicates, one call is needed per add, and
		/// each call takes the earliest remaining match.
		/// </summary>
		[System.Runtime.InteropServices.ComVisibleAttribute(true)]
		public void remove_EndOfStream(_WMPCoreEvents_EndOfStreamEventHandler eventHandler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					var count = this.m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						_WMPCoreEvents_SinkHelper oSink = (_WMPCoreEvents_SinkHelper)this.m_aEventSinkHelpers[i];
						if (oSink.m_EndOfStreamDelegate != null && oSink.m_EndOfStreamDelegate.Equals(eventHandler))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
							if (count == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}


		/// <summary>
		/// Adds a PositionChange handler. If this is the first add of any kind, Init runs first.
		/// </summary>
		[System.Runtime.InteropServices.ComVisibleAttribute(true)]
		public void add_PositionChange(_WMPCoreEvents_PositionChangeEventHandler eventHandler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					Init();
				}
				_WMPCoreEvents_SinkHelper oSink = new _WMPCoreEvents_SinkHelper();
				int cookie;
				this.m_ConnectionPoint.Advise(oSink, out cookie); oSink.m_dwCookie = cookie;
				oSink.m_PositionChangeDelegate = eventHandler;
				this.m_aEventSinkHelpers.Add(oSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}


		/// <summary>
		/// Removes a PositionChange handler. The break ends the scan right after the list changes,
		/// so the index never runs past the shortened list.
		/// </summary>
		[System.Runtime.InteropServices.ComVisibleAttribute(true)]
		public void remove_PositionChange(_WMPCoreEvents_PositionChangeEventHandler eventHandler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					var count = this.m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						_WMPCoreEvents_SinkHelper oSink = (_WMPCoreEvents_SinkHelper)this.m_aEventSinkHelpers[i];
						if (oSink.m_PositionChangeDelegate != null && oSink.m_PositionChangeDelegate.Equals(eventHandler))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
							if (count == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}


		/// <summary>
		/// Subscribes a MarkerHit handler. Each list entry is paired with exactly one advise, which
		/// the remove methods rely on when they unadvise by the sink's cookie.
		/// </summary>
		[System.Runtime.InteropServices.ComVisibleAttribute(true)]
		public void add_MarkerHit(_WMPCoreEvents_MarkerHitEventHandler eventHandler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					Init();
				}
				_WMPCoreEvents_SinkHelper oSink = new _WMPCoreEvents_SinkHelper();
				int cookie;
				this.m_ConnectionPoint.Advise(oSink, out cookie); oSink.m_dwCookie = cookie;
				oSink.m_MarkerHitDelegate = eventHandler;
				this.m_aEventSinkHelpers.Add(oSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}


		/// <summary>
		/// Unsubscribes a MarkerHit handler. The sink leaves the list before Unadvise runs, and
		/// both steps happen under the same lock.
		/// </summary>
		[System.Runtime.InteropServices.ComVisibleAttribute(true)]
		public void remove_MarkerHit(_WMPCoreEvents_MarkerHitEventHandler eventHandler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					var count = this.m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						_WMPCoreEvents_SinkHelper oSink = (_WMPCoreEvents_SinkHelper)this.m_aEventSinkHelpers[i];
						if (oSink.m_MarkerHitDelegate != null && oSink.m_MarkerHitDelegate.Equals(eventHandler))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
							if (count == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}


		/// <summary>
		/// Adds a DurationUnitChange handler. Init runs here only when no handler of any kind is
		/// currently attached.
		/// </summary>
		[System.Runtime.InteropServices.ComVisibleAttribute(true)]
		public void add_DurationUnitChange(_WMPCoreEvents_DurationUnitChangeEventHandler eventHandler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					Init();
				}
				_WMPCoreEvents_SinkHelper oSink = new _WMPCoreEvents_SinkHelper();
				int cookie;
				this.m_ConnectionPoint.Advise(oSink, out cookie); oSink.m_dwCookie = cookie;
				oSink.m_DurationUnitChangeDelegate = eventHandler;
				this.m_aEventSinkHelpers.Add(oSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}


		/// <summary>
		/// Removes a DurationUnitChange handler. When it was the last sink, the method also gives
		/// up the connection point reference with ReleaseComObject.
		/// </summary>
		[System.Runtime.InteropServices.ComVisibleAttribute(true)]
		public void remove_DurationUnitChange(_WMPCoreEvents_DurationUnitChangeEventHandler eventHandler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					var count = this.m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						_WMPCoreEvents_SinkHelper oSink = (_WMPCoreEvents_SinkHelper)this.m_aEventSinkHelpers[i];
						if (oSink.m_DurationUnitChangeDelegate != null && oSink.m_DurationUnitChangeDelegate.Equals(eventHandler))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
							if (count == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}


		/// <summary>
		/// Registers a CdromMediaChange handler through a new sink, whose cookie is kept for the
		/// matching remove.
		/// </summary>
		[System.Runtime.InteropServices.ComVisibleAttribute(true)]
		public void add_CdromMediaChange(_WMPCoreEvents_CdromMediaChangeEventHandler eventHandler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					Init();
				}
				_WMPCoreEvents_SinkHelper oSink = new _WMPCoreEvents_SinkHelper();
				int cookie;
				this.m_ConnectionPoint.Advise(oSink, out cookie); oSink.m_dwCookie = cookie;
				oSink.m_CdromMediaChangeDelegate = eventHandler;
				this.m_aEventSinkHelpers.Add(oSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}


		/// <summary>
		/// Removes a CdromMediaChange handler. When the list is already null, the method releases
		/// the lock and returns without making any COM call.
		/// </summary>
		[System.Runtime.InteropServices.ComVisibleAttribute(true)]
		public void remove_CdromMediaChange(_WMPCoreEvents_CdromMediaChangeEventHandler eventHandler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					var count = this.m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						_WMPCoreEvents_SinkHelper oSink = (_WMPCoreEvents_SinkHelper)this.m_aEventSinkHelpers[i];
						if (oSink.m_CdromMediaChangeDelegate != null && oSink.m_CdromMediaChangeDelegate.Equals(eventHandler))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
							if (count == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}


		/// <summary>
		/// Subscribes a PlaylistChange handler. The cookie from Advise is stored on the sink before
		/// the handler, and both are stored before the sink is listed.
		/// </summary>
		[System.Runtime.InteropServices.ComVisibleAttribute(true)]
		public void add_PlaylistChange(_WMPCoreEvents_PlaylistChangeEventHandler eventHandler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					Init();
				}
				_WMPCoreEvents_SinkHelper oSink = new _WMPCoreEvents_SinkHelper();
				int cookie;
				this.m_ConnectionPoint.Advise(oSink, out cookie); oSink.m_dwCookie = cookie;
				oSink.m_PlaylistChangeDelegate = eventHandler;
				this.m_aEventSinkHelpers.Add(oSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}


		/// <summary>
		/// Detaches a PlaylistChange handler. Matching uses the delegate's Equals, not reference
		/// identity.
		/// </summary>
		[System.Runtime.InteropServices.ComVisibleAttribute(true)]
		public void remove_PlaylistChange(_WMPCoreEvents_PlaylistChangeEventHandler eventHandler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					var count = this.m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						_WMPCoreEvents_SinkHelper oSink = (_WMPCoreEvents_SinkHelper)this.m_aEventSinkHelpers[i];
						if (oSink.m_PlaylistChangeDelegate != null && oSink.m_PlaylistChangeDelegate.Equals(eventHandler))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
							if (count == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}


		/// <summary>
		/// Adds a CurrentPlaylistChange handler to the list that is shared by every event kind on
		/// this provider.
		/// </summary>
		[System.Runtime.InteropServices.ComVisibleAttribute(true)]
		public void add_CurrentPlaylistChange(_WMPCoreEvents_CurrentPlaylistChangeEventHandler eventHandler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					Init();
				}
				_WMPCoreEvents_SinkHelper oSink = new _WMPCoreEvents_SinkHelper();
				int cookie;
				this.m_ConnectionPoint.Advise(oSink, out cookie); oSink.m_dwCookie = cookie;
				oSink.m_CurrentPlaylistChangeDelegate = eventHandler;
				this.m_aEventSinkHelpers.Add(oSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}


		/// <summary>
		/// Removes the earliest CurrentPlaylistChange sink that holds an equal handler, and
		/// releases the connection if the list ends up empty.
		/// </summary>
		[System.Runtime.InteropServices.ComVisibleAttribute(true)]
		public void remove_CurrentPlaylistChange(_WMPCoreEvents_CurrentPlaylistChangeEventHandler eventHandler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					var count = this.m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						_WMPCoreEvents_SinkHelper oSink = (_WMPCoreEvents_SinkHelper)this.m_aEventSinkHelpers[i];
						if (oSink.m_CurrentPlaylistChangeDelegate != null && oSink.m_CurrentPlaylistChangeDelegate.Equals(eventHandler))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
							if (count == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}


		/// <summary>
		/// Subscribes a CurrentPlaylistItemAvailable handler with its own cookie on the connection
		/// point.
		/// </summary>
		[System.Runtime.InteropServices.ComVisibleAttribute(true)]
		public void add_CurrentPlaylistItemAvailable(_WMPCoreEvents_CurrentPlaylistItemAvailableEventHandler eventHandler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					Init();
				}
				_WMPCoreEvents_SinkHelper oSink = new _WMPCoreEvents_SinkHelper();
				int cookie;
				this.m_ConnectionPoint.Advise(oSink, out cookie); oSink.m_dwCookie = cookie;
				oSink.m_CurrentPlaylistItemAvailableDelegate = eventHandler;
				this.m_aEventSinkHelpers.Add(oSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}


		/// <summary>
		/// Unsubscribes a CurrentPlaylistItemAvailable handler. Only
		/// m_CurrentPlaylistItemAvailableDelegate is compared, so sinks of other kinds in the same
		/// list are passed over.
		/// </summary>
		[System.Runtime.InteropServices.ComVisibleAttribute(true)]
		public void remove_CurrentPlaylistItemAvailable(_WMPCoreEvents_CurrentPlaylistItemAvailableEventHandler eventHandler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					var count = this.m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						_WMPCoreEvents_SinkHelper oSink = (_WMPCoreEvents_SinkHelper)this.m_aEventSinkHelpers[i];
						if (oSink.m_CurrentPlaylistItemAvailableDelegate != null && oSink.m_CurrentPlaylistItemAvailableDelegate.Equals(eventHandler))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
							if (count == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}


		/// <summary>
		/// Adds a MediaChange handler. Calls made from several threads are serialized by the lock
		/// on the instance.
		/// </summary>
		[System.Runtime.InteropServices.ComVisibleAttribute(true)]
		public void add_MediaChange(_WMPCoreEvents_MediaChangeEventHandler eventHandler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					Init();
				}
				_WMPCoreEvents_SinkHelper oSink = new _WMPCoreEvents_SinkHelper();
				int cookie;
				this.m_ConnectionPoint.Advise(oSink, out cookie); oSink.m_dwCookie = cookie;
				oSink.m_MediaChangeDelegate = eventHandler;
				this.m_aEventSinkHelpers.Add(oSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}


		/// <summary>
		/// Removes a MediaChange handler, takes its sink out of the list and unadvises it.
		/// </summary>
		[System.Runtime.InteropServices.ComVisibleAttribute(true)]
		public void remove_MediaChange(_WMPCoreEvents_MediaChangeEventHandler eventHandler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					var count = this.m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						_WMPCoreEvents_SinkHelper oSink = (_WMPCoreEvents_SinkHelper)this.m_aEventSinkHelpers[i];
						if (oSink.m_MediaChangeDelegate != null && oSink.m_MediaChangeDelegate.Equals(eventHandler))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
							if (count == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}


		/// <summary>
		/// Subscribes a CurrentMediaItemAvailable handler, reconnecting first if an earlier remove
		/// released the connection point.
		/// </summary>
		[System.Runtime.InteropServices.ComVisibleAttribute(true)]
		public void add_CurrentMediaItemAvailable(_WMPCoreEvents_CurrentMediaItemAvailableEventHandler eventHandler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					Init();
				}
				_WMPCoreEvents_SinkHelper oSink = new _WMPCoreEvents_SinkHelper();
				int cookie;
				this.m_ConnectionPoint.Advise(oSink, out cookie); oSink.m_dwCookie = cookie;
				oSink.m_CurrentMediaItemAvailableDelegate = eventHandler;
				this.m_aEventSinkHelpers.Add(oSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}


		/// <summary>
		/// Unsubscribes a CurrentMediaItemAvailable handler. count is captured before removal, so
		/// the last-sink test compares the old size with 1.
		/// </summary>
		[System.Runtime.InteropServices.ComVisibleAttribute(true)]
		public void remove_CurrentMediaItemAvailable(_WMPCoreEvents_CurrentMediaItemAvailableEventHandler eventHandler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					var count = this.m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						_WMPCoreEvents_SinkHelper oSink = (_WMPCoreEvents_SinkHelper)this.m_aEventSinkHelpers[i];
						if (oSink.m_CurrentMediaItemAvailableDelegate != null && oSink.m_CurrentMediaItemAvailableDelegate.Equals(eventHandler))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
							if (count == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}


		/// <summary>
		/// Adds a CurrentItemChange handler by advising a sink dedicated to it.
		/// </summary>
		[System.Runtime.InteropServices.ComVisibleAttribute(true)]
		public void add_CurrentItemChange(_WMPCoreEvents_CurrentItemChangeEventHandler eventHandler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					Init();
				}
				_WMPCoreEvents_SinkHelper oSink = new _WMPCoreEvents_SinkHelper();
				int cookie;
				this.m_ConnectionPoint.Advise(oSink, out cookie); oSink.m_dwCookie = cookie;
				oSink.m_CurrentItemChangeDelegate = eventHandler;
				this.m_aEventSinkHelpers.Add(oSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}


		/// <summary>
		/// Removes a CurrentItemChange handler. A call that finds no match leaves the connection
		/// open, even if no CurrentItemChange handlers exist, because sinks of other kinds may
		/// still be listed.
		/// </summary>
		[System.Runtime.InteropServices.ComVisibleAttribute(true)]
		public void remove_CurrentItemChange(_WMPCoreEvents_CurrentItemChangeEventHandler eventHandler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					var count = this.m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						_WMPCoreEvents_SinkHelper oSink = (_WMPCoreEvents_SinkHelper)this.m_aEventSinkHelpers[i];
						if (oSink.m_CurrentItemChangeDelegate != null && oSink.m_CurrentItemChangeDelegate.Equals(eventHandler))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
							if (count == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}


		/// <summary>
		/// Registers a MediaCollectionChange handler on the shared connection, and creates that
		/// connection if none is held.
		/// </summary>
		[System.Runtime.InteropServices.ComVisibleAttribute(true)]
		public void add_MediaCollectionChange(_WMPCoreEvents_MediaCollectionChangeEventHandler eventHandler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					Init();
				}
				_WMPCoreEvents_SinkHelper oSink = new _WMPCoreEvents_SinkHelper();
				int cookie;
				this.m_ConnectionPoint.Advise(oSink, out cookie); oSink.m_dwCookie = cookie;
				oSink.m_MediaCollectionChangeDelegate = eventHandler;
				this.m_aEventSinkHelpers.Add(oSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}


		/// <summary>
		/// Removes one MediaCollectionChange handler and unadvises it by the cookie saved on its
		/// sink.
		/// </summary>
		[System.Runtime.InteropServices.ComVisibleAttribute(true)]
		public void remove_MediaCollectionChange(_WMPCoreEvents_MediaCollectionChangeEventHandler eventHandler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					var count = this.m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						_WMPCoreEvents_SinkHelper oSink = (_WMPCoreEvents_SinkHelper)this.m_aEventSinkHelpers[i];
						if (oSink.m_MediaCollectionChangeDelegate != null && oSink.m_MediaCollectionChangeDelegate.Equals(eventHandler))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
							if (count == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}


		/// <summary>
		/// Adds a MediaCollectionAttributeStringAdded handler. Each add gives the connection point
		/// one more cookie, even for a repeated handler.
		/// </summary>
		[System.Runtime.InteropServices.ComVisibleAttribute(true)]
		public void add_MediaCollectionAttributeStringAdded(_WMPCoreEvents_MediaCollectionAttributeStringAddedEventHandler eventHandler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					Init();
				}
				_WMPCoreEvents_SinkHelper oSink = new _WMPCoreEvents_SinkHelper();
				int cookie;
				this.m_ConnectionPoint.Advise(oSink, out cookie); oSink.m_dwCookie = cookie;
				oSink.m_MediaCollectionAttributeStringAddedDelegate = eventHandler;
				this.m_aEventSinkHelpers.Add(oSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}


		/// <summary>
		/// Removes a MediaCollectionAttributeStringAdded handler. The scan stops at the first equal
		/// delegate.
		/// </summary>
		[System.Runtime.InteropServices.ComVisibleAttribute(true)]
		public void remove_MediaCollectionAttributeStringAdded(_WMPCoreEvents_MediaCollectionAttributeStringAddedEventHandler eventHandler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					var count = this.m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						_WMPCoreEvents_SinkHelper oSink = (_WMPCoreEvents_SinkHelper)this.m_aEventSinkHelpers[i];
						if (oSink.m_MediaCollectionAttributeStringAddedDelegate != null && oSink.m_MediaCollectionAttributeStringAddedDelegate.Equals(eventHandler))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
							if (count == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}


		/// <summary>
		/// Adds a MediaCollectionAttributeStringRemoved handler through a new sink that is appended
		/// to the shared list.
		/// </summary>
		[System.Runtime.InteropServices.ComVisibleAttribute(true)]
		public void add_MediaCollectionAttributeStringRemoved(_WMPCoreEvents_MediaCollectionAttributeStringRemovedEventHandler eventHandler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					Init();
				}
				_WMPCoreEvents_SinkHelper oSink = new _WMPCoreEvents_SinkHelper();
				int cookie;
				this.m_ConnectionPoint.Advise(oSink, out cookie); oSink.m_dwCookie = cookie;
				oSink.m_MediaCollectionAttributeStringRemovedDelegate = eventHandler;
				this.m_aEventSinkHelpers.Add(oSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}


		/// <summary>
		/// Removes a MediaCollectionAttributeStringRemoved handler, and releases the connection
		/// point if no sinks of any kind remain.
		/// </summary>
		[System.Runtime.InteropServices.ComVisibleAttribute(true)]
		public void remove_MediaCollectionAttributeStringRemoved(_WMPCoreEvents_MediaCollectionAttributeStringRemovedEventHandler eventHandler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					var count = this.m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						_WMPCoreEvents_SinkHelper oSink = (_WMPCoreEvents_SinkHelper)this.m_aEventSinkHelpers[i];
						if (oSink.m_MediaCollectionAttributeStringRemovedDelegate != null && oSink.m_MediaCollectionAttributeStringRemovedDelegate.Equals(eventHandler))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
							if (count == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}


		/// <summary>
		/// Subscribes a MediaCollectionAttributeStringChanged handler. If Init or Advise throws,
		/// the exception reaches the caller after the lock is released.
		/// </summary>
		[System.Runtime.InteropServices.ComVisibleAttribute(true)]
		public void add_MediaCollectionAttributeStringChanged(_WMPCoreEvents_MediaCollectionAttributeStringChangedEventHandler eventHandler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					Init();
				}
				_WMPCoreEvents_SinkHelper oSink = new _WMPCoreEvents_SinkHelper();
				int cookie;
				this.m_ConnectionPoint.Advise(oSink, out cookie); oSink.m_dwCookie = cookie;
				oSink.m_MediaCollectionAttributeStringChangedDelegate = eventHandler;
				this.m_aEventSinkHelpers.Add(oSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}


		/// <summary>
		/// Unsubscribes a MediaCollectionAttributeStringChanged handler. Calling it on a provider
		/// that never had an add returns at once, because the list is null.
		/// </summary>
		[System.Runtime.InteropServices.ComVisibleAttribute(true)]
		public void remove_MediaCollectionAttributeStringChanged(_WMPCoreEvents_MediaCollectionAttributeStringChangedEventHandler eventHandler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					var count = this.m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						_WMPCoreEvents_SinkHelper oSink = (_WMPCoreEvents_SinkHelper)this.m_aEventSinkHelpers[i];
						if (oSink.m_MediaCollectionAttributeStringChangedDelegate != null && oSink.m_MediaCollectionAttributeStringChangedDelegate.Equals(eventHandler))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
							if (count == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}


		/// <summary>
		/// Adds a PlaylistCollectionChange handler and stores it in
		/// m_PlaylistCollectionChangeDelegate of a freshly advised sink.
		/// </summary>
		[System.Runtime.InteropServices.ComVisibleAttribute(true)]
		public void add_PlaylistCollectionChange(_WMPCoreEvents_PlaylistCollectionChangeEventHandler eventHandler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					Init();
				}
				_WMPCoreEvents_SinkHelper oSink = new _WMPCoreEvents_SinkHelper();
				int cookie;
				this.m_ConnectionPoint.Advise(oSink, out cookie); oSink.m_dwCookie = cookie;
				oSink.m_PlaylistCollectionChangeDelegate = eventHandler;
				this.m_aEventSinkHelpers.Add(oSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}


		/// <summary>
		/// Removes a PlaylistCollectionChange handler. After this call the sink is no longer
		/// advised, so the connection point stops calling it.
		/// </summary>
		[System.Runtime.InteropServices.ComVisibleAttribute(true)]
		public void remove_PlaylistCollectionChange(_WMPCoreEvents_PlaylistCollectionChangeEventHandler eventHandler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					var count = this.m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						_WMPCoreEvents_SinkHelper oSink = (_WMPCoreEvents_SinkHelper)this.m_aEventSinkHelpers[i];
						if (oSink.m_PlaylistCollectionChangeDelegate != null && oSink.m_PlaylistCollectionChangeDelegate.Equals(eventHandler))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
							if (count == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}


		/// <summary>
		/// Subscribes a PlaylistCollectionPlaylistAdded handler as a separate subscription from any
		/// other handler of the same kind.
		/// </summary>
		[System.Runtime.InteropServices.ComVisibleAttribute(true)]
		public void add_PlaylistCollectionPlaylistAdded(_WMPCoreEvents_PlaylistCollectionPlaylistAddedEventHandler eventHandler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					Init();
				}
				_WMPCoreEvents_SinkHelper oSink = new _WMPCoreEvents_SinkHelper();
				int cookie;
				this.m_ConnectionPoint.Advise(oSink, out cookie); oSink.m_dwCookie = cookie;
				oSink.m_PlaylistCollectionPlaylistAddedDelegate = eventHandler;
				this.m_aEventSinkHelpers.Add(oSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}


		/// <summary>
		/// Unsubscribes a PlaylistCollectionPlaylistAdded handler, removing only the first sink
		/// whose stored delegate is equal to it.
		/// </summary>
		[System.Runtime.InteropServices.ComVisibleAttribute(true)]
		public void remove_PlaylistCollectionPlaylistAdded(_WMPCoreEvents_PlaylistCollectionPlaylistAddedEventHandler eventHandler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					var count = this.m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						_WMPCoreEvents_SinkHelper oSink = (_WMPCoreEvents_SinkHelper)this.m_aEventSinkHelpers[i];
						if (oSink.m_PlaylistCollectionPlaylistAddedDelegate != null && oSink.m_PlaylistCollectionPlaylistAddedDelegate.Equals(eventHandler))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
							if (count == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}


		/// <summary>
		/// Adds a PlaylistCollectionPlaylistRemoved handler. The first add after construction or
		/// after a full release runs Init.
		/// </summary>
		[System.Runtime.InteropServices.ComVisibleAttribute(true)]
		public void add_PlaylistCollectionPlaylistRemoved(_WMPCoreEvents_PlaylistCollectionPlaylistRemovedEventHandler eventHandler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					Init();
				}
				_WMPCoreEvents_SinkHelper oSink = new _WMPCoreEvents_SinkHelper();
				int cookie;
				this.m_ConnectionPoint.Advise(oSink, out cookie); oSink.m_dwCookie = cookie;
				oSink.m_PlaylistCollectionPlaylistRemovedDelegate = eventHandler;
				this.m_aEventSinkHelpers.Add(oSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}


		/// <summary>
		/// Removes a PlaylistCollectionPlaylistRemoved handler. When the size before removal was 1,
		/// the connection point is released and both fields are cleared.
		/// </summary>
		[System.Runtime.InteropServices.ComVisibleAttribute(true)]
		public void remove_PlaylistCollectionPlaylistRemoved(_WMPCoreEvents_PlaylistCollectionPlaylistRemovedEventHandler eventHandler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					var count = this.m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						_WMPCoreEvents_SinkHelper oSink = (_WMPCoreEvents_SinkHelper)this.m_aEventSinkHelpers[i];
						if (oSink.m_PlaylistCollectionPlaylistRemovedDelegate != null && oSink.m_PlaylistCollectionPlaylistRemovedDelegate.Equals(eventHandler))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
							if (count == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}


		/// <summary>
		/// Registers a PlaylistCollectionPlaylistSetAsDeleted handler on its own sink and cookie.
		/// </summary>
		[System.Runtime.InteropServices.ComVisibleAttribute(true)]
		public void add_PlaylistCollectionPlaylistSetAsDeleted(_WMPCoreEvents_PlaylistCollectionPlaylistSetAsDeletedEventHandler eventHandler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					Init();
				}
				_WMPCoreEvents_SinkHelper oSink = new _WMPCoreEvents_SinkHelper();
				int cookie;
				this.m_ConnectionPoint.Advise(oSink, out cookie); oSink.m_dwCookie = cookie;
				oSink.m_PlaylistCollectionPlaylistSetAsDeletedDelegate = eventHandler;
				this.m_aEventSinkHelpers.Add(oSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}


		/// <summary>
		/// Removes a PlaylistCollectionPlaylistSetAsDeleted handler. Handlers that never match
		/// leave the list and the cookies as they were.
		/// </summary>
		[System.Runtime.InteropServices.ComVisibleAttribute(true)]
		public void remove_PlaylistCollectionPlaylistSetAsDeleted(_WMPCoreEvents_PlaylistCollectionPlaylistSetAsDeletedEventHandler eventHandler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					var count = this.m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						_WMPCoreEvents_SinkHelper oSink = (_WMPCoreEvents_SinkHelper)this.m_aEventSinkHelpers[i];
						if (oSink.m_PlaylistCollectionPlaylistSetAsDeletedDelegate != null && oSink.m_PlaylistCollectionPlaylistSetAsDeletedDelegate.Equals(eventHandler))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
							if (count == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}


		/// <summary>
		/// Adds a ModeChange handler to the shared connection.
		/// </summary>
		[System.Runtime.InteropServices.ComVisibleAttribute(true)]
		public void add_ModeChange(_WMPCoreEvents_ModeChangeEventHandler eventHandler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					Init();
				}
				_WMPCoreEvents_SinkHelper oSink = new _WMPCoreEvents_SinkHelper();
				int cookie;
				this.m_ConnectionPoint.Advise(oSink, out cookie); oSink.m_dwCookie = cookie;
				oSink.m_ModeChangeDelegate = eventHandler;
				this.m_aEventSinkHelpers.Add(oSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}


		/// <summary>
		/// Removes a ModeChange handler, with the same lock, first-match and last-sink rules as
		/// every other remove method.
		/// </summary>
		[System.Runtime.InteropServices.ComVisibleAttribute(true)]
		public void remove_ModeChange(_WMPCoreEvents_ModeChangeEventHandler eventHandler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					var count = this.m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						_WMPCoreEvents_SinkHelper oSink = (_WMPCoreEvents_SinkHelper)this.m_aEventSinkHelpers[i];
						if (oSink.m_ModeChangeDelegate != null && oSink.m_ModeChangeDelegate.Equals(eventHandler))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
							if (count == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}


		/// <summary>
		/// Subscribes a MediaError handler. Each add costs one sink object and one advise on the
		/// connection point.
		/// </summary>
		[System.Runtime.InteropServices.ComVisibleAttribute(true)]
		public void add_MediaError(_WMPCoreEvents_MediaErrorEventHandler eventHandler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					Init();
				}
				_WMPCoreEvents_SinkHelper oSink = new _WMPCoreEvents_SinkHelper();
				int cookie;
				this.m_ConnectionPoint.Advise(oSink, out cookie); oSink.m_dwCookie = cookie;
				oSink.m_MediaErrorDelegate = eventHandler;
				this.m_aEventSinkHelpers.Add(oSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}


		/// <summary>
		/// Unsubscribes a MediaError handler and unadvises the matching sink by its stored cookie.
		/// </summary>
		[System.Runtime.InteropServices.ComVisibleAttribute(true)]
		public void remove_MediaError(_WMPCoreEvents_MediaErrorEventHandler eventHandler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					var count = this.m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						_WMPCoreEvents_SinkHelper oSink = (_WMPCoreEvents_SinkHelper)this.m_aEventSinkHelpers[i];
						if (oSink.m_MediaErrorDelegate != null && oSink.m_MediaErrorDelegate.Equals(eventHandler))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
							if (count == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}


		/// <summary>
		/// Adds an OpenPlaylistSwitch handler, the last event kind this provider exposes, using the
		/// same advise-and-list sequence as all the others.
		/// </summary>
		[System.Runtime.InteropServices.ComVisibleAttribute(true)]
		public void add_OpenPlaylistSwitch(_WMPCoreEvents_OpenPlaylistSwitchEventHandler eventHandler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					Init();
				}
				_WMPCoreEvents_SinkHelper oSink = new _WMPCoreEvents_SinkHelper();
				int cookie;
				this.m_ConnectionPoint.Advise(oSink, out cookie); oSink.m_dwCookie = cookie;
				oSink.m_OpenPlaylistSwitchDelegate = eventHandler;
				this.m_aEventSinkHelpers.Add(oSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}


		/// <summary>
		/// Removes an OpenPlaylistSwitch handler. Like every remove, it may be the call that
		/// empties the list and releases the connection.
		/// </summary>
		[System.Runtime.InteropServices.ComVisibleAttribute(true)]
		public void remove_OpenPlaylistSwitch(_WMPCoreEvents_OpenPlaylistSwitchEventHandler eventHandler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					var count = this.m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						_WMPCoreEvents_SinkHelper oSink = (_WMPCoreEvents_SinkHelper)this.m_aEventSinkHelpers[i];
						if (oSink.m_OpenPlaylistSwitchDelegate != null && oSink.m_OpenPlaylistSwitchDelegate.Equals(eventHandler))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
							if (count == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}


		/// <summary>
		/// Set once by the constructor and never cleared. Init asks it for the connection point
		/// each time a connection is established or re-established.
		/// </summary>
		System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Holds all live sinks of every event kind in add order, and is null while no connection
		/// is held. Its size before a removal decides whether the connection point is released.
		/// </summary>
		System.Collections.ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// The connection point on which all sinks are advised. The add methods test it for null to
		/// decide whether to call Init.
		/// </summary>
		System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		/// <summary>
		/// Stores the player object as an IConnectionPointContainer. The cast throws
		/// InvalidCastException if the object does not implement that interface, and no COM call is
		/// made until the first add.
		/// </summary>
		public _WMPCoreEvents_EventProvider(object container)
		{
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
		}


		/// <summary>
		/// Runs the provider's Finalize, then tells the garbage collector not to call the finalizer
		/// again for this object.
		/// </summary>
		[System.Runtime.InteropServices.ComVisibleAttribute(true)]
		public void Dispose()
		{
			this.Finalize();
			System.GC.SuppressFinalize(this);
		}


	}
}
