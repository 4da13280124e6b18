/*
 * Bridges COM connection-point events to .NET delegates for three event interfaces: the regional
 * button events (blur, focus, click, double click, mouse and key events), the button control's
 * click event and the video control's start and end events. Each provider wraps an object cast to
 * IConnectionPointContainer, looks up its connection point on the first add, and for every
 * delegate added creates a fresh sink helper that it registers with Advise and keeps in a list.
 * Remove finds the first helper holding an equal delegate, calls Unadvise with that helper's
 * cookie, and releases the connection point once the last helper in the list is gone. Every add
 * and remove runs under a Monitor lock on the provider, which guards the list and the connection
 * point they share. The sink helpers are COM-visible objects whose interface methods invoke the
 * stored delegate when it is set.
 */
#pragma warning disable 1591

namespace WMPLib
{
    internal sealed partial class IWMPRegionalButtonEvents_EventProvider : IWMPRegionalButtonEvents_Event, System.IDisposable
    {
        /// <summary>
        /// Object given to the constructor, seen as a connection-point container; Init queries it
        /// each time the connection point has to be found again.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One list for the helpers of every event kind on this provider, each helper holding one
        /// delegate and its cookie; null until the first add and again after the last remove.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Connection point shared by all sinks of this provider; null both before the first add
        /// and after the last helper is removed, and add tests it to decide whether Init must run.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the connection point and starts a new, empty helper list; each add calls it
        /// whenever m_ConnectionPoint is null, so it runs again after a full teardown.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            // Interface identifier of the event source, built from sixteen bytes in Guid
            // byte-array order; it must match the interface that the sink helpers implement.
            System.Guid tmpGuid = new System.Guid(new byte[] {
            49,
            141,
            252,
            80,
            172,
            103,
            211,
            17,
            189,
            76,
            0,
            192,
            79,
            110,
            165,
            174});
            // With the ComTypes interface a failing HRESULT comes back as an exception, so on
            // failure neither field below is assigned and the next add tries again.
            m_ConnectionPointContainer.FindConnectionPoint(ref tmpGuid, out tempConnectionPoint);
            m_ConnectionPoint = tempConnectionPoint;
            // A fresh list replaces whatever was there, which is safe only because Init runs while
            // m_ConnectionPoint is null and the list was nulled together with it.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
            return;
        }

        /// <summary>
        /// Subscribes a blur handler by giving it a sink helper of its own; adding the same
        /// delegate twice gives two helpers and two Advise registrations, so it must be removed
        /// twice.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        public void add_onblur(IWMPRegionalButtonEvents_onblurEventHandler TheDelegate)
        {
            // Locks on the provider instance, so adds and removes for every event kind on this
            // object run one at a time and see the list and connection point in a consistent
            // state.
            System.Threading.Monitor.Enter(this);
            try
            {
                // Lazy setup: nothing is looked up on the container until a handler is first
                // added, or first added again after a full teardown.
                if (m_ConnectionPoint == null)
                    Init();
                // Each handler gets its own sink object, so one COM connection exists per
                // subscribed delegate rather than one shared sink.
                IWMPRegionalButtonEvents_SinkHelper tmpSinkHelper = new IWMPRegionalButtonEvents_SinkHelper();
                int cookie = 0;
                // The connection point returns a cookie naming this registration; if Advise
                // throws, the helper is never added to the list and the lock is still released in
                // finally.
                m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
                // The delegate is stored only after Advise returns, so a callback arriving in
                // between finds the delegate field still null.
                tmpSinkHelper.m_dwCookie = cookie;
                tmpSinkHelper.m_onblurDelegate = TheDelegate;
                // Only after a successful Advise does the helper enter the list, so every listed
                // helper holds a cookie that Unadvise can take.
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            return;
        }

        /// <summary>
        /// Unsubscribes a blur handler by finding the first helper whose blur delegate equals it;
        /// delegate equality compares target and method, so a new delegate to the same method on
        /// the same object matches.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        public void remove_onblur(IWMPRegionalButtonEvents_onblurEventHandler TheDelegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Null when no handler was ever added or after the last one was removed; removing
                // then does nothing.
                if (m_aEventSinkHelpers != null)
                {
                    // Count is taken before removal and covers helpers of every event kind, not
                    // just blur ones.
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            IWMPRegionalButtonEvents_SinkHelper tmpSinkHelper = ((IWMPRegionalButtonEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // Helpers made for other events have a null blur delegate and are
                            // skipped; a delegate that matches no helper leaves everything
                            // unchanged.
                            if (tmpSinkHelper.m_onblurDelegate != null && tmpSinkHelper.m_onblurDelegate.Equals(TheDelegate))
                            {
                                // The helper leaves the list first, then its registration is
                                // dropped by cookie; if Unadvise throws, the helper is already
                                // gone from the list.
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                // Example: with two helpers listed (count 2), one is removed and
                                // the connection point is kept for the other; with one (count 1),
                                // the code goes on to teardown.
                                if (count > 1)
                                {
                                    break;
                                }
                                // The last sink is gone, so the provider drops its COM reference
                                // to the connection point.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                // Nulling both fields returns the provider to its initial state;
                                // the next add sees the null connection point and calls Init
                                // again.
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            // Reached only when no match was found at this index; after a removal
                            // the loop always exits by break, so shifted indices are never read.
                            index = index + 1;
                        } while (index < count);
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            return;
        }

        /// <summary>
        /// Subscribes a focus handler in the same way as blur: one new sink helper per delegate,
        /// registered with Advise under the provider lock.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        public void add_onfocus(IWMPRegionalButtonEvents_onfocusEventHandler TheDelegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Same lazy lookup as the other adds, so whichever event kind is added first
                // creates the shared connection point and list.
                if (m_ConnectionPoint == null)
                    Init();
                IWMPRegionalButtonEvents_SinkHelper tmpSinkHelper = new IWMPRegionalButtonEvents_SinkHelper();
                int cookie = 0;
                // Cookie from this Advise is the only handle remove_onfocus can later pass to
                // Unadvise.
                m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
                tmpSinkHelper.m_dwCookie = cookie;
                tmpSinkHelper.m_onfocusDelegate = TheDelegate;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            return;
        }

        /// <summary>
        /// Removes the first helper whose focus delegate equals the given one; helpers of other
        /// events are skipped because their focus field is null.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        public void remove_onfocus(IWMPRegionalButtonEvents_onfocusEventHandler TheDelegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    // Counts every listed helper, so a focus removal releases the connection point
                    // only when the focus helper was the sole entry.
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            IWMPRegionalButtonEvents_SinkHelper tmpSinkHelper = ((IWMPRegionalButtonEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (tmpSinkHelper.m_onfocusDelegate != null && tmpSinkHelper.m_onfocusDelegate.Equals(TheDelegate))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                // Other helpers remain, so the shared connection point has to stay
                                // alive for them.
                                if (count > 1)
                                {
                                    break;
                                }
                                // Teardown happens only when this helper was the last entry of any
                                // event kind.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = index + 1;
                        } while (index < count);
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            return;
        }

        /// <summary>
        /// Subscribes a click handler; each call adds one helper and one COM registration, even for
        /// a delegate that is already subscribed.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        public void add_onclick(IWMPRegionalButtonEvents_onclickEventHandler TheDelegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();
                IWMPRegionalButtonEvents_SinkHelper tmpSinkHelper = new IWMPRegionalButtonEvents_SinkHelper();
                int cookie = 0;
                // Advise happens before the helper is listed, so a failure here leaves the list
                // unchanged.
                m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
                tmpSinkHelper.m_dwCookie = cookie;
                tmpSinkHelper.m_onclickDelegate = TheDelegate;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            return;
        }

        /// <summary>
        /// Removes one click subscription, matched by delegate equality on the helper's click
        /// field.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        public void remove_onclick(IWMPRegionalButtonEvents_onclickEventHandler TheDelegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            IWMPRegionalButtonEvents_SinkHelper tmpSinkHelper = ((IWMPRegionalButtonEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // Only the first equal match is removed; a delegate added twice still
                            // has one helper and one registration left.
                            if (tmpSinkHelper.m_onclickDelegate != null && tmpSinkHelper.m_onclickDelegate.Equals(TheDelegate))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                // Count includes helpers for every event kind; greater than one
                                // means the connection point is still needed.
                                if (count > 1)
                                {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = index + 1;
                        } while (index < count);
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            return;
        }

        /// <summary>
        /// Subscribes a double-click handler through a new sink helper, under the same lock as
        /// every other add and remove.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        public void add_ondblclick(IWMPRegionalButtonEvents_ondblclickEventHandler TheDelegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();
                IWMPRegionalButtonEvents_SinkHelper tmpSinkHelper = new IWMPRegionalButtonEvents_SinkHelper();
                int cookie = 0;
                // Registers the new helper with the shared connection point and receives its
                // cookie.
                m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
                tmpSinkHelper.m_dwCookie = cookie;
                tmpSinkHelper.m_ondblclickDelegate = TheDelegate;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            return;
        }

        /// <summary>
        /// Removes the first helper holding an equal double-click delegate and drops its
        /// registration.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        public void remove_ondblclick(IWMPRegionalButtonEvents_ondblclickEventHandler TheDelegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            IWMPRegionalButtonEvents_SinkHelper tmpSinkHelper = ((IWMPRegionalButtonEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // The null check is needed because most listed helpers were made for
                            // other events and carry no double-click delegate.
                            if (tmpSinkHelper.m_ondblclickDelegate != null && tmpSinkHelper.m_ondblclickDelegate.Equals(TheDelegate))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                if (count > 1)
                                {
                                    break;
                                }
                                // Releasing the connection point here pairs with the lookup in
                                // Init; the next add looks it up again.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = index + 1;
                        } while (index < count);
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            return;
        }

        /// <summary>
        /// Subscribes a mouse-down handler; the helper, cookie and delegate are recorded together
        /// in the shared list.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        public void add_onmousedown(IWMPRegionalButtonEvents_onmousedownEventHandler TheDelegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();
                IWMPRegionalButtonEvents_SinkHelper tmpSinkHelper = new IWMPRegionalButtonEvents_SinkHelper();
                int cookie = 0;
                // The connection point gives a separate cookie for each helper, and that cookie is
                // what tells registrations apart at removal.
                m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
                tmpSinkHelper.m_dwCookie = cookie;
                tmpSinkHelper.m_onmousedownDelegate = TheDelegate;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            return;
        }

        /// <summary>
        /// Removes one mouse-down subscription, tearing down the connection only if no helpers of
        /// any kind remain.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        public void remove_onmousedown(IWMPRegionalButtonEvents_onmousedownEventHandler TheDelegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            IWMPRegionalButtonEvents_SinkHelper tmpSinkHelper = ((IWMPRegionalButtonEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // Matching is done on the mouse-down field only, so an equal delegate
                            // subscribed to another event is not touched.
                            if (tmpSinkHelper.m_onmousedownDelegate != null && tmpSinkHelper.m_onmousedownDelegate.Equals(TheDelegate))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                // Example: three helpers listed, count 3, so after this removal
                                // two remain and nothing is released.
                                if (count > 1)
                                {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = index + 1;
                        } while (index < count);
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            return;
        }

        /// <summary>
        /// Subscribes a mouse-up handler through its own sink helper and Advise registration.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        public void add_onmouseup(IWMPRegionalButtonEvents_onmouseupEventHandler TheDelegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();
                IWMPRegionalButtonEvents_SinkHelper tmpSinkHelper = new IWMPRegionalButtonEvents_SinkHelper();
                int cookie = 0;
                // Cookie is kept on the helper, since remove_onmouseup can only name the
                // registration by it.
                m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
                tmpSinkHelper.m_dwCookie = cookie;
                tmpSinkHelper.m_onmouseupDelegate = TheDelegate;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            return;
        }

        /// <summary>
        /// Removes the first helper whose mouse-up delegate equals the given one.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        public void remove_onmouseup(IWMPRegionalButtonEvents_onmouseupEventHandler TheDelegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            IWMPRegionalButtonEvents_SinkHelper tmpSinkHelper = ((IWMPRegionalButtonEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // Helpers for other events have a null mouse-up field and fail this
                            // test.
                            if (tmpSinkHelper.m_onmouseupDelegate != null && tmpSinkHelper.m_onmouseupDelegate.Equals(TheDelegate))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                if (count > 1)
                                {
                                    break;
                                }
                                // Reached only when the list held exactly this one helper before
                                // removal.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = index + 1;
                        } while (index < count);
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            return;
        }

        /// <summary>
        /// Subscribes a mouse-move handler; as with every add, a missing connection point is looked
        /// up first.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        public void add_onmousemove(IWMPRegionalButtonEvents_onmousemoveEventHandler TheDelegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();
                IWMPRegionalButtonEvents_SinkHelper tmpSinkHelper = new IWMPRegionalButtonEvents_SinkHelper();
                int cookie = 0;
                // One COM registration per handler, so frequent mouse-move callbacks go to each
                // subscribed helper separately.
                m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
                tmpSinkHelper.m_dwCookie = cookie;
                tmpSinkHelper.m_onmousemoveDelegate = TheDelegate;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            return;
        }

        /// <summary>
        /// Removes one mouse-move subscription matched by delegate equality.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        public void remove_onmousemove(IWMPRegionalButtonEvents_onmousemoveEventHandler TheDelegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            IWMPRegionalButtonEvents_SinkHelper tmpSinkHelper = ((IWMPRegionalButtonEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // First match wins; later helpers holding the same delegate stay
                            // registered.
                            if (tmpSinkHelper.m_onmousemoveDelegate != null && tmpSinkHelper.m_onmousemoveDelegate.Equals(TheDelegate))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                if (count > 1)
                                {
                                    break;
                                }
                                // The final helper is gone, so the provider lets go of the
                                // connection point.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = index + 1;
                        } while (index < count);
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            return;
        }

        /// <summary>
        /// Subscribes a mouse-over handler, giving it its own sink helper and cookie.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        public void add_onmouseover(IWMPRegionalButtonEvents_onmouseoverEventHandler TheDelegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();
                IWMPRegionalButtonEvents_SinkHelper tmpSinkHelper = new IWMPRegionalButtonEvents_SinkHelper();
                int cookie = 0;
                // Registration happens under the lock, so the list and connection point can't be
                // torn down by a concurrent remove meanwhile.
                m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
                tmpSinkHelper.m_dwCookie = cookie;
                tmpSinkHelper.m_onmouseoverDelegate = TheDelegate;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            return;
        }

        /// <summary>
        /// Removes the first helper whose mouse-over delegate equals the argument.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        public void remove_onmouseover(IWMPRegionalButtonEvents_onmouseoverEventHandler TheDelegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            IWMPRegionalButtonEvents_SinkHelper tmpSinkHelper = ((IWMPRegionalButtonEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // Only helpers made by add_onmouseover have this field set.
                            if (tmpSinkHelper.m_onmouseoverDelegate != null && tmpSinkHelper.m_onmouseoverDelegate.Equals(TheDelegate))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                // More helpers remain, so only this registration is dropped.
                                if (count > 1)
                                {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = index + 1;
                        } while (index < count);
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            return;
        }

        /// <summary>
        /// Subscribes a mouse-out handler in the same pattern as the other adds.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        public void add_onmouseout(IWMPRegionalButtonEvents_onmouseoutEventHandler TheDelegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();
                IWMPRegionalButtonEvents_SinkHelper tmpSinkHelper = new IWMPRegionalButtonEvents_SinkHelper();
                int cookie = 0;
                // The cookie returned here is stored on the helper right after Advise.
                m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
                tmpSinkHelper.m_dwCookie = cookie;
                tmpSinkHelper.m_onmouseoutDelegate = TheDelegate;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            return;
        }

        /// <summary>
        /// Removes one mouse-out subscription and its COM registration.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        public void remove_onmouseout(IWMPRegionalButtonEvents_onmouseoutEventHandler TheDelegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            IWMPRegionalButtonEvents_SinkHelper tmpSinkHelper = ((IWMPRegionalButtonEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // Delegate equality, not reference identity, decides the match.
                            if (tmpSinkHelper.m_onmouseoutDelegate != null && tmpSinkHelper.m_onmouseoutDelegate.Equals(TheDelegate))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                if (count > 1)
                                {
                                    break;
                                }
                                // Teardown also nulls the list, so a remove called afterwards
                                // returns at the null check.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = index + 1;
                        } while (index < count);
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            return;
        }

        /// <summary>
        /// Subscribes a key-press handler through a new sink helper.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        public void add_onkeypress(IWMPRegionalButtonEvents_onkeypressEventHandler TheDelegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();
                IWMPRegionalButtonEvents_SinkHelper tmpSinkHelper = new IWMPRegionalButtonEvents_SinkHelper();
                int cookie = 0;
                // Adds one more registration to the shared connection point for this handler.
                m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
                tmpSinkHelper.m_dwCookie = cookie;
                tmpSinkHelper.m_onkeypressDelegate = TheDelegate;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            return;
        }

        /// <summary>
        /// Removes the first helper whose key-press delegate equals the given one.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        public void remove_onkeypress(IWMPRegionalButtonEvents_onkeypressEventHandler TheDelegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            IWMPRegionalButtonEvents_SinkHelper tmpSinkHelper = ((IWMPRegionalButtonEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // Helpers for other events are skipped because their key-press field
                            // is null.
                            if (tmpSinkHelper.m_onkeypressDelegate != null && tmpSinkHelper.m_onkeypressDelegate.Equals(TheDelegate))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                if (count > 1)
                                {
                                    break;
                                }
                                // Only the removal of the sole remaining helper releases the
                                // connection point.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = index + 1;
                        } while (index < count);
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            return;
        }

        /// <summary>
        /// Subscribes a key-down handler; a failure in Init or Advise propagates to the caller
        /// after the lock is released.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        public void add_onkeydown(IWMPRegionalButtonEvents_onkeydownEventHandler TheDelegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();
                IWMPRegionalButtonEvents_SinkHelper tmpSinkHelper = new IWMPRegionalButtonEvents_SinkHelper();
                int cookie = 0;
                // Each key-down handler gets its own cookie from the connection point.
                m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
                tmpSinkHelper.m_dwCookie = cookie;
                tmpSinkHelper.m_onkeydownDelegate = TheDelegate;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            return;
        }

        /// <summary>
        /// Removes one key-down subscription by matching its delegate.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        public void remove_onkeydown(IWMPRegionalButtonEvents_onkeydownEventHandler TheDelegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            IWMPRegionalButtonEvents_SinkHelper tmpSinkHelper = ((IWMPRegionalButtonEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // Checks the key-down field alone, so subscriptions to other events
                            // with an equal delegate stay in place.
                            if (tmpSinkHelper.m_onkeydownDelegate != null && tmpSinkHelper.m_onkeydownDelegate.Equals(TheDelegate))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                if (count > 1)
                                {
                                    break;
                                }
                                // Last helper removed, so the COM reference is released and both
                                // fields reset below.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = index + 1;
                        } while (index < count);
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            return;
        }

        /// <summary>
        /// Subscribes a key-up handler, the last event kind this provider supports.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        public void add_onkeyup(IWMPRegionalButtonEvents_onkeyupEventHandler TheDelegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();
                IWMPRegionalButtonEvents_SinkHelper tmpSinkHelper = new IWMPRegionalButtonEvents_SinkHelper();
                int cookie = 0;
                // Registers the helper and takes its cookie before the delegate is stored.
                m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
                tmpSinkHelper.m_dwCookie = cookie;
                tmpSinkHelper.m_onkeyupDelegate = TheDelegate;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            return;
        }

        /// <summary>
        /// Removes the first helper holding an equal key-up delegate.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        public void remove_onkeyup(IWMPRegionalButtonEvents_onkeyupEventHandler TheDelegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            IWMPRegionalButtonEvents_SinkHelper tmpSinkHelper = ((IWMPRegionalButtonEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // Only helpers created by add_onkeyup pass this test.
                            if (tmpSinkHelper.m_onkeyupDelegate != null && tmpSinkHelper.m_onkeyupDelegate.Equals(TheDelegate))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                if (count > 1)
                                {
                                    break;
                                }
                                // With no helpers left, the connection point is released and the
                                // next add starts over through Init.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = index + 1;
                        } while (index < count);
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            return;
        }

        /// <summary>
        /// Stores the container only; the cast throws InvalidCastException when the object is not
        /// an IConnectionPointContainer, and no connection point is looked up until the first add.
        /// </summary>
        public IWMPRegionalButtonEvents_EventProvider(object container)
        {
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
            return;
        }

        #region IDisposable Members

        /// <summary>
        /// Runs Finalize directly and then tells the garbage collector to skip the finalizer, so
        /// that cleanup is not repeated when the object is collected.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        public void Dispose()
        {
            Finalize();
            System.GC.SuppressFinalize(this);
        }
        #endregion
    }

    /// <summary>
    /// Sink for the button control's events; ClassInterfaceType.None exposes only the implemented
    /// event interface to COM, and FHidden hides the class from type library browsers.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class IWMPButtonCtrlEvents_SinkHelper : IWMPButtonCtrlEvents
    {

        /// <summary>
        /// Click handler for this helper, set by the provider after Advise; null means callbacks
        /// are ignored.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        public IWMPButtonCtrlEvents_onclickEventHandler m_onclickDelegate;

        /// <summary>
        /// Registration cookie from Advise, later passed to Unadvise to end this helper's
        /// subscription.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        public int m_dwCookie;

        /// <summary>
        /// Called through the event interface when the control raises click; it invokes the stored
        /// delegate if set, and otherwise returns without doing anything.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        public void onclick()
        {
            if (m_onclickDelegate != null)
            {
                m_onclickDelegate();
                return;
            }
        }

        /// <summary>
        /// Internal, so only code in this assembly creates helpers; it starts with no delegate and
        /// a zero cookie until the provider fills them in.
        /// </summary>
        internal IWMPButtonCtrlEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_onclickDelegate = null;
            return;
        }
    }

    internal sealed partial class IWMPButtonCtrlEvents_EventProvider : IWMPButtonCtrlEvents_Event, System.IDisposable
    {
        /// <summary>
        /// Container from the constructor; Init asks it for the button-control event connection
        /// point.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Helpers for click subscriptions; null before the first add and after the last remove.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Shared connection point for all click helpers; a null value tells add_onclick to call
        /// Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the button-control event connection point and starts an empty helper list, the
        /// same way as the regional provider's Init.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            // Identifier of the button control's event interface, built in Guid byte-array order.
            System.Guid tmpGuid = new System.Guid(new byte[] {
            247,
            255,
            23,
            187,
            146,
            22,
            85,
            69,
            145,
            138,
            106,
            247,
            191,
            172,
            237,
            210});
            // Throws on a failing HRESULT, leaving m_ConnectionPoint null so a later add retries.
            m_ConnectionPointContainer.FindConnectionPoint(ref tmpGuid, out tempConnectionPoint);
            m_ConnectionPoint = tempConnectionPoint;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
            return;
        }

        /// <summary>
        /// Subscribes a click handler on the button control with its own sink helper and cookie,
        /// under a lock on the provider.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        public void add_onclick(IWMPButtonCtrlEvents_onclickEventHandler TheDelegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();
                IWMPButtonCtrlEvents_SinkHelper tmpSinkHelper = new IWMPButtonCtrlEvents_SinkHelper();
                int cookie = 0;
                // The helper is registered before it enters the list, so a failed Advise leaves no
                // stale entry.
                m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
                tmpSinkHelper.m_dwCookie = cookie;
                tmpSinkHelper.m_onclickDelegate = TheDelegate;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            return;
        }

        /// <summary>
        /// Removes the first helper with an equal click delegate; every helper here holds a click
        /// delegate, so count greater than one means other subscribers remain.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        public void remove_onclick(IWMPButtonCtrlEvents_onclickEventHandler TheDelegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            IWMPButtonCtrlEvents_SinkHelper tmpSinkHelper = ((IWMPButtonCtrlEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (tmpSinkHelper.m_onclickDelegate != null && tmpSinkHelper.m_onclickDelegate.Equals(TheDelegate))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                // The helper is taken out of the list before Unadvise runs with
                                // its cookie.
                                m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                if (count > 1)
                                {
                                    break;
                                }
                                // Reached only when the removed helper was the last, so the
                                // connection point is released and both fields reset for a later
                                // Init.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = index + 1;
                        } while (index < count);
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            return;
        }

        /// <summary>
        /// Casts the container and defers any connection-point lookup until the first click handler
        /// is added.
        /// </summary>
        public IWMPButtonCtrlEvents_EventProvider(object container)
        {
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
            return;
        }

        #region IDisposable Members

        /// <summary>
        /// Runs Finalize and then suppresses the finalizer so that cleanup is not run a second
        /// time.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        public void Dispose()
        {
            Finalize();
            System.GC.SuppressFinalize(this);
        }
        #endregion
    }

    /// <summary>
    /// Sink for the video control's start and end events, exposed to COM only through its event
    /// interface.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class IWMPVideoCtrlEvents_SinkHelper : IWMPVideoCtrlEvents
    {

        /// <summary>
        /// Handler run when the video starts; null until a provider assigns it.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        public IWMPVideoCtrlEvents_onvideostartEventHandler m_onvideostartDelegate;

        /// <summary>
        /// Handler run when the video ends; each helper normally has just one of the two delegates
        /// set.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        public IWMPVideoCtrlEvents_onvideoendEventHandler m_onvideoendDelegate;

        /// <summary>
        /// Cookie from Advise that ties this helper to its registration on the connection point.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        public int m_dwCookie;

        /// <summary>
        /// Raised through COM when video starts; it does nothing when no start delegate is stored.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        public void onvideostart()
        {
            if (m_onvideostartDelegate != null)
            {
                m_onvideostartDelegate();
                return;
            }
        }

        /// <summary>
        /// Raised through COM when video ends; a null end delegate makes the call a no-op.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        public void onvideoend()
        {
            if (m_onvideoendDelegate != null)
            {
                m_onvideoendDelegate();
                return;
            }
        }

        /// <summary>
        /// Starts with both delegates null and a zero cookie; a provider sets the cookie and one
        /// delegate after Advise.
        /// </summary>
        internal IWMPVideoCtrlEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_onvideostartDelegate = null;
            m_onvideoendDelegate = null;
            return;
        }
    }
}
